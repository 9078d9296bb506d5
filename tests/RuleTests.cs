/*
 * These tests check the rules the job tests rely on: which clock the digit keys set, how key and
 * name options take effect, when clock buttons and corrections are allowed, and how bad options
 * files, failing saves and missing pictures are handled. Most use the Screens harness. A few build
 * a VolleyballScoreboardStandard on a temporary file directly, to test loading and saving apart
 * from the shown screens.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;
using Volleyball_Scoreboard_Standard;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The rules and error paths that the jobs rest on.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// While a timeout is shown, typing 9 on the clock must leave the game time at zero, and
		/// the timeout keeps counting down from 30 s; the range allows for time passing. After the
		/// cancel, the same key sets the game time, shown as "00:09".
		/// </summary>
		[Fact]
		public void DigitsSetTheGameTimeButNoClockShownForDisplayOnly()
		{
			using (var s = new Screens()) {
				s.Control.btnTimeout1.PerformClick();
				s.Control.ledtMainClock.Focus();
				UI.Pump();
				UI.Key(s.Control, Keys.D9);
				Assert.InRange(s.Scoreboard.TimeoutTime.Time, TimeSpan.FromSeconds(20), TimeSpan.FromSeconds(30));
				Assert.Equal(TimeSpan.Zero, s.Scoreboard.PeriodTime.Time);
				s.Control.btnTimeout1.PerformClick();
				UI.Key(s.Control, Keys.D9);
				Assert.Equal("00:09", s.Control.ledtMainClock.Text);
			}
		}

		/// <summary>
		/// Once KeyClearValue is C and OptionsApplied has run, Delete no longer clears the score,
		/// which stays "0", and C does. A blank LED then counts as zero for plus-one, giving "1".
		/// </summary>
		[Fact]
		public void TheClearKeyComesFromTheOptions()
		{
			using (var s = new Screens()) {
				s.Scoreboard.Options.KeyClearValue.Value = Keys.C;
				s.Scoreboard.OptionsApplied();
				s.Control.lednLeftScore.Focus();
				UI.Pump();
				UI.Key(s.Control, Keys.Delete);
				Assert.Equal("0", s.Control.lednLeftScore.Text);
				UI.Key(s.Control, Keys.C);
				Assert.Equal("", s.Control.lednLeftScore.Text);
				s.Control.btnLeftScorePlus1.PerformClick();
				Assert.Equal("1", s.Control.lednLeftScore.Text);
			}
		}

		/// <summary>
		/// Timeout 2 started during timeout 1 replaces it, so the clock shows 01:00 and only button
		/// 2 offers Cancel. Calling ToggleTimeOfDay during a timeout leaves the timeout shown.
		/// Cancelling goes back to Time of Day, the source shown before the timeouts, and enables
		/// the toggle again.
		/// </summary>
		[Fact]
		public void ASecondTimeoutReplacesTheFirstAndItsEndBringsBackTheClockShownBefore()
		{
			using (var s = new Screens()) {
				s.Control.btnMainClockToggleTimeOfDay.PerformClick();
				s.Control.btnTimeout1.PerformClick();
				s.Control.btnTimeout2.PerformClick();
				Assert.Equal("01:00", s.Control.ledtMainClock.Text);
				Assert.Equal("Timeout\r\n(0:30)", s.Control.btnTimeout1.Text);
				Assert.Equal("Cancel Timeout", s.Control.btnTimeout2.Text);
				s.Scoreboard.ToggleTimeOfDay();
				Assert.Equal("Timeout", s.Control.lblMainClockSource.Text);
				s.Control.btnTimeout2.PerformClick();
				Assert.Equal("Time of Day", s.Control.lblMainClockSource.Text);
				Assert.True(s.Control.btnMainClockToggleTimeOfDay.Enabled);
			}
		}

		/// <summary>
		/// While time of day is shown, Reset and Start are disabled and Space does not start the
		/// game clock.
		/// </summary>
		[Fact]
		public void TheClockCanBeStartedAndResetOnlyWhileItShowsGameTime()
		{
			using (var s = new Screens()) {
				s.Control.btnMainClockToggleTimeOfDay.PerformClick();
				Assert.False(s.Control.btnMainClockReset.Enabled);
				Assert.False(s.Control.btnMainClockStart.Enabled);
				UI.Key(s.Control, Keys.Space);
				Assert.False(s.Scoreboard.PeriodTime.Running);
			}
		}

		/// <summary>
		/// The correction form follows the clock live. While the clock runs, neither the time field
		/// nor its Set button is enabled, and stopping the clock with the form open enables Set.
		/// Both flags start opposite to the expected results, so a dialog that never appears fails
		/// both asserts.
		/// </summary>
		[Fact]
		public void GameTimeCanBeCorrectedOnlyWhileItIsStopped()
		{
			using (var s = new Screens()) {
				s.Control.btnMainClockStart.PerformClick();
				bool bCanSetWhileRunning = true;
				bool bCanSetWhenStopped = false;
				UI.OnDialog<frmCorrection>(delegate(frmCorrection f) {
					bCanSetWhileRunning = f.btnPeriodTimeSet.Enabled || f.ts2PeriodTime.Enabled;
					s.Scoreboard.PeriodTimeController.StopRunning();
					bCanSetWhenStopped = f.btnPeriodTimeSet.Enabled;
					f.Close();
				});
				s.Control.btnCorrection.PerformClick();
				Assert.False(bCanSetWhileRunning);
				Assert.True(bCanSetWhenStopped);
			}
		}

		/// <summary>
		/// At 1 to 1 the button is disabled, and calling SetWon directly must also leave the scores
		/// as they are.
		/// </summary>
		[Fact]
		public void SetWonDoesNothingWhileTheScoresAreLevel()
		{
			using (var s = new Screens()) {
				s.Control.btnLeftScorePlus1.PerformClick();
				s.Control.btnRightScorePlus1.PerformClick();
				Assert.False(s.Control.btnSetWon.Enabled);
				s.Scoreboard.SetWon();
				Assert.Equal("1", s.Control.lednLeftScore.Text);
			}
		}

		/// <summary>
		/// Space with a button focused must start the clock without clicking that button. The form
		/// has to mark the key handled, or UI.Key would pass it on, and the left score would show
		/// 1.
		/// </summary>
		[Fact]
		public void SpaceRunsTheClockAndClicksNoFocusedButton()
		{
			using (var s = new Screens()) {
				s.Control.btnLeftScorePlus1.Focus();
				UI.Pump();
				UI.Key(s.Control, Keys.Space);
				UI.Key(s.Control, Keys.Space, true);
				Assert.True(s.Scoreboard.PeriodTime.Running);
				Assert.Equal("0", s.Control.lednLeftScore.Text);
			}
		}

		/// <summary>
		/// A long name must shrink the fonts of both labels. A short name must bring back exactly
		/// the first sizes, so fitting starts again from full size.
		/// </summary>
		[Fact]
		public void ATeamNameIsFittedOnBothScreensAtOnceAndComesBackToFullSizeAfterAShorterName()
		{
			using (var s = new Screens()) {
				DisplayScreen oDisplay = s.ShowDisplay();
				float fFullSize = oDisplay.lblTeamNameLeft.Font.Size;
				float fControlFullSize = s.Control.lblTeamNameLeft.Font.Size;
				s.Scoreboard.Options.Team1.Name.Value = "Northern Lights Volleyball Club of Reykjavik";
				s.Scoreboard.OptionsApplied();
				Assert.True(oDisplay.lblTeamNameLeft.Font.Size < fFullSize);
				Assert.True(s.Control.lblTeamNameLeft.Font.Size < fControlFullSize);
				s.Scoreboard.Options.Team1.Name.Value = "Abc";
				s.Scoreboard.OptionsApplied();
				Assert.Equal(fFullSize, oDisplay.lblTeamNameLeft.Font.Size);
				Assert.Equal(fControlFullSize, s.Control.lblTeamNameLeft.Font.Size);
			}
		}

		/// <summary>
		/// With ConfirmCloseScoreboard off, Exit closes the screen and the No answer is never
		/// taken; the after-test hook then disposes it.
		/// </summary>
		[Fact]
		public void ClosingWithoutTheConfirmOptionAsksNothing()
		{
			using (var s = new Screens()) {
				s.Scoreboard.Options.ConfirmCloseScoreboard.Value = false;
				Func<bool> oAsked = UI.Answer(DialogResult.No);
				s.Control.btnExit.PerformClick();
				UI.Pump(200);
				Assert.False(oAsked());
				Assert.False(s.Control.Visible);
			}
		}

		/// <summary>
		/// A file naming only Team2.Name and DigitType sets those two values, while Team 1 and 30 s
		/// keep their defaults. A control screen built on that scoreboard is expected to show the
		/// Font digit type and the new name.
		/// </summary>
		[Fact]
		public void OptionsTheFileDoesNotNameKeepTheirDefaults()
		{
			string sFile = Path.Combine(Path.GetTempPath(), "vss-tests-" + Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllText(sFile, "<Options><Option Name=\"Team2.Name\">Eagles</Option><Option Name=\"DigitType\">Font</Option></Options>");
			var oScoreboard = new VolleyballScoreboardStandard(sFile);
			Assert.Equal("Eagles", oScoreboard.Options.Team2.Name.Value);
			Assert.Equal(LEDTypeEnum.Font, oScoreboard.Options.DigitType.Value);
			Assert.Equal("Team 1", oScoreboard.Options.Team1.Name.Value);
			Assert.Equal(TimeSpan.FromSeconds(30), oScoreboard.Options.TimeTimeout1.Value);
			using (var oControl = new frmControlScreen(oScoreboard)) {
				Assert.Equal(LEDTypeEnum.Font, oControl.lednLeftScore.DigitType);
				Assert.Equal("Eagles", oControl.lblTeamNameRight.Text);
			}
		}

		/// <summary>
		/// An existing temporary file is used as a folder name, so the save path cannot be written.
		/// InteractiveOptionsSave must then show a message box, which the OK answer both closes and
		/// records.
		/// </summary>
		[Fact]
		public void OptionsThatCannotBeSavedAreReported()
		{
			string sBlocker = Path.GetTempFileName();
			var oScoreboard = new VolleyballScoreboardStandard(Path.Combine(sBlocker, "Options.xml"));
			Func<bool> oReported = UI.Answer(DialogResult.OK);
			oScoreboard.InteractiveOptionsSave();
			Assert.True(oReported());
		}

		/// <summary>
		/// A path to no file hides the picture box. A real 4 by 4 PNG saved to a temporary folder
		/// must be loaded through ImageLocation. Setting the option value is expected to update the
		/// display without calling OptionsApplied.
		/// </summary>
		[Fact]
		public void AMissingPictureFileShowsNoPicture()
		{
			using (var s = new Screens()) {
				DisplayScreen oDisplay = s.ShowDisplay();
				s.Scoreboard.Options.PictureTopLeftPicture.Value = "/no/such/picture.png";
				Assert.False(oDisplay.picPictureTopLeftPicture.Visible);
				string sPicture = Path.Combine(Path.GetTempPath(), "vss-tests-" + Guid.NewGuid().ToString("N") + ".png");
				using (var oBitmap = new System.Drawing.Bitmap(4, 4)) {
					oBitmap.Save(sPicture, System.Drawing.Imaging.ImageFormat.Png);
				}
				s.Scoreboard.Options.PictureTopRightPicture.Value = sPicture;
				Assert.Equal(sPicture, oDisplay.picPictureTopRightPicture.ImageLocation);
				Assert.True(oDisplay.picPictureTopLeftPicture.Visible);
			}
		}
	}
}
