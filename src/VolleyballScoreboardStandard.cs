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

		private readonly NumberContainer m_oTeam1Score = new NumberContainer(0, 99, 0);
		private readonly NumberContainer m_oTeam2Score = new NumberContainer(0, 99, 0);
		private readonly NumberContainer m_oTeam1SetsWon = new NumberContainer(0, 9, 0);
		private readonly NumberContainer m_oTeam2SetsWon = new NumberContainer(0, 9, 0);
		private readonly Clock m_oPeriodTime = new Clock(Clock.DirectionEnum.Up, TimeSpan.Zero);
		private readonly Clock m_oTimeoutTime = new Clock(Clock.DirectionEnum.Down, TimeSpan.Zero);
		private readonly Timer m_oTimeOfDayTimer = new Timer { Interval = 1000 };
		private readonly List<WeakReference> m_oScreens = new List<WeakReference>();
		private readonly string m_OptionsFilePath;
		private MainClockSourceEnum m_MainClockSourceBeforeTimeout;
		private frmDisplayScreen m_oDisplayWindow;
		private SoundPlayer m_oBuzzer;

		public ScoreboardOptions Options { get; } = new ScoreboardOptions();
		public Registration RegistrationMain { get; } = new Registration();

		public SourceGeneric<string> Team1ScoreFormatted => m_oTeam1Score.Formatted;
		public NumberContainer.ExternalController Team1ScoreController => m_oTeam1Score.Controller;
		public SourceGeneric<string> Team2ScoreFormatted => m_oTeam2Score.Formatted;
		public NumberContainer.ExternalController Team2ScoreController => m_oTeam2Score.Controller;
		public SourceGeneric<string> Team1SetsWonFormatted => m_oTeam1SetsWon.Formatted;
		public NumberContainer.ExternalController Team1SetsWonController => m_oTeam1SetsWon.Controller;
		public SourceGeneric<string> Team2SetsWonFormatted => m_oTeam2SetsWon.Formatted;
		public NumberContainer.ExternalController Team2SetsWonController => m_oTeam2SetsWon.Controller;

		public Clock PeriodTime => m_oPeriodTime;
		public SourceGeneric<string> PeriodTimeFormatted => m_oPeriodTime.Formatted;
		public Clock.ExternalController PeriodTimeController => m_oPeriodTime.Controller;
		public Clock TimeoutTime => m_oTimeoutTime;
		public SourceGeneric<string> TimeoutTimeFormatted => m_oTimeoutTime.Formatted;
		public SourceGeneric<string> TimeOfDay { get; } = new SourceGeneric<string>("");

		public SourceGeneric<MainClockSourceEnum> MainClockSource { get; } = new SourceGeneric<MainClockSourceEnum>(MainClockSourceEnum.GameTime);
		public SourceGeneric<Possession.PossessionEnum> GameServing { get; } = new SourceGeneric<Possession.PossessionEnum>(Possession.PossessionEnum.None);
		public SourceGeneric<string> CreatedBy { get; } = new SourceGeneric<string>("www.vendor.example");
		public SourceGeneric<TimeoutTypeEnum> TimeoutType { get; } = new SourceGeneric<TimeoutTypeEnum>(TimeoutTypeEnum.None);

		public SourceGeneric<bool> CanStartMainClock { get; } = new SourceGeneric<bool>(false);
		public SourceGeneric<bool> CanStopMainClock { get; } = new SourceGeneric<bool>(false);
		public SourceGeneric<bool> CanResetMainClock { get; } = new SourceGeneric<bool>(false);
		public SourceGeneric<bool> CanSetMainClock { get; } = new SourceGeneric<bool>(false);
		public SourceGeneric<bool> CanToggleTimeOfDay { get; } = new SourceGeneric<bool>(false);
		public SourceGeneric<bool> CanShowScoreboard { get; } = new SourceGeneric<bool>(false);
		public SourceGeneric<bool> CanSetWon { get; } = new SourceGeneric<bool>(false);

		/// <summary>
		/// The options are read from TheOptionsFilePath when it is there, and saved to it.
		/// </summary>
		public VolleyballScoreboardStandard(string TheOptionsFilePath)
		{
			m_OptionsFilePath = TheOptionsFilePath;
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
			TimeOfDayTimer_Tick(null, EventArgs.Empty);
			UpdateStates();
		}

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
			if (TimeoutType.Data == TheTimeoutType) {
				EndTimeout();
				return;
			}
			if (TimeoutType.Data == TimeoutTypeEnum.None) {
				m_MainClockSourceBeforeTimeout = MainClockSource.Data;
			}
			m_oTimeoutTime.Controller.StopRunning();
			m_oTimeoutTime.Controller.SetTime(TheLength);
			m_oTimeoutTime.Controller.StartRunning();
			TimeoutType.Data = TheTimeoutType;
			MainClockSource.Data = MainClockSourceEnum.Timeout;
			UpdateStates();
		}

		private void EndTimeout()
		{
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
			EndTimeout();
		}

		public void PeriodTimeReset()
		{
			m_oPeriodTime.Controller.StopRunning();
			m_oPeriodTime.Controller.SetTime(TimeSpan.Zero);
		}

		/// <summary>
		/// The team with more points wins the set; both scores go back to 0.
		/// </summary>
		public void SetWon()
		{
			if (!CanSetWon.Data) {
				return;
			}
			NumberContainer oWinner = m_oTeam1Score.Value > m_oTeam2Score.Value ? m_oTeam1SetsWon : m_oTeam2SetsWon;
			oWinner.Controller.ChangeValue(1);
			m_oTeam1Score.Controller.SetValue(0);
			m_oTeam2Score.Controller.SetValue(0);
		}

		public void NewMatch()
		{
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
			if (m_oBuzzer != null) {
				return;
			}
			m_oBuzzer = new SoundPlayer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Buzzer.wav"));
			m_oBuzzer.PlayLooping();
		}

		public void SoundBuzzerStop()
		{
			if (m_oBuzzer == null) {
				return;
			}
			m_oBuzzer.Stop();
			m_oBuzzer.Dispose();
			m_oBuzzer = null;
		}

		public void ShowScoreboard()
		{
			if (m_oDisplayWindow != null) {
				return;
			}
			m_oDisplayWindow = new frmDisplayScreen(this);
			m_oDisplayWindow.FormClosed += DisplayWindow_FormClosed;
			m_oDisplayWindow.Show();
			UpdateStates();
		}

		private void DisplayWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_oDisplayWindow = null;
			UpdateStates();
		}

		public void ShowOptions(IWin32Window TheOwner, frmOptions.OptionsTabEnum TheTab = frmOptions.OptionsTabEnum.General)
		{
			using (var oForm = new frmOptions(this, TheTab)) {
				oForm.ShowDialog(TheOwner);
			}
		}

		public void ShowHelp(IWin32Window TheOwner)
		{
			using (var oForm = new Form { Text = "Help", ClientSize = new System.Drawing.Size(640, 420), StartPosition = FormStartPosition.CenterParent }) {
				oForm.Controls.Add(new TextBox { Text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help.txt")), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f) });
				oForm.ShowDialog(TheOwner);
			}
		}

		/// <summary>
		/// Raises OptionsChanged, so every screen applies the options, and saves them.
		/// </summary>
		public void OptionsApplied()
		{
			OptionsChanged?.Invoke(this);
			InteractiveOptionsSave();
		}

		public void InteractiveOptionsSave()
		{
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
			if (Confirm && MessageBox.Show("Close the scoreboard?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
				Cancel = true;
				return;
			}
			m_oDisplayWindow?.Close();
		}

		public void RegisterWeakReference(object TheScreen)
		{
			m_oScreens.Add(new WeakReference(TheScreen));
		}
	}
}
