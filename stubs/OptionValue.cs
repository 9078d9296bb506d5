// Stand-in for the maker's library (GALRARIX.Options), written here from its callers: an option
// value that tells when it changes.
using System;

namespace GALRARIX.Options
{
	public class OptionValue<T>
	{
		private T m_Value;

		public delegate void ValueChangedEventHandler(OptionValue<T> sender);
		public event ValueChangedEventHandler ValueChanged;

		public OptionValue(T TheDefault)
		{
			m_Value = TheDefault;
		}

		public T Value {
			get { return m_Value; }
			set {
				if (Equals(m_Value, value)) {
					return;
				}
				m_Value = value;
				if (ValueChanged != null) {
					ValueChanged(this);
				}
			}
		}
	}
}
