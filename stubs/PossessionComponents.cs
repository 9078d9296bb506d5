// Stand-in for the maker's library (GALRARIX.PossessionComponents), written here from its callers:
// who serves, and a handler that a screen changes it through.
using System;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
	public static class Possession
	{
		public enum PossessionEnum { None, Team1, Team2 }
	}

	/// <summary>
	/// A local change raises ValueChanged (the screen writes it to the scoreboard); a change of the
	/// source raises UpdateDisplay.
	/// </summary>
	public class PossessionHandler : IDisposable
	{
		private SourceGenericWatcher<Possession.PossessionEnum> m_oWatcher;

		public delegate void ValueChangedEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
		public delegate void UpdateDisplayEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
		public event ValueChangedEventHandler ValueChanged;
		public event UpdateDisplayEventHandler UpdateDisplay;

		public PossessionHandler()
		{
			m_oWatcher = new SourceGenericWatcher<Possession.PossessionEnum>();
			m_oWatcher.DataChanged += m_oWatcher_DataChanged;
		}

		public Possession.PossessionEnum Value { get; private set; }

		public SourceGeneric<Possession.PossessionEnum> Source {
			get { return m_oWatcher.Source; }
			set { m_oWatcher.Source = value; }
		}

		public void ToggleValue(Possession.PossessionEnum TheValue)
		{
			UpdateValue(Value == TheValue ? Possession.PossessionEnum.None : TheValue);
		}

		public void UpdateValue(Possession.PossessionEnum TheValue)
		{
			if (TheValue == Value) {
				return;
			}
			Value = TheValue;
			if (ValueChanged != null) {
				ValueChanged(this, TheValue);
			}
		}

		private void m_oWatcher_DataChanged(SourceGenericWatcher<Possession.PossessionEnum> sender, Possession.PossessionEnum NewData)
		{
			Value = NewData;
			if (UpdateDisplay != null) {
				UpdateDisplay(this, NewData);
			}
		}

		public void Dispose()
		{
			m_oWatcher.Dispose();
		}
	}
}
