/*
 * Lets an operator overwrite a scoreboard's team scores, sets won and period time. On Load the
 * form copies each scoreboard controller's current value into its input box, and each Set button
 * pushes one box back through the same controller. Scoreboard must be assigned before the form
 * loads, because Load reads it without a null check. While the form is open, OptionsChanged
 * relabels it and a watcher on CanSetMainClock enables or disables the period time group. Closing
 * saves the scoreboard's interactive options, and disposal detaches the form from the scoreboard.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.NumberComponents;
using GALRARIX.Options;
using GALRARIX.ScoreboardComponentsGeneric;
using Microsoft.VisualBasic;

namespace Volleyball_Scoreboard_Standard
{
	internal partial class frmCorrection : Form
	{
		private const string SCREEN_NAME = "Correction Screen";

		private VolleyballScoreboardStandard _m_oScoreboard;
		private SourceGenericWatcher<bool> _m_oCanSetMainClockWatcher;

		public VolleyballScoreboardStandard Scoreboard {
			get { return m_oScoreboard; }
			set { m_oScoreboard = value; }
		}

		public frmCorrection()
		{
			this.Disposed += this.frmCorrection_Disposed;
			this.FormClosed += this.frmCorrection_FormClosed;
			this.Load += this.frmCorrection_Load;
			// Assigned through the property so that its setter attaches the DataChanged handler.
			m_oCanSetMainClockWatcher = new SourceGenericWatcher<bool>();
			this.InitializeComponent();
		}

		/// <summary>
		/// The setter moves the OptionsChanged subscription from the old scoreboard to the new one,
		/// so the form only listens to the one it shows. Setting it to null just detaches.
		/// </summary>
		private VolleyballScoreboardStandard m_oScoreboard {
			get { return _m_oScoreboard; }
			set {
				VolleyballScoreboardStandard.OptionsChangedEventHandler eventHandler = this.m_oScoreboard_OptionsChanged;
				if (_m_oScoreboard != null) {
					_m_oScoreboard.OptionsChanged -= eventHandler;
				}
				_m_oScoreboard = value;
				if (_m_oScoreboard != null) {
					_m_oScoreboard.OptionsChanged += eventHandler;
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmCorrection_Disposed(object sender, EventArgs e)
		{
			// Setting null unsubscribes from OptionsChanged, so the scoreboard's event stops
			// referencing this disposed form.
			m_oScoreboard = null;
		}

		private void frmCorrection_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Saving is skipped when no scoreboard was ever assigned.
			if (m_oScoreboard != null) {
				this.m_oScoreboard.InteractiveOptionsSave();
			}
		}

		private void frmCorrection_Load(object sender, EventArgs e)
		{
			// The boxes start from the scoreboard's current values.
			ApplyOptions();
			NumberContainerControllerToNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
			NumberContainerControllerToNumberSelect(m_oScoreboard.Team1SetsWonController, nsLeftSetsWon);
			NumberContainerControllerToNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
			NumberContainerControllerToNumberSelect(m_oScoreboard.Team2SetsWonController, nsRightSetsWon);
			ts2PeriodTime.Time = m_oScoreboard.PeriodTime.Time;
			m_oCanSetMainClockWatcher.Source = m_oScoreboard.CanSetMainClock;
			// Built after ApplyOptions so that RefreshFont works on the current team names.
			m_oTextAutoSizeTeamNames = new TextAutoSize(false, lblLeftTeamName, lblRightTeamName);
			m_oTextAutoSizeTeamNames.RefreshFont();
		}

		private void NumberContainerControllerToNumberSelect(NumberContainer.ExternalController TheNumberContainerController, NumberSelect TheNumberSelect)
		{
			// Both the value and the empty flag are copied, so a cleared controller shows as an
			// empty box rather than as a number.
			TheNumberSelect.Value = TheNumberContainerController.Value;
			TheNumberSelect.IsEmpty = TheNumberContainerController.IsEmpty;
		}

		private void SetForNumberSelect(NumberContainer.ExternalController TheNumberContainerController, NumberSelect TheNumberSelect)
		{
			// An empty box clears the controller instead of writing a number. Otherwise the
			// decimal is converted to Int64, e.g. 25 becomes 25. The boxes are set up with zero
			// decimal places.
			if (TheNumberSelect.IsEmpty) {
				TheNumberContainerController.ClearValue();
			} else {
				TheNumberContainerController.SetValue(Convert.ToInt64(TheNumberSelect.Value));
			}
		}

		private void btnLeftScoreSet_Click(object sender, EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
		}

		private void btnLeftSetsWonSet_Click(object sender, EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team1SetsWonController, nsLeftSetsWon);
		}

		private void btnRightScoreSet_Click(object sender, EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
		}

		private void btnRightSetsWonSet_Click(object sender, EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team2SetsWonController, nsRightSetsWon);
		}

		private void btnPeriodTimeSet_Click(object sender, EventArgs e)
		{
			// The picker's TimeSpan is passed as is. No check against the running clock is made
			// here.
			m_oScoreboard.PeriodTimeController.SetTime(ts2PeriodTime.Time);
		}

		/// <summary>
		/// Same handler-moving setter pattern as m_oScoreboard, here for DataChanged.
		/// </summary>
		private SourceGenericWatcher<bool> m_oCanSetMainClockWatcher {
			get { return _m_oCanSetMainClockWatcher; }
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = this.m_oCanSetMainClockWatcher_DataChanged;
				if (_m_oCanSetMainClockWatcher != null) {
					_m_oCanSetMainClockWatcher.DataChanged -= eventHandler;
				}
				_m_oCanSetMainClockWatcher = value;
				if (_m_oCanSetMainClockWatcher != null) {
					_m_oCanSetMainClockWatcher.DataChanged += eventHandler;
				}
			}
		}

		private void m_oCanSetMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
		{
			// One flag drives all five period time controls, so they are always enabled or
			// disabled together.
			lblPeriodTime.Enabled = NewData;
			ts2PeriodTime.Enabled = NewData;
			btnPeriodTimeSet.Enabled = NewData;
			lblPeriodTimeMin.Enabled = NewData;
			lblPeriodTimeSec.Enabled = NewData;
		}

		/// <summary>
		/// Runs on Load and again on every OptionsChanged, so captions follow option edits made
		/// while the form is open.
		/// </summary>
		private void ApplyOptions()
		{
			ScoreboardOptions oOptions = m_oScoreboard.Options;

			lblLeftTeamName.Text = oOptions.Team1.Name.Value;
			lblRightTeamName.Text = oOptions.Team2.Name.Value;

			lblLeftScore.Text = oOptions.TextScore.Value;
			lblRightScore.Text = oOptions.TextScore.Value;
			lblLeftSetsWon.Text = oOptions.TextSetsWon.Value;
			lblRightSetsWon.Text = oOptions.TextSetsWon.Value;
			lblPeriodTime.Text = oOptions.TextPeriodTime.Value;
		}

		private void m_oScoreboard_OptionsChanged(VolleyballScoreboardStandard sender)
		{
			this.ApplyOptions();
		}

		private TextAutoSize m_oTextAutoSizeTeamNames;

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// ScaleShapes takes the container by ref, so it is copied to a local and written back
			// before the base method scales the ordinary controls.
			Microsoft.VisualBasic.PowerPacks.ShapeContainer oShapeContainer = ShapeContainer1;
			CommonFunctions.ScaleShapes(ref oShapeContainer, factor, specified);
			ShapeContainer1 = oShapeContainer;
			base.ScaleControl(factor, specified);
		}
	}
}
