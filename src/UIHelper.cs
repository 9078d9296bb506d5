using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.Scoreboard;

namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// What both screens do alike: the questions before a reset, a set won or a new match, the
	/// correction screen, fonts, and the tables of keys.
	/// </summary>
	internal static class UIHelper
	{
		/// <summary>
		/// Arrow keys are delivered to KeyDown, where they move the selection, instead of moving
		/// the focus by themselves.
		/// </summary>
		public static void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					e.IsInputKey = true;
					break;
			}
		}

		/// <summary>
		/// Takes the family and style of the option's font; the size stays, since the screen's
		/// stretch and auto size set it.
		/// </summary>
		public static void AdjustFont(ref Font TheFont, Font TheOptionFont)
		{
			TheFont = new Font(TheOptionFont.FontFamily, TheFont.Size, TheOptionFont.Style);
		}

		public static string FormatTimeAsMinutesAndSeconds(TimeSpan TheTime)
		{
			return string.Format("{0}:{1:00}", (int)TheTime.TotalMinutes, TheTime.Seconds);
		}

		private static bool Confirm(IWin32Window TheOwner, string TheQuestion)
		{
			return MessageBox.Show(TheOwner, TheQuestion, "Volleyball Scoreboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		public static void PeriodTimeResetWithConfirmation(VolleyballScoreboardStandard TheScoreboard)
		{
			if (Confirm(null, "Reset the game time to 0:00?")) {
				TheScoreboard.PeriodTimeReset();
			}
		}

		public static void NewMatchWithConfirmation(FormWrapper TheOwner, VolleyballScoreboardStandard TheScoreboard)
		{
			if (Confirm(TheOwner, "Start a new match? Scores, sets won, serving and game time go back to the start.")) {
				TheScoreboard.NewMatch();
			}
		}

		public static void SetWonWithConfirmation(VolleyballScoreboardStandard TheScoreboard)
		{
			bool bTeam1 = TheScoreboard.Team1ScoreController.Value > TheScoreboard.Team2ScoreController.Value;
			string sTeamName = (bTeam1 ? TheScoreboard.Options.Team1 : TheScoreboard.Options.Team2).Name.Value;
			if (Confirm(null, "Give the set to " + sTeamName + "? Both scores go back to 0.")) {
				TheScoreboard.SetWon();
			}
		}

		public static void ShowCorrectionScreen(FormWrapper TheOwner, VolleyballScoreboardStandard TheScoreboard)
		{
			using (var oForm = new frmCorrection()) {
				oForm.Scoreboard = TheScoreboard;
				oForm.ShowDialog(TheOwner);
			}
		}

		/// <summary>
		/// F11 switches full screen; the arrow keys move the selection; B sounds the buzzer until its
		/// key-up; Space is marked handled here and at its key-up (so a focused button does not
		/// click) and acts once debounced.
		/// </summary>
		public static bool ExecuteScoreboardActionForKeyDownScoreboardForm(KeyEventArgs e, VolleyballScoreboardStandard TheScoreboard, BaseScoreboardForm TheForm)
		{
			switch (e.KeyCode) {
				case Keys.F11:
					TheForm.ToggleFullScreen();
					break;
				case Keys.Left:
				case Keys.Up:
					SelectLEDElement(TheForm, false);
					break;
				case Keys.Right:
				case Keys.Down:
					SelectLEDElement(TheForm, true);
					break;
				case Keys.B:
					TheScoreboard.SoundBuzzerStart();
					break;
				case Keys.Space:
					break;
				default:
					return false;
			}
			e.Handled = true;
			return true;
		}

		/// <summary>
		/// B stops the buzzer; Space is marked handled, since a focused button clicks on its key-up.
		/// </summary>
		public static bool ExecuteScoreboardActionForKeyUpScoreboardForm(KeyEventArgs e, VolleyballScoreboardStandard TheScoreboard, BaseScoreboardForm TheForm)
		{
			switch (e.KeyCode) {
				case Keys.B:
					TheScoreboard.SoundBuzzerStop();
					break;
				case Keys.Space:
					break;
				default:
					return false;
			}
			e.Handled = true;
			return true;
		}

		public static bool ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys TheKey, VolleyballScoreboardStandard TheScoreboard, BaseScoreboardForm TheForm)
		{
			if (TheKey != Keys.Space) {
				return false;
			}
			if (TheScoreboard.CanStartMainClock.Data) {
				TheScoreboard.PeriodTimeController.StartRunning();
			} else if (TheScoreboard.CanStopMainClock.Data) {
				TheScoreboard.PeriodTimeController.StopRunning();
			}
			return true;
		}

		/// <summary>
		/// Focuses the next (or previous) LED element in tab order after the focused control,
		/// wrapping round.
		/// </summary>
		private static void SelectLEDElement(Form TheForm, bool TheForward)
		{
			var oElements = new List<Control>();
			for (Control oControl = TheForm.GetNextControl(null, true); oControl != null; oControl = TheForm.GetNextControl(oControl, true)) {
				if (oControl is LEDControl && oControl.CanFocus) {
					oElements.Add(oControl);
				}
			}
			if (oElements.Count == 0) {
				return;
			}
			Control oActive = TheForm.ActiveControl;
			while (oActive is ContainerControl && ((ContainerControl)oActive).ActiveControl != null) {
				oActive = ((ContainerControl)oActive).ActiveControl;
			}
			int iIndex = oElements.IndexOf(oActive);
			if (iIndex < 0) {
				iIndex = TheForward ? -1 : 0;
			}
			iIndex = (iIndex + (TheForward ? 1 : -1) + oElements.Count) % oElements.Count;
			oElements[iIndex].Focus();
		}
	}
}
