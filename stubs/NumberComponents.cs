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
		private readonly long m_Minimum;
		private readonly long m_Maximum;

		public delegate void ValueChangedEventHandler(NumberContainer sender);
		public event ValueChangedEventHandler ValueChanged;

		public SourceGeneric<string> Formatted { get; } = new SourceGeneric<string>("");
		public ExternalController Controller { get; }
		public long Value { get; private set; }
		public bool IsEmpty { get; private set; }

		public NumberContainer(long TheMinimum, long TheMaximum, long TheValue)
		{
			m_Minimum = TheMinimum;
			m_Maximum = TheMaximum;
			Controller = new ExternalController(this);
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
			ValueChanged?.Invoke(this);
		}

		public class ExternalController
		{
			private readonly NumberContainer m_oContainer;

			internal ExternalController(NumberContainer TheContainer)
			{
				m_oContainer = TheContainer;
			}

			public long Value => m_oContainer.Value;
			public bool IsEmpty => m_oContainer.IsEmpty;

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
		private readonly SourceGenericWatcher<string> m_oWatcher = new SourceGenericWatcher<string>();
		private readonly bool m_AllowEntry;
		private readonly bool m_ShowLeadingZeros;
		private LEDNumber m_oLED;
		private string m_Entry = "";

		public NumberHandler(bool TheAllowEntry, bool TheShowLeadingZeros)
		{
			m_AllowEntry = TheAllowEntry;
			m_ShowLeadingZeros = TheShowLeadingZeros;
			m_oWatcher.DataChanged += m_oWatcher_DataChanged;
		}

		public SourceGeneric<string> Source {
			get { return m_oWatcher.Source; }
			set { m_oWatcher.Source = value; }
		}

		public NumberContainer.ExternalController Controller { get; set; }

		public Keys ClearKey { get; set; } = Keys.Delete;

		public void AddLEDNumber(ref LEDNumber TheLED)
		{
			m_oLED = TheLED;
			m_oLED.KeyDown += m_oLED_KeyDown;
			m_oLED.Enter += m_oLED_Enter;
			if (Source != null) {
				ShowText(Source.Data);
			}
		}

		private int DigitCount => m_oLED.MaxValue.ToString().Length;

		private void ShowText(string TheText)
		{
			m_oLED.Text = m_ShowLeadingZeros && TheText != "" ? TheText.PadLeft(DigitCount, '0') : TheText;
		}

		private void m_oWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
		{
			if (m_oLED != null) {
				ShowText(NewData);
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
