// Stand-in for the maker's library (GALRARIX.NumberComponents), written here from its callers: a
// whole number within a range, and a handler that shows it on an LED and lets it be typed.
using System;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace GALRARIX.NumberComponents
{
	/// <summary>
	/// A whole number from Minimum to Maximum, or empty. Formatted is "" while it is empty.
	/// </summary>
	public class NumberContainer
	{
		private long m_Minimum;
		private long m_Maximum;
		private SourceGeneric<string> m_oFormatted;
		private ExternalController m_oController;

		public delegate void ValueChangedEventHandler(NumberContainer sender);
		public event ValueChangedEventHandler ValueChanged;

		public SourceGeneric<string> Formatted {
			get { return m_oFormatted; }
		}
		public ExternalController Controller {
			get { return m_oController; }
		}
		public long Value { get; private set; }
		public bool IsEmpty { get; private set; }

		public NumberContainer(long TheMinimum, long TheMaximum, long TheValue)
		{
			m_oFormatted = new SourceGeneric<string>("");
			m_Minimum = TheMinimum;
			m_Maximum = TheMaximum;
			m_oController = new ExternalController(this);
			Update(TheValue, false);
		}

		private void Update(long TheValue, bool TheIsEmpty)
		{
			TheValue = Math.Max(m_Minimum, Math.Min(m_Maximum, TheValue));
			string sFormatted = TheIsEmpty ? "" : TheValue.ToString();
			if (TheValue == Value && TheIsEmpty == IsEmpty && sFormatted == Formatted.Data) {
				return;
			}
			Value = TheValue;
			IsEmpty = TheIsEmpty;
			Formatted.Data = sFormatted;
			if (ValueChanged != null) {
				ValueChanged(this);
			}
		}

		public class ExternalController
		{
			private NumberContainer m_oContainer;

			internal ExternalController(NumberContainer TheContainer)
			{
				m_oContainer = TheContainer;
			}

			public long Value {
				get { return m_oContainer.Value; }
			}
			public bool IsEmpty {
				get { return m_oContainer.IsEmpty; }
			}

			public void ClearValue()
			{
				m_oContainer.Update(m_oContainer.m_Minimum, true);
			}

			public void SetValue(long TheValue)
			{
				m_oContainer.Update(TheValue, false);
			}

			public void ChangeValue(long TheChange)
			{
				m_oContainer.Update(m_oContainer.Value + TheChange, false);
			}
		}
	}

	/// <summary>
	/// Shows its source on its LED. While the LED has focus, typed digits set the number (filling
	/// from the right within the LED's digits) and ClearKey clears it, through the controller.
	/// </summary>
	public class NumberHandler : IDisposable
	{
		private SourceGenericWatcher<string> m_oWatcher;
		private bool m_AllowEntry;
		private LEDNumber m_oLED;
		private string m_Entry;
		private Keys m_ClearKey;

		/// <summary>
		/// TheShowLeadingZeros is not used: callers pass false.
		/// </summary>
		public NumberHandler(bool TheAllowEntry, bool TheShowLeadingZeros)
		{
			m_oWatcher = new SourceGenericWatcher<string>();
			m_Entry = "";
			m_ClearKey = Keys.Delete;
			m_AllowEntry = TheAllowEntry;
			m_oWatcher.DataChanged += m_oWatcher_DataChanged;
		}

		public SourceGeneric<string> Source {
			get { return m_oWatcher.Source; }
			set { m_oWatcher.Source = value; }
		}

		public NumberContainer.ExternalController Controller { get; set; }

		public Keys ClearKey {
			get { return m_ClearKey; }
			set { m_ClearKey = value; }
		}

		public void AddLEDNumber(ref LEDNumber TheLED)
		{
			m_oLED = TheLED;
			m_oLED.KeyDown += m_oLED_KeyDown;
			m_oLED.Enter += m_oLED_Enter;
			if (Source != null) {
				m_oLED.Text = Source.Data;
			}
		}

		private int DigitCount {
			get { return m_oLED.MaxValue.ToString().Length; }
		}

		private void m_oWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
		{
			if (m_oLED != null) {
				m_oLED.Text = NewData;
			}
		}

		private void m_oLED_Enter(object sender, EventArgs e)
		{
			m_Entry = "";
		}

		private void m_oLED_KeyDown(object sender, KeyEventArgs e)
		{
			if (!m_AllowEntry || Controller == null) {
				return;
			}
			if (e.KeyCode == ClearKey) {
				m_Entry = "";
				Controller.ClearValue();
				e.Handled = true;
				return;
			}
			int iDigit = TimeHandler.DigitOfKey(e.KeyCode);
			if (iDigit < 0) {
				return;
			}
			m_Entry = (m_Entry + iDigit).Substring(Math.Max(0, m_Entry.Length + 1 - DigitCount));
			Controller.SetValue(long.Parse(m_Entry));
			e.Handled = true;
		}

		public void Dispose()
		{
			m_oWatcher.Dispose();
			if (m_oLED != null) {
				m_oLED.KeyDown -= m_oLED_KeyDown;
				m_oLED.Enter -= m_oLED_Enter;
			}
		}
	}
}
