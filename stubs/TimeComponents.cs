// Stand-in for the maker's library (GALRARIX.TimeComponents), written here from its callers: a
// clock that counts in tenths, and a handler that shows a time on an LED and lets it be typed.
using System;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.TimeComponents
{
	public interface IClockSource
	{
		delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);
		event RunningChangedEventHandler RunningChanged;
		bool Running { get; }
	}

	/// <summary>
	/// Counts up from its time, or down to zero, in tenths of a second while it runs. A count down
	/// that reaches zero stops and raises Expired.
	/// </summary>
	public class Clock : IClockSource
	{
		public enum DirectionEnum { Up, Down }

		private DirectionEnum m_Direction;
		private Timer m_oTimer;
		private TimeSpan m_TimeAtStart;
		private DateTime m_StartedAt;
		private bool m_Running;
		private SourceGeneric<string> m_oFormatted;
		private ExternalController m_oController;

		public event IClockSource.RunningChangedEventHandler RunningChanged;
		public delegate void ExpiredEventHandler(Clock sender);
		public event ExpiredEventHandler Expired;

		public SourceGeneric<string> Formatted {
			get { return m_oFormatted; }
		}
		public ExternalController Controller {
			get { return m_oController; }
		}

		public Clock(DirectionEnum TheDirection, TimeSpan TheTime)
		{
			m_oTimer = new Timer();
			m_oTimer.Interval = 100;
			m_oFormatted = new SourceGeneric<string>("");
			m_Direction = TheDirection;
			m_TimeAtStart = TheTime;
			m_oController = new ExternalController(this);
			m_oTimer.Tick += m_oTimer_Tick;
			UpdateFormatted();
		}

		public bool Running {
			get { return m_Running; }
		}

		/// <summary>
		/// The time in whole tenths.
		/// </summary>
		public TimeSpan Time {
			get {
				TimeSpan oTime = m_TimeAtStart;
				if (m_Running) {
					TimeSpan oElapsed = DateTime.UtcNow - m_StartedAt;
					oTime = m_Direction == DirectionEnum.Up ? oTime + oElapsed : oTime - oElapsed;
				}
				if (oTime < TimeSpan.Zero) {
					oTime = TimeSpan.Zero;
				}
				return TimeSpan.FromTicks(oTime.Ticks / TimeSpan.TicksPerMillisecond / 100 * 100 * TimeSpan.TicksPerMillisecond);
			}
		}

		private void SetRunning(bool TheRunning)
		{
			if (TheRunning == m_Running) {
				return;
			}
			m_TimeAtStart = Time;
			m_StartedAt = DateTime.UtcNow;
			m_Running = TheRunning;
			m_oTimer.Enabled = TheRunning;
			UpdateFormatted();
			if (RunningChanged != null) {
				RunningChanged(this, TheRunning);
			}
		}

		private void SetTime(TimeSpan TheTime)
		{
			m_TimeAtStart = TheTime;
			m_StartedAt = DateTime.UtcNow;
			UpdateFormatted();
		}

		private void m_oTimer_Tick(object sender, EventArgs e)
		{
			UpdateFormatted();
			if (m_Direction == DirectionEnum.Down && Time == TimeSpan.Zero) {
				SetRunning(false);
				if (Expired != null) {
					Expired(this);
				}
			}
		}

		/// <summary>
		/// MM:SS; a count down shows a started second as a whole one, so it reads 00:30 until the
		/// first second has gone.
		/// </summary>
		private void UpdateFormatted()
		{
			TimeSpan oTime = Time;
			long lSeconds = (long)(m_Direction == DirectionEnum.Down ? Math.Ceiling(oTime.TotalSeconds) : Math.Floor(oTime.TotalSeconds));
			lSeconds = Math.Min(lSeconds, 99 * 60 + 59);
			Formatted.Data = string.Format("{0:00}:{1:00}", lSeconds / 60, lSeconds % 60);
		}

		public class ExternalController
		{
			private Clock m_oClock;

			internal ExternalController(Clock TheClock)
			{
				m_oClock = TheClock;
			}

			public void StartRunning()
			{
				m_oClock.SetRunning(true);
			}

			public void StopRunning()
			{
				m_oClock.SetRunning(false);
			}

			public void SetTime(TimeSpan TheTime)
			{
				m_oClock.SetTime(TheTime);
			}
		}
	}

	/// <summary>
	/// Shows its source on its LED. While the LED has focus and a controller is set, typed digits
	/// fill the time from the right (1, 2, 3, 4 gives 12:34) and set it through the controller.
	/// </summary>
	public class TimeHandler : IDisposable
	{
		public enum TimeModeEnum { MinutesSeconds }
		public enum TimeChangeUnitEnum { Minutes }
		public enum TimeChangeEntryModeEnum { MultiDigit }

		private SourceGenericWatcher<string> m_oWatcher;
		private LEDTime m_oLED;
		private string m_Entry;

		public TimeHandler(TimeModeEnum TheTimeMode, TimeChangeUnitEnum TheChangeUnit, TimeChangeEntryModeEnum TheEntryMode)
		{
			m_oWatcher = new SourceGenericWatcher<string>();
			m_Entry = "";
			m_oWatcher.DataChanged += m_oWatcher_DataChanged;
		}

		public SourceGeneric<string> Source {
			get { return m_oWatcher.Source; }
			set {
				m_Entry = "";
				m_oWatcher.Source = value;
			}
		}

		public Clock.ExternalController Controller { get; set; }

		public void AddLEDTime(ref LEDTime TheLED)
		{
			m_oLED = TheLED;
			m_oLED.KeyDown += m_oLED_KeyDown;
			m_oLED.Enter += m_oLED_Enter;
			if (Source != null) {
				m_oLED.Text = Source.Data;
			}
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
			int iDigit = DigitOfKey(e.KeyCode);
			if (iDigit < 0 || Controller == null) {
				return;
			}
			m_Entry = (m_Entry + iDigit).Substring(Math.Max(0, m_Entry.Length - 3));
			int iNumber = int.Parse(m_Entry);
			Controller.SetTime(new TimeSpan(0, iNumber / 100, iNumber % 100));
			e.Handled = true;
		}

		/// <summary>
		/// The digit of a top-row or keypad digit key, or -1.
		/// </summary>
		public static int DigitOfKey(Keys TheKey)
		{
			if (TheKey >= Keys.D0 && TheKey <= Keys.D9) {
				return TheKey - Keys.D0;
			}
			if (TheKey >= Keys.NumPad0 && TheKey <= Keys.NumPad9) {
				return TheKey - Keys.NumPad0;
			}
			return -1;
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
