// Stand-in for the maker's library (GALRARIX.ScoreboardComponentsGeneric), written here from its
// callers: a source of a value, a watcher of a source, and a selector among several sources.
using System;
using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
	public class SourceGeneric<T>
	{
		private T m_Data;

		public delegate void DataChangedEventHandler(SourceGeneric<T> sender, T NewData);
		public event DataChangedEventHandler DataChanged;

		public SourceGeneric(T TheData)
		{
			m_Data = TheData;
		}

		public T Data {
			get { return m_Data; }
			set {
				if (EqualityComparer<T>.Default.Equals(m_Data, value)) {
					return;
				}
				m_Data = value;
				if (DataChanged != null) {
					DataChanged(this, value);
				}
			}
		}
	}

	/// <summary>
	/// Raises DataChanged at once when a source is set, and again on each change of that source.
	/// </summary>
	public class SourceGenericWatcher<T> : IDisposable
	{
		private SourceGeneric<T> m_oSource;

		public delegate void DataChangedEventHandler(SourceGenericWatcher<T> sender, T NewData);
		public event DataChangedEventHandler DataChanged;

		public SourceGeneric<T> Source {
			get { return m_oSource; }
			set {
				if (m_oSource != null) {
					m_oSource.DataChanged -= m_oSource_DataChanged;
				}
				m_oSource = value;
				if (m_oSource != null) {
					m_oSource.DataChanged += m_oSource_DataChanged;
					if (DataChanged != null) {
						DataChanged(this, m_oSource.Data);
					}
				}
			}
		}

		private void m_oSource_DataChanged(SourceGeneric<T> sender, T NewData)
		{
			if (DataChanged != null) {
				DataChanged(this, NewData);
			}
		}

		public void Dispose()
		{
			Source = null;
		}
	}

	/// <summary>
	/// Holds one option for each value of TEnum; whenever the source of the current value changes,
	/// the callback gets the option of the new value.
	/// </summary>
	public class SourceSelector<TEnum, TOption> : IDisposable
	{
		public delegate void SourceChangedCallback(TOption TheOption);

		private Dictionary<TEnum, TOption> m_oOptions;
		private SourceChangedCallback m_oCallback;
		private SourceGenericWatcher<TEnum> m_oWatcher;

		public SourceSelector(SourceChangedCallback TheCallback)
		{
			m_oOptions = new Dictionary<TEnum, TOption>();
			m_oWatcher = new SourceGenericWatcher<TEnum>();
			m_oCallback = TheCallback;
			m_oWatcher.DataChanged += m_oWatcher_DataChanged;
		}

		public TEnum CurrentSource { get; private set; }

		public SourceGeneric<TEnum> CurrentSourceSource {
			get { return m_oWatcher.Source; }
			set { m_oWatcher.Source = value; }
		}

		public void CreateSource(TEnum TheKey, TOption TheOption)
		{
			m_oOptions[TheKey] = TheOption;
		}

		private void m_oWatcher_DataChanged(SourceGenericWatcher<TEnum> sender, TEnum NewData)
		{
			CurrentSource = NewData;
			m_oCallback(m_oOptions[NewData]);
		}

		public void Dispose()
		{
			m_oWatcher.Dispose();
		}
	}
}
