/*
 * Holds the match state that the screens show: two scores, two sets-won counters, a game clock
 * counting up, a timeout clock counting down, and a time-of-day string. Each is published as a
 * source that screens read and watch. Whenever a score, the game clock's running state or the main
 * clock source changes, UpdateStates recomputes the Can* flags that enable commands. A timeout
 * switches the main clock to the timeout clock and remembers the earlier source, which is restored
 * when the timeout is toggled off, expires or is cleared by NewMatch. Options are loaded at
 * construction and saved when OptionsApplied runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.NumberComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// The scoreboard: the state of the match that both screens show, the rules that change it,
	/// and the options.
	/// </summary>
	internal class VolleyballScoreboardStandard
	{
		public enum MainClockSourceEnum { GameTime, Timeout, TimeOfDay }
		public enum TimeoutTypeEnum { None, Timeout1, Timeout2 }

		public delegate void OptionsChangedEventHandler(VolleyballScoreboardStandard sender);
		public event OptionsChangedEventHandler OptionsChanged;

		private NumberContainer m_oTeam1Score;
		private NumberContainer m_oTeam2Score;
		private NumberContainer m_oTeam1SetsWon;
		private NumberContainer m_oTeam2SetsWon;
		private Clock m_oPeriodTime;
		private Clock m_oTimeoutTime;
		private Timer m_oTimeOfDayTimer;
		/// <summary>
		/// Screens are held through WeakReference, so this list does not keep a screen alive.
		/// </summary>
		private List<WeakReference> m_oScreens;
		private string m_OptionsFilePath;
		/// <summary>
		/// Recorded only when a timeout starts while none runs. Switching from one timeout to the
		/// other therefore keeps the source from before the first one, never Timeout itself.
		/// </summary>
		private MainClockSourceEnum m_MainClockSourceBeforeTimeout;
		/// <summary>
		/// Null while no display window is open; CanShowScoreboard follows this field.
		/// </summary>
		private frmDisplayScreen m_oDisplayWindow;
		/// <summary>
		/// Non-null exactly while the buzzer is looping.
		/// </summary>
		private SoundPlayer m_oBuzzer;
		private ScoreboardOptions m_oOptions;
		private Registration m_oRegistrationMain;
		private SourceGeneric<string> m_oTimeOfDay;
		private SourceGeneric<MainClockSourceEnum> m_oMainClockSource;
		private SourceGeneric<Possession.PossessionEnum> m_oGameServing;
		private SourceGeneric<string> m_oCreatedBy;
		private SourceGeneric<TimeoutTypeEnum> m_oTimeoutType;
		private SourceGeneric<bool> m_oCanStartMainClock;
		private SourceGeneric<bool> m_oCanStopMainClock;
		private SourceGeneric<bool> m_oCanResetMainClock;
		private SourceGeneric<bool> m_oCanSetMainClock;
		private SourceGeneric<bool> m_oCanToggleTimeOfDay;
		private SourceGeneric<bool> m_oCanShowScoreboard;
		private SourceGeneric<bool> m_oCanSetWon;

		public ScoreboardOptions Options {
			get { return m_oOptions; }
		}

		public Registration RegistrationMain {
			get { return m_oRegistrationMain; }
		}

		public SourceGeneric<string> Team1ScoreFormatted {
			get { return m_oTeam1Score.Formatted; }
		}

		public NumberContainer.ExternalController Team1ScoreController {
			get { return m_oTeam1Score.Controller; }
		}

		public SourceGeneric<string> Team2ScoreFormatted {
			get { return m_oTeam2Score.Formatted; }
		}

		public NumberContainer.ExternalController Team2ScoreController {
			get { return m_oTeam2Score.Controller; }
		}

		public SourceGeneric<string> Team1SetsWonFormatted {
			get { return m_oTeam1SetsWon.Formatted; }
		}

		public NumberContainer.ExternalController Team1SetsWonController {
			get { return m_oTeam1SetsWon.Controller; }
		}

		public SourceGeneric<string> Team2SetsWonFormatted {
			get { return m_oTeam2SetsWon.Formatted; }
		}

		public NumberContainer.ExternalController Team2SetsWonController {
			get { return m_oTeam2SetsWon.Controller; }
		}

		public Clock PeriodTime {
			get { return m_oPeriodTime; }
		}

		public SourceGeneric<string> PeriodTimeFormatted {
			get { return m_oPeriodTime.Formatted; }
		}

		public Clock.ExternalController PeriodTimeController {
			get { return m_oPeriodTime.Controller; }
		}

		public Clock TimeoutTime {
			get { return m_oTimeoutTime; }
		}

		public SourceGeneric<string> TimeoutTimeFormatted {
			get { return m_oTimeoutTime.Formatted; }
		}

		public SourceGeneric<string> TimeOfDay {
			get { return m_oTimeOfDay; }
		}

		public SourceGeneric<MainClockSourceEnum> MainClockSource {
			get { return m_oMainClockSource; }
		}

		public SourceGeneric<Possession.PossessionEnum> GameServing {
			get { return m_oGameServing; }
		}

		public SourceGeneric<string> CreatedBy {
			get { return m_oCreatedBy; }
		}

		public SourceGeneric<TimeoutTypeEnum> TimeoutType {
			get { return m_oTimeoutType; }
		}

		public SourceGeneric<bool> CanStartMainClock {
			get { return m_oCanStartMainClock; }
		}

		public SourceGeneric<bool> CanStopMainClock {
			get { return m_oCanStopMainClock; }
		}

		public SourceGeneric<bool> CanResetMainClock {
			get { return m_oCanResetMainClock; }
		}

		public SourceGeneric<bool> CanSetMainClock {
			get { return m_oCanSetMainClock; }
		}

		public SourceGeneric<bool> CanToggleTimeOfDay {
			get { return m_oCanToggleTimeOfDay; }
		}

		public SourceGeneric<bool> CanShowScoreboard {
			get { return m_oCanShowScoreboard; }
		}

		public SourceGeneric<bool> CanSetWon {
			get { return m_oCanSetWon; }
		}

		/// <summary>
		/// The options are read from TheOptionsFilePath when it is there, and saved to it.
		/// </summary>
		public VolleyballScoreboardStandard(string TheOptionsFilePath)
		{
			m_oTeam1Score = new NumberContainer(0, 99, 0);
			m_oTeam2Score = new NumberContainer(0, 99, 0);
			m_oTeam1SetsWon = new NumberContainer(0, 9, 0);
			m_oTeam2SetsWon = new NumberContainer(0, 9, 0);
			// The game time counts up from 0:00. The timeout clock starts at zero and is set to a
			// length in TimeoutToggle; its Expired event ends the timeout.
			m_oPeriodTime = new Clock(Clock.DirectionEnum.Up, TimeSpan.Zero);
			m_oTimeoutTime = new Clock(Clock.DirectionEnum.Down, TimeSpan.Zero);
			// This is the Windows Forms timer, so Tick runs on the UI thread. Ticking every second
			// keeps the minute text at most about a second late.
			m_oTimeOfDayTimer = new Timer();
			m_oTimeOfDayTimer.Interval = 1000;
			m_oScreens = new List<WeakReference>();
			m_oOptions = new ScoreboardOptions();
			m_oRegistrationMain = new Registration();
			m_oTimeOfDay = new SourceGeneric<string>("");
			m_oMainClockSource = new SourceGeneric<MainClockSourceEnum>(MainClockSourceEnum.GameTime);
			m_oGameServing = new SourceGeneric<Possession.PossessionEnum>(Possession.PossessionEnum.None);
			m_oCreatedBy = new SourceGeneric<string>("www.vendor.example");
			m_oTimeoutType = new SourceGeneric<TimeoutTypeEnum>(TimeoutTypeEnum.None);
			m_oCanStartMainClock = new SourceGeneric<bool>(false);
			m_oCanStopMainClock = new SourceGeneric<bool>(false);
			m_oCanResetMainClock = new SourceGeneric<bool>(false);
			m_oCanSetMainClock = new SourceGeneric<bool>(false);
			m_oCanToggleTimeOfDay = new SourceGeneric<bool>(false);
			m_oCanShowScoreboard = new SourceGeneric<bool>(false);
			m_oCanSetWon = new SourceGeneric<bool>(false);
			m_OptionsFilePath = TheOptionsFilePath;
			// Without a file, the defaults stand. A file that cannot be read or parsed makes Load
			// throw out of this constructor.
			if (File.Exists(m_OptionsFilePath)) {
				Options.Load(m_OptionsFilePath);
			}
			m_oTeam1Score.ValueChanged += Score_ValueChanged;
			m_oTeam2Score.ValueChanged += Score_ValueChanged;
			m_oPeriodTime.RunningChanged += PeriodTime_RunningChanged;
			m_oTimeoutTime.Expired += TimeoutTime_Expired;
			MainClockSource.DataChanged += MainClockSource_DataChanged;
			m_oTimeOfDayTimer.Tick += TimeOfDayTimer_Tick;
			m_oTimeOfDayTimer.Start();
			// Called once at once so TimeOfDay is filled from the start instead of staying empty
			// until the first tick.
			TimeOfDayTimer_Tick(null, EventArgs.Empty);
			// Every Can* flag was created false; this sets them from the initial state.
			UpdateStates();
		}

		/// <summary>
		/// Start, stop and reset need the main clock to show game time. Setting the time only needs
		/// the game clock stopped, whatever is shown. The time-of-day toggle is blocked while a
		/// timeout runs. Giving the set needs unequal scores: 25–23 enables it, 24–24 does not.
		/// </summary>
		private void UpdateStates()
		{
			bool bGameTime = MainClockSource.Data == MainClockSourceEnum.GameTime;
			CanStartMainClock.Data = bGameTime && !m_oPeriodTime.Running;
			CanStopMainClock.Data = bGameTime && m_oPeriodTime.Running;
			CanResetMainClock.Data = bGameTime;
			CanSetMainClock.Data = !m_oPeriodTime.Running;
			CanToggleTimeOfDay.Data = TimeoutType.Data == TimeoutTypeEnum.None;
			CanShowScoreboard.Data = m_oDisplayWindow == null;
			CanSetWon.Data = m_oTeam1Score.Value != m_oTeam2Score.Value;
		}

		private void Score_ValueChanged(NumberContainer sender)
		{
			UpdateStates();
		}

		private void PeriodTime_RunningChanged(IClockSource sender, bool NewRunning)
		{
			UpdateStates();
		}

		private void MainClockSource_DataChanged(SourceGeneric<MainClockSourceEnum> sender, MainClockSourceEnum NewData)
		{
			UpdateStates();
		}

		private void TimeOfDayTimer_Tick(object sender, EventArgs e)
		{
			// Uses a 24-hour format, e.g. 14:05.
			TimeOfDay.Data = DateTime.Now.ToString("HH:mm");
		}

		public void GameServingSet(Possession.PossessionEnum TheServing)
		{
			GameServing.Data = TheServing;
		}

		public void ToggleTimeOfDay()
		{
			if (!CanToggleTimeOfDay.Data) {
				return;
			}
			// While no timeout runs, the source is only GameTime or TimeOfDay, since a restored
			// source is never Timeout; so this flips between those two.
			MainClockSource.Data = MainClockSource.Data == MainClockSourceEnum.TimeOfDay ? MainClockSourceEnum.GameTime : MainClockSourceEnum.TimeOfDay;
		}

		public void Timeout1Toggle()
		{
			TimeoutToggle(TimeoutTypeEnum.Timeout1, Options.TimeTimeout1.Value);
		}

		public void Timeout2Toggle()
		{
			TimeoutToggle(TimeoutTypeEnum.Timeout2, Options.TimeTimeout2.Value);
		}

		/// <summary>
		/// Starts the timeout, or ends it when it is the one that runs. While it runs the main clock
		/// shows it; at its end the main clock shows what it showed before.
		/// </summary>
		private void TimeoutToggle(TimeoutTypeEnum TheTimeoutType, TimeSpan TheLength)
		{
			// Pressing the running timeout's button again ends it.
			if (TimeoutType.Data == TheTimeoutType) {
				EndTimeout();
				return;
			}
			if (TimeoutType.Data == TimeoutTypeEnum.None) {
				m_MainClockSourceBeforeTimeout = MainClockSource.Data;
			}
			// The clock is stopped before its time is set, then restarted at the new length. For
			// example, with Timeout1 at 0:12, pressing Timeout2 restarts the clock at the Timeout2
			// length, sets the type to Timeout2, and keeps the source saved before Timeout1.
			m_oTimeoutTime.Controller.StopRunning();
			m_oTimeoutTime.Controller.SetTime(TheLength);
			m_oTimeoutTime.Controller.StartRunning();
			TimeoutType.Data = TheTimeoutType;
			MainClockSource.Data = MainClockSourceEnum.Timeout;
			// Called directly because TimeoutType has no handler that would update
			// CanToggleTimeOfDay.
			UpdateStates();
		}

		private void EndTimeout()
		{
			// Makes the call harmless when no timeout runs, which NewMatch relies on.
			if (TimeoutType.Data == TimeoutTypeEnum.None) {
				return;
			}
			m_oTimeoutTime.Controller.StopRunning();
			TimeoutType.Data = TimeoutTypeEnum.None;
			MainClockSource.Data = m_MainClockSourceBeforeTimeout;
			UpdateStates();
		}

		private void TimeoutTime_Expired(Clock sender)
		{
			// Expiry ends the timeout the same way as pressing its button again.
			EndTimeout();
		}

		public void PeriodTimeReset()
		{
			// Stopping raises RunningChanged if the clock was running, which updates the flags.
			m_oPeriodTime.Controller.StopRunning();
			m_oPeriodTime.Controller.SetTime(TimeSpan.Zero);
		}

		/// <summary>
		/// The team with more points wins the set; both scores go back to 0.
		/// </summary>
		public void SetWon()
		{
			// Tied scores give no winner, so the call does nothing.
			if (!CanSetWon.Data) {
				return;
			}
			// For example, at 25–23 team 1's sets won goes up by one and both scores become 0; the
			// now-equal scores turn CanSetWon off through Score_ValueChanged.
			NumberContainer oWinner = m_oTeam1Score.Value > m_oTeam2Score.Value ? m_oTeam1SetsWon : m_oTeam2SetsWon;
			oWinner.Controller.ChangeValue(1);
			m_oTeam1Score.Controller.SetValue(0);
			m_oTeam2Score.Controller.SetValue(0);
		}

		public void NewMatch()
		{
			// Ends any timeout first, so the main clock goes back to its earlier source; the
			// options are not touched.
			EndTimeout();
			m_oTeam1Score.Controller.SetValue(0);
			m_oTeam2Score.Controller.SetValue(0);
			m_oTeam1SetsWon.Controller.SetValue(0);
			m_oTeam2SetsWon.Controller.SetValue(0);
			GameServingSet(Possession.PossessionEnum.None);
			PeriodTimeReset();
		}

		public void SoundBuzzerStart()
		{
			// Repeated key-downs while B is held do not start a second player; the one player
			// loops until SoundBuzzerStop.
			if (m_oBuzzer != null) {
				return;
			}
			// Buzzer.wav is looked for in the application's base folder.
			m_oBuzzer = new SoundPlayer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Buzzer.wav"));
			m_oBuzzer.PlayLooping();
		}

		public void SoundBuzzerStop()
		{
			if (m_oBuzzer == null) {
				return;
			}
			// The player is stopped, disposed and cleared, so the next start creates a new one.
			m_oBuzzer.Stop();
			m_oBuzzer.Dispose();
			m_oBuzzer = null;
		}

		public void ShowScoreboard()
		{
			// Only one display window is opened at a time.
			if (m_oDisplayWindow != null) {
				return;
			}
			m_oDisplayWindow = new frmDisplayScreen(this);
			// Clears the field when the window closes, so it can be shown again.
			m_oDisplayWindow.FormClosed += DisplayWindow_FormClosed;
			m_oDisplayWindow.Show();
			// Turns CanShowScoreboard off while the window is open.
			UpdateStates();
		}

		private void DisplayWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_oDisplayWindow = null;
			UpdateStates();
		}

		public void ShowOptions(IWin32Window TheOwner, frmOptions.OptionsTabEnum TheTab = frmOptions.OptionsTabEnum.General)
		{
			// Shown modally, and disposed once closed.
			using (var oForm = new frmOptions(this, TheTab)) {
				oForm.ShowDialog(TheOwner);
			}
		}

		public void ShowHelp(IWin32Window TheOwner)
		{
			using (var oForm = new Form { Text = "Help", ClientSize = new System.Drawing.Size(640, 420), StartPosition = FormStartPosition.CenterParent }) {
				// Help.txt is read from the base folder each time; if it is missing, ReadAllText
				// throws out of ShowHelp.
				oForm.Controls.Add(new TextBox { Text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help.txt")), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f) });
				oForm.ShowDialog(TheOwner);
			}
		}

		/// <summary>
		/// Raises OptionsChanged, so every screen applies the options, and saves them.
		/// </summary>
		public void OptionsApplied()
		{
			// Screens apply the options before saving, so they show the new options even when the
			// save fails.
			if (OptionsChanged != null) {
				OptionsChanged(this);
			}
			InteractiveOptionsSave();
		}

		public void InteractiveOptionsSave()
		{
			// A failed save is shown as a warning instead of being thrown; the options stay
			// applied in memory.
			try {
				Options.Save(m_OptionsFilePath);
			} catch (Exception ex) {
				MessageBox.Show("The options could not be saved: " + ex.Message, "Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Asks first when Confirm is set; a close that goes on closes the display window too.
		/// </summary>
		public void FormClosing(ref bool Cancel, bool Confirm)
		{
			// Answering No sets Cancel for the caller, which keeps both windows open.
			if (Confirm && MessageBox.Show("Close the scoreboard?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
				Cancel = true;
				return;
			}
			// When the close goes ahead, the display window is closed too.
			if (m_oDisplayWindow != null) {
				m_oDisplayWindow.Close();
			}
		}

		public void RegisterWeakReference(object TheScreen)
		{
			m_oScreens.Add(new WeakReference(TheScreen));
		}
	}
}
