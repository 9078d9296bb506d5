/*
 * Each test drives one scoreboard task through the real control screen and, where needed, the
 * display screen. It builds a Screens harness on a fresh options folder, then clicks buttons,
 * raises protected events by reflection or feeds keys through UI.Key, and asserts on LED texts,
 * colours and the scoreboard's state. Questions the program asks are answered through UI.Answer or
 * UI.OnDialog. Each answer is registered before the click that opens its dialog, because it runs
 * from a timer while that dialog is shown. Tests that wait on clocks pump messages with UI.Pump so
 * that timer ticks run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.PossessionComponents;
using Volleyball_Scoreboard_Standard;
using Xunit;

namespace Tests
{
	/// <summary>
	/// One test a job of the screens, through their buttons, LEDs and keys.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// Two plus-one clicks on the left give 2. One minus-one on the right, which starts at 0,
		/// is expected to leave 0 rather than -1. Both screens must show the same numbers.
		/// </summary>
		[Fact]
		public void ScoreButtonsCountOnBothScreens()
		{
			using (var s = new Screens()) {
				DisplayScreen oDisplay = s.ShowDisplay();
				s.Control.btnLeftScorePlus1.PerformClick();
				s.Control.btnLeftScorePlus1.PerformClick();
				s.Control.btnRightScoreMinus1.PerformClick();
				Assert.Equal("2", s.Control.lednLeftScore.Text);
				Assert.Equal("2", oDisplay.lednLeftScore.Text);
				Assert.Equal("0", oDisplay.lednRightScore.Text);
			}
		}

		/// <summary>
		/// The right side goes 0, 1, 0, and then stays 0 after a second minus-one, so sets won must
		/// not drop below zero. The left's single plus-one must reach the display too.
		/// </summary>
		[Fact]
		public void SetsWonButtonsCountOnBothScreens()
		{
			using (var s = new Screens()) {
				DisplayScreen oDisplay = s.ShowDisplay();
				s.Control.btnLeftSetsWonPlus1.PerformClick();
				s.Control.btnRightSetsWonPlus1.PerformClick();
				s.Control.btnRightSetsWonMinus1.PerformClick();
				s.Control.btnRightSetsWonMinus1.PerformClick();
				Assert.Equal("1", oDisplay.lednLeftSetsWon.Text);
				Assert.Equal("0", s.Control.lednRightSetsWon.Text);
				Assert.Equal("0", oDisplay.lednRightSetsWon.Text);
			}
		}

		/// <summary>
		/// Clicking Left serves Team1 and clicking the display's right indicator hands service to
		/// Team2. Clicking the button of the side already serving clears it to None, and so does
		/// the None button. The control screen marks the serving side's button with an orange fore
		/// colour, 255, 128, 0, and the other with Transparent. The display paints its indicators
		/// with the ColorServingOn and ColorServingOff options.
		/// </summary>
		[Fact]
		public void ServingTogglesFromEitherScreenAndShowsItsColours()
		{
			using (var s = new Screens()) {
				DisplayScreen oDisplay = s.ShowDisplay();
				Color oOn = s.Scoreboard.Options.ColorServingOn.Value;
				Color oOff = s.Scoreboard.Options.ColorServingOff.Value;
				s.Control.btnServingLeft.PerformClick();
				Assert.Equal(Possession.PossessionEnum.Team1, s.Scoreboard.GameServing.Data);
				Assert.Equal(oOn, oDisplay.tsServingLeft.BackColor);
				Assert.Equal(oOff, oDisplay.tsServingRight.BackColor);
				Assert.Equal(Color.Transparent, s.Control.btnServingRight.ForeColor);
				// The display's indicator is clicked by raising its protected OnClick, since it is
				// used here without PerformClick.
				UI.Raise(oDisplay.tsServingRight, "OnClick", EventArgs.Empty);
				Assert.Equal(Possession.PossessionEnum.Team2, s.Scoreboard.GameServing.Data);
				Assert.Equal(oOn, oDisplay.tsServingRight.BackColor);
				Assert.Equal(Color.FromArgb(255, 128, 0), s.Control.btnServingRight.ForeColor);
				s.Control.btnServingRight.PerformClick();
				Assert.Equal(Possession.PossessionEnum.None, s.Scoreboard.GameServing.Data);
				s.Control.btnServingLeft.PerformClick();
				s.Control.btnServingNone.PerformClick();
				Assert.Equal(Possession.PossessionEnum.None, s.Scoreboard.GameServing.Data);
				Assert.Equal(oOff, oDisplay.tsServingLeft.BackColor);
			}
		}

		/// <summary>
		/// The game time is bracketed between the 1.3 s pumped and the wall time from before Start
		/// to after Stop. Reset asks first: answering No must keep the shown time and Yes must zero
		/// it.
		/// </summary>
		[Fact]
		public void MainClockStartsStopsAndResetsAfterTheQuestion()
		{
			using (var s = new Screens()) {
				Assert.Equal("Game Time", s.Control.lblMainClockSource.Text);
				Assert.Equal("Paused", s.Control.lblMainClockRunningState.Text);
				Assert.True(s.Control.btnMainClockStart.Enabled);
				Assert.False(s.Control.btnMainClockStop.Enabled);
				Assert.Equal(Color.Lime, s.Control.btnMainClockStart.BackColor);
				// This time is taken before the click, so oRan is an upper bound on how long the
				// clock ran.
				DateTime oStarted = DateTime.UtcNow;
				s.Control.btnMainClockStart.PerformClick();
				Assert.Equal("Running", s.Control.lblMainClockRunningState.Text);
				Assert.False(s.Control.btnMainClockStart.Enabled);
				Assert.True(s.Control.btnMainClockStop.Enabled);
				UI.Pump(1300);
				s.Control.btnMainClockStop.PerformClick();
				TimeSpan oRan = DateTime.UtcNow - oStarted;
				Assert.Equal("Paused", s.Control.lblMainClockRunningState.Text);
				// At least the time waited, at most the time that went by; shown in whole seconds.
				TimeSpan oGameTime = s.Scoreboard.PeriodTime.Time;
				Assert.InRange(oGameTime, TimeSpan.FromSeconds(1.3), oRan);
				// The expected text is built from the same value, in whole minutes and truncated
				// seconds; for example 1.4 s gives "00:01".
				string sShown = string.Format("{0:00}:{1:00}", (int)oGameTime.TotalMinutes, oGameTime.Seconds);
				Assert.Equal(sShown, s.Control.ledtMainClock.Text);
				// oAsked proves the question was really put, not just that the time stayed the
				// same.
				Func<bool> oAsked = UI.Answer(DialogResult.No);
				s.Control.btnMainClockReset.PerformClick();
				Assert.True(oAsked());
				Assert.Equal(sShown, s.Control.ledtMainClock.Text);
				UI.Answer(DialogResult.Yes);
				s.Control.btnMainClockReset.PerformClick();
				Assert.Equal("00:00", s.Control.ledtMainClock.Text);
			}
		}

		/// <summary>
		/// The time of day is read before the screens are built and again at the assertion, so a
		/// minute that rolls over in between still matches one of the two strings. While time of
		/// day is shown, the state reads Running and Start is disabled. Toggling back shows game
		/// time, still 00:00.
		/// </summary>
		[Fact]
		public void TimeOfDayIsShownInsteadOfGameTimeAndBack()
		{
			string sBefore = DateTime.Now.ToString("HH:mm");
			using (var s = new Screens()) {
				DisplayScreen oDisplay = s.ShowDisplay();
				s.Control.btnMainClockToggleTimeOfDay.PerformClick();
				Assert.Equal("Time of Day", s.Control.lblMainClockSource.Text);
				Assert.Equal("Running", s.Control.lblMainClockRunningState.Text);
				Assert.Equal("Show Game Time", s.Control.btnMainClockToggleTimeOfDay.Text);
				Assert.Contains(oDisplay.ledtMainClock.Text, new[] {sBefore, DateTime.Now.ToString("HH:mm")});
				Assert.False(s.Control.btnMainClockStart.Enabled);
				s.Control.btnMainClockToggleTimeOfDay.PerformClick();
				Assert.Equal("Game Time", s.Control.lblMainClockSource.Text);
				Assert.Equal("00:00", oDisplay.ledtMainClock.Text);
			}
		}

		/// <summary>
		/// Timeout 1 keeps its 30 s default and shows "00:30". Timeout 2 is cut to 1 s here so it
		/// can run out within the test. While a timeout runs, its button reads Cancel Timeout and
		/// the time-of-day toggle is disabled. Cancelling restores the label with the length in
		/// m:ss. After 1.5 s the 1 s timeout must have ended by itself, TimeoutType is back to None
		/// and game time is shown.
		/// </summary>
		[Fact]
		public void TimeoutCountsDownFromItsOptionAndEndsAtZero()
		{
			using (var s = new Screens()) {
				s.Scoreboard.Options.TimeTimeout2.Value = TimeSpan.FromSeconds(1);
				s.Control.btnTimeout1.PerformClick();
				Assert.Equal("Timeout", s.Control.lblMainClockSource.Text);
				Assert.Equal("00:30", s.Control.ledtMainClock.Text);
				Assert.Equal("Cancel Timeout", s.Control.btnTimeout1.Text);
				Assert.False(s.Control.btnMainClockToggleTimeOfDay.Enabled);
				s.Control.btnTimeout1.PerformClick();
				Assert.Equal("Game Time", s.Control.lblMainClockSource.Text);
				Assert.Equal("Timeout\r\n(0:30)", s.Control.btnTimeout1.Text);
				s.Control.btnTimeout2.PerformClick();
				Assert.Equal("00:01", s.Control.ledtMainClock.Text);
				UI.Pump(1500);
				Assert.Equal("Game Time", s.Control.lblMainClockSource.Text);
				Assert.Equal(VolleyballScoreboardStandard.TimeoutTypeEnum.None, s.Scoreboard.TimeoutType.Data);
			}
		}

		/// <summary>
		/// The buzzer counts as sounding while the private m_oBuzzer field is non-null. A mouse
		/// press and release start and stop it. Key B sent down twice, as key repeat would send it,
		/// keeps it sounding, and one key-up stops it.
		/// </summary>
		[Fact]
		public void BuzzerSoundsWhileTheButtonOrKeyBIsHeld()
		{
			using (var s = new Screens()) {
				// The press and the release are raised separately, because PerformClick gives no
				// held state in between.
				UI.Raise(s.Control.btnSoundBuzzer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.True(BuzzerSounds(s));
				UI.Raise(s.Control.btnSoundBuzzer, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.False(BuzzerSounds(s));
				UI.Key(s.Control, Keys.B);
				UI.Key(s.Control, Keys.B);
				Assert.True(BuzzerSounds(s));
				UI.Key(s.Control, Keys.B, true);
				Assert.False(BuzzerSounds(s));
			}
		}

		/// <summary>
		/// This reads m_oBuzzer by reflection. If the field were renamed, GetField would return
		/// null and this line would throw.
		/// </summary>
		private static bool BuzzerSounds(Screens s)
		{
			return typeof(VolleyballScoreboardStandard).GetField("m_oBuzzer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(s.Scoreboard) != null;
		}

		/// <summary>
		/// Show Scoreboard is disabled while the display window is open and enabled again once it
		/// closes. s.Window uses SingleOrDefault, so a second display window would make it throw.
		/// </summary>
		[Fact]
		public void ShowScoreboardOpensOneDisplayWindow()
		{
			using (var s = new Screens()) {
				Assert.True(s.Control.btnShowScoreboard.Enabled);
				s.ShowDisplay();
				Assert.True(s.Window.Visible);
				Assert.False(s.Control.btnShowScoreboard.Enabled);
				s.Window.Close();
				UI.Pump();
				Assert.True(s.Control.btnShowScoreboard.Enabled);
			}
		}

		/// <summary>
		/// The dialog answer records the left score the correction form starts from, which is 1
		/// after one click, and then edits it. Each field takes effect only through its own Set
		/// button. Applying an IsEmpty right score leaves that LED blank, and 0:12:34 shows as
		/// "12:34". The options file is expected to exist afterwards.
		/// </summary>
		[Fact]
		public void CorrectionStartsFromTheValuesAndSetsEach()
		{
			using (var s = new Screens()) {
				s.Control.btnLeftScorePlus1.PerformClick();
				// No score can be -1, so this value remains only if the dialog never came up.
				decimal dShownScore = -1;
				UI.OnDialog<frmCorrection>(delegate(frmCorrection f) {
					dShownScore = f.nsLeftScore.Value;
					f.nsLeftScore.Value = 7;
					f.btnLeftScoreSet.PerformClick();
					f.nsRightSetsWon.Value = 2;
					f.btnRightSetsWonSet.PerformClick();
					f.nsRightScore.IsEmpty = true;
					f.btnRightScoreSet.PerformClick();
					f.ts2PeriodTime.Time = new TimeSpan(0, 12, 34);
					f.btnPeriodTimeSet.PerformClick();
					f.btnClose.PerformClick();
				});
				s.Control.btnCorrection.PerformClick();
				Assert.Equal(1m, dShownScore);
				Assert.Equal("7", s.Control.lednLeftScore.Text);
				Assert.Equal("2", s.Control.lednRightSetsWon.Text);
				Assert.Equal("", s.Control.lednRightScore.Text);
				Assert.Equal("12:34", s.Control.ledtMainClock.Text);
				Assert.True(File.Exists(s.OptionsFile));
			}
		}

		/// <summary>
		/// Set Won is enabled only while the scores differ. With the right team ahead 1 to 0 and
		/// Yes answered, the right side gains a set and its score returns to 0. The button then
		/// disables again because the scores are level.
		/// </summary>
		[Fact]
		public void SetWonGivesTheLeaderASetAfterTheQuestion()
		{
			using (var s = new Screens()) {
				Assert.False(s.Control.btnSetWon.Enabled);
				s.Control.btnRightScorePlus1.PerformClick();
				Assert.True(s.Control.btnSetWon.Enabled);
				UI.Answer(DialogResult.Yes);
				s.Control.btnSetWon.PerformClick();
				Assert.Equal("1", s.Control.lednRightSetsWon.Text);
				Assert.Equal("0", s.Control.lednLeftSetsWon.Text);
				Assert.Equal("0", s.Control.lednRightScore.Text);
				Assert.False(s.Control.btnSetWon.Enabled);
			}
		}

		/// <summary>
		/// Once Yes is answered, New Match must clear the score, the sets, serving and the running
		/// timeout, leaving game time at 00:00.
		/// </summary>
		[Fact]
		public void NewMatchStartsAgainAfterTheQuestion()
		{
			using (var s = new Screens()) {
				s.Control.btnLeftScorePlus1.PerformClick();
				s.Control.btnRightSetsWonPlus1.PerformClick();
				s.Control.btnServingLeft.PerformClick();
				s.Control.btnTimeout1.PerformClick();
				UI.Answer(DialogResult.Yes);
				s.Control.btnNewMatch.PerformClick();
				Assert.Equal("0", s.Control.lednLeftScore.Text);
				Assert.Equal("0", s.Control.lednRightSetsWon.Text);
				Assert.Equal(Possession.PossessionEnum.None, s.Scoreboard.GameServing.Data);
				Assert.Equal("Game Time", s.Control.lblMainClockSource.Text);
				Assert.Equal("00:00", s.Control.ledtMainClock.Text);
			}
		}

		/// <summary>
		/// The options form is driven by control names found with Controls.Find, so renaming a
		/// control there breaks this test. OK must apply the name, the timeout length (45 gives
		/// "0:45") and the score colour to both screens, and save them.
		/// </summary>
		[Fact]
		public void OptionsOKAppliesToBothScreensAndIsThereAfterARestart()
		{
			using (var s = new Screens()) {
				DisplayScreen oDisplay = s.ShowDisplay();
				UI.OnDialog<frmOptions>(delegate(frmOptions f) {
					f.Controls.Find("Team1.Name", true).OfType<TextBox>().Single().Text = "Lions";
					f.Controls.Find("TimeTimeout1", true).OfType<NumericUpDown>().Single().Value = 45;
					f.Controls.Find("ColorScores", true).OfType<Button>().Single().BackColor = Color.Lime;
					f.Controls.Find("btnOK", true).OfType<Button>().Single().PerformClick();
				});
				s.Control.btnOptions.PerformClick();
				Assert.Equal("Lions", s.Control.lblTeamNameLeft.Text);
				Assert.Equal("Lions", oDisplay.lblTeamNameLeft.Text);
				Assert.Equal(Color.Lime, oDisplay.lednRightScore.ForeColor);
				Assert.Equal("Timeout\r\n(0:45)", s.Control.btnTimeout1.Text);
				// A second scoreboard built on the same file acts as a restart. Colours are
				// compared by ToArgb because a colour read back need not equal the named
				// Color.Lime.
				var oRestarted = new VolleyballScoreboardStandard(s.OptionsFile);
				Assert.Equal("Lions", oRestarted.Options.Team1.Name.Value);
				Assert.Equal(Color.Lime.ToArgb(), oRestarted.Options.ColorScores.Value.ToArgb());
			}
		}

		/// <summary>
		/// Cancel must discard the typed name on both the options and the label. The tab text is
		/// captured inside the answer, while the form is still open.
		/// </summary>
		[Fact]
		public void OptionsCancelLeavesThemAndConfigureOpensTheVideosTab()
		{
			using (var s = new Screens()) {
				string sTab = null;
				UI.OnDialog<frmOptions>(delegate(frmOptions f) {
					sTab = f.Controls.OfType<TabControl>().Single().SelectedTab.Text;
					f.Controls.Find("Team1.Name", true).OfType<TextBox>().Single().Text = "Lions";
					f.Controls.Find("btnCancel", true).OfType<Button>().Single().PerformClick();
				});
				// The options form is opened from the video player's link by raising
				// OnLinkClicked, and it must open on the Videos tab.
				UI.Raise(s.Control.vpcVideoPlayerControl.Controls.OfType<LinkLabel>().Single(), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
				Assert.Equal("Videos", sTab);
				Assert.Equal("Team 1", s.Scoreboard.Options.Team1.Name.Value);
				Assert.Equal("Team 1", s.Control.lblTeamNameLeft.Text);
			}
		}

		/// <summary>
		/// The type name "Form" matches only a plain Form, not a subclass. Its single TextBox must
		/// contain a known help sentence.
		/// </summary>
		[Fact]
		public void HelpShowsTheHelpText()
		{
			using (var s = new Screens()) {
				string sText = null;
				UI.OnDialog<Form>(delegate(Form oHelp) {
					sText = oHelp.Controls.OfType<TextBox>().Single().Text;
					oHelp.Close();
				}, "Form");
				s.Control.btnHelp.PerformClick();
				Assert.Contains("Space starts or stops the game time", sText);
			}
		}

		/// <summary>
		/// With the display open, answering No to the exit question keeps the control screen up.
		/// Yes closes it and the display window too, so Window becomes null.
		/// </summary>
		[Fact]
		public void ExitAsksFirstAndNoKeepsItOpen()
		{
			using (var s = new Screens()) {
				s.ShowDisplay();
				Func<bool> oAsked = UI.Answer(DialogResult.No);
				s.Control.btnExit.PerformClick();
				UI.Pump();
				Assert.True(oAsked());
				Assert.True(s.Control.Visible);
				UI.Answer(DialogResult.Yes);
				s.Control.btnExit.PerformClick();
				UI.Pump();
				Assert.False(s.Control.Visible);
				Assert.Null(s.Window);
			}
		}

		/// <summary>
		/// With the left score focused, keys 1 then 2 type "12" and Delete blanks it. Right moves
		/// focus to another LED and Left brings it back. Space starts the clock, and a key-up is
		/// sent before the next Space stops it. F11 makes the control screen fill its screen, and
		/// F11 again restores the earlier bounds.
		/// </summary>
		[Fact]
		public void KeysSelectTypeClearAndRunTheClock()
		{
			using (var s = new Screens()) {
				s.Control.lednLeftScore.Focus();
				UI.Pump();
				UI.Key(s.Control, Keys.D1);
				UI.Key(s.Control, Keys.D2);
				Assert.Equal("12", s.Control.lednLeftScore.Text);
				UI.Key(s.Control, Keys.Delete);
				Assert.Equal("", s.Control.lednLeftScore.Text);
				UI.Key(s.Control, Keys.Right);
				Assert.NotSame(s.Control.lednLeftScore, s.Control.ActiveControl);
				Assert.IsAssignableFrom<GALRARIX.LED.LEDControl>(s.Control.ActiveControl);
				UI.Key(s.Control, Keys.Left);
				Assert.Same(s.Control.lednLeftScore, s.Control.ActiveControl);
				UI.Key(s.Control, Keys.Space);
				Assert.True(s.Scoreboard.PeriodTime.Running);
				UI.Key(s.Control, Keys.Space, true);
				UI.Pump(300);
				UI.Key(s.Control, Keys.Space);
				Assert.False(s.Scoreboard.PeriodTime.Running);
				Rectangle oNormal = s.Control.Bounds;
				UI.Key(s.Control, Keys.F11);
				Assert.Equal(Screen.FromControl(s.Control).Bounds, s.Control.Bounds);
				UI.Key(s.Control, Keys.F11);
				Assert.Equal(oNormal, s.Control.Bounds);
			}
		}

		/// <summary>
		/// Doubling the client size must about double the clock LED's width and left edge. The
		/// margin of 2 pixels allows for rounding.
		/// </summary>
		[Fact]
		public void ResizingRescalesTheContents()
		{
			using (var s = new Screens()) {
				Rectangle oBefore = s.Control.ledtMainClock.Bounds;
				s.Control.ClientSize = new Size(s.Control.ClientSize.Width * 2, s.Control.ClientSize.Height * 2);
				UI.Pump();
				Assert.InRange(s.Control.ledtMainClock.Width, oBefore.Width * 2 - 2, oBefore.Width * 2 + 2);
				Assert.InRange(s.Control.ledtMainClock.Left, oBefore.Left * 2 - 2, oBefore.Left * 2 + 2);
			}
		}
	}
}
