/*
 * Builds the volleyball display screen on top of the designer layout and ties it to the scoreboard
 * object passed to the constructor. The constructor creates the clock, score, sets-won, serving
 * and text helpers, runs InitializeComponent, then points each helper at a scoreboard source and
 * controller and attaches the matching LED control. ApplyOptions copies option values (texts,
 * colours, fonts, digit type, clear key, highlight) onto the controls inside a redraw cover, and
 * the constructor calls it once at the end. Resizing goes through StretchContents, which is held
 * back while CodeResizing is true and run once afterwards if the client size changed. Disposed
 * releases the selector, handler, watcher and file-applier helpers and drops the scoreboard
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Volleyball_Scoreboard_Standard
{
	partial class DisplayScreen
	{
		/// <summary>
		/// Set after InitializeComponent and cleared to null in DisplayScreen_Disposed; handlers
		/// that read it assume the control is not yet disposed.
		/// </summary>
		private VolleyballScoreboardStandard m_oScoreboard;
		/// <summary>
		/// Created in the constructor after InitializeComponent, so it stays null while the
		/// designer code sets the initial size; StretchContents checks for that.
		/// </summary>
		private GALRARIX.Stretch.Stretch m_oStretch;
		private GALRARIX.Common.RedrawCover m_oCover;
		/// <summary>
		/// Maps each main clock source value to its option; choosing a source calls
		/// SetMainClockSources, which rebinds m_oMainClockHandler.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<VolleyballScoreboardStandard.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeSetsWon;
		/// <summary>
		/// Client size captured when code resizing begins, compared when it ends to decide whether
		/// a stretch is needed.
		/// </summary>
		private System.Drawing.Size m_CodeResizingSize;

		/// <summary>
		/// SizeChanged is hooked before InitializeComponent, so the designer's Size assignment can
		/// already raise it; the null check on m_oStretch in StretchContents covers that case.
		/// </summary>
		public DisplayScreen(VolleyballScoreboardStandard TheScoreboard) : base(TheScoreboard)
		{
			this.Disposed += DisplayScreen_Disposed;
			this.SizeChanged += DisplayScreen_SizeChanged;
			this.CodeResizingChanged += DisplayScreen_CodeResizingChanged;
			this.IsFormActiveChanged += DisplayScreen_IsFormActiveChanged;
			// SetMainClockSources uses m_oMainClockHandler, which is created on the next line,
			// well before a source is chosen further down.
			m_oMainClockSourceSelector = new GALRARIX.ScoreboardComponentsGeneric.SourceSelector<VolleyballScoreboardStandard.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSources);
			m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			// The two NumberHandler flags are the same for both scores and both sets-won counts.
			m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oLeftSetsWonHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oRightSetsWonHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oGameServingHandler = new GALRARIX.PossessionComponents.PossessionHandler();
			m_oCreatedByWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();

			// The helpers above must exist before this call, because the designer's property
			// setters and later steps rely on fields being ready; the scoreboard field is only
			// assigned afterwards.
			InitializeComponent();

			m_oScoreboard = TheScoreboard;
			m_oScoreboard.RegisterWeakReference(this);
			System.Windows.Forms.Control oThisControl = this;
			Microsoft.VisualBasic.Collection oNoExclusions = null;
			// Stretch takes the control by ref, so a local copy is passed; no exclusions are
			// given, so every child is stretched.
			this.m_oStretch = new GALRARIX.Stretch.Stretch(ref oThisControl, ref oNoExclusions);
			// Runs straight after InitializeComponent, so the recorded properties are the designer
			// layout before any option or resize changes it.
			this.m_oStretch.RecordProps();
			oThisControl = this;
			this.m_oCover = new GALRARIX.Common.RedrawCover(ref oThisControl);

			// Only the game time source has a controller; timeout and time of day pass null, so
			// those sources show values without a controller.
			m_oMainClockSourceSelector.CreateSource(VolleyballScoreboardStandard.MainClockSourceEnum.GameTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Time", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(VolleyballScoreboardStandard.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(VolleyballScoreboardStandard.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
			// Selects the source the scoreboard currently names, which makes the selector bind the
			// clock handler through SetMainClockSources.
			m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
			GALRARIX.LED.LEDTime oMainClock = ledtMainClock;
			// AddLEDTime takes the control by ref; writing the result back through the property
			// reruns its setter, which first unhooks and then rehooks the Enter and Leave
			// handlers, so they are never attached twice.
			m_oMainClockHandler.AddLEDTime(ref oMainClock);
			ledtMainClock = oMainClock;
			{
				// Each block binds one handler to a team's formatted value and controller and then
				// attaches its LED, using the same ref and write-back pattern as the clock; team 1
				// is always shown on the left and team 2 on the right.
				m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
				m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
				GALRARIX.LED.LEDNumber oNumber = this.lednLeftScore;
				m_oLeftScoreHandler.AddLEDNumber(ref oNumber);
				this.lednLeftScore = oNumber;
			}
			{
				m_oLeftSetsWonHandler.Source = m_oScoreboard.Team1SetsWonFormatted;
				m_oLeftSetsWonHandler.Controller = m_oScoreboard.Team1SetsWonController;
				GALRARIX.LED.LEDNumber oNumber = lednLeftSetsWon;
				m_oLeftSetsWonHandler.AddLEDNumber(ref oNumber);
				lednLeftSetsWon = oNumber;
			}
			{
				m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
				m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
				GALRARIX.LED.LEDNumber oNumber = lednRightScore;
				m_oRightScoreHandler.AddLEDNumber(ref oNumber);
				lednRightScore = oNumber;
			}
			{
				m_oRightSetsWonHandler.Source = m_oScoreboard.Team2SetsWonFormatted;
				m_oRightSetsWonHandler.Controller = m_oScoreboard.Team2SetsWonController;
				GALRARIX.LED.LEDNumber oNumber = lednRightSetsWon;
				m_oRightSetsWonHandler.AddLEDNumber(ref oNumber);
				lednRightSetsWon = oNumber;
			}
			m_oGameServingHandler.Source = m_oScoreboard.GameServing;
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
			// Each applier links a file option to a picture box; the first three set ImageLocation
			// directly, the two top pictures use a callback that also updates their visibility.
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, this.picScoreboardLogo, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, this.picTeamLogoLeft, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, this.picTeamLogoRight, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));
			// The two team names share one auto-size helper; the sets-won label gets its own with
			// the first argument set to true.
			this.m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, this.lblTeamNameLeft, this.lblTeamNameRight);
			this.m_oAutoSizeSetsWon = new GALRARIX.Common.TextAutoSize(true, this.lblSetsWon);
			// Applies all options once the helpers exist, then sizes the clock border from the
			// clock's current bounds.
			ApplyOptions();
			UpdateMainClockBorder();
			// Hooks the arrow-key preview handler on this control and its children, with form,
			// shape and triangle types passed as the type list.
			GALRARIX.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] {typeof(System.Windows.Forms.Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(GALRARIX.Common.TriangleShape)}, null);
		}

		/// <summary>
		/// Wraps the standard picture-box callback so that, after the new ImageLocation is set,
		/// both top pictures have their visibility recomputed.
		/// </summary>
		private GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(System.Windows.Forms.PictureBox ThePictureBox)
		{
			var ApplyCallback = GALRARIX.OptionsModularUI.FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
			return delegate(GALRARIX.OptionsModularUI.FileOptionApplier sender, string TheUseFilePath)
			{
				ApplyCallback(sender, TheUseFilePath);
				UpdateTopContentVisible();
			};
		}

		private void UpdateTopContentVisible()
		{
			// Both top pictures are shown or hidden together: with a left image set and the right
			// one empty, EitherSet is true and both are visible; only when both locations are null
			// or empty are both hidden.
			bool EitherSet = !(string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) && string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation));
			picPictureTopLeftPicture.Visible = EitherSet;
			picPictureTopRightPicture.Visible = EitherSet;
		}

		/// <summary>
		/// Runs between Cover and Uncover so the many property changes below are not drawn one by
		/// one.
		/// </summary>
		protected override void ApplyOptions()
		{
			// Filled later with the labels that keep their own colours when the text colour is
			// applied to every label.
			Microsoft.VisualBasic.Collection colExclusions = new Microsoft.VisualBasic.Collection();
			this.m_oCover.Cover();
			ScoreboardOptions Options = m_oScoreboard.Options;
			this.lblTeamNameLeft.Text = Options.Team1.Name.Value;
			this.lblTeamNameRight.Text = Options.Team2.Name.Value;
			this.lblSetsWon.Text = Options.TextSetsWon.Value;
			{
				{
					Control oContainer = this;
					Type oControlType = typeof(GALRARIX.LED.LEDNumber);
					string sPropertyName = "BackColor";
					// SetProperty applies BackColor to every LEDNumber under this control; it
					// takes the value by ref, so whatever it leaves in oValue is written back into
					// the option, with null becoming the default colour.
					var oColorOption = Options.ColorNumberBackground;
					object oValue = oColorOption.Value;
					Microsoft.VisualBasic.Collection colNoExclusions = null;
					GALRARIX.Common.CommonFunctions.SetProperty(ref oContainer, ref oControlType, ref sPropertyName, ref oValue, ref colNoExclusions);
					oColorOption.Value = oValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)(oValue);
				}
				{
					Control oContainer = this;
					// Same pass for the LEDTime clock, so the clock and the number displays share
					// the number background colour.
					Type oControlType = typeof(GALRARIX.LED.LEDTime);
					string sPropertyName = "BackColor";
					var oColorOption = Options.ColorNumberBackground;
					object oValue = oColorOption.Value;
					Microsoft.VisualBasic.Collection colNoExclusions = null;
					GALRARIX.Common.CommonFunctions.SetProperty(ref oContainer, ref oControlType, ref sPropertyName, ref oValue, ref colNoExclusions);
					oColorOption.Value = oValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)(oValue);
				}
				// The serving indicator panels use the number background too, so the triangles sit
				// on the same colour as the digits.
				pnlLeftIndicators.BackColor = Options.ColorNumberBackground.Value;
				pnlRightIndicators.BackColor = Options.ColorNumberBackground.Value;
				// Team names get their own colours here, before the label-wide pass below, which
				// excludes them so these colours are kept.
				this.lblTeamNameLeft.ForeColor = Options.ColorTeam1Name.Value;
				this.lblTeamNameRight.ForeColor = Options.ColorTeam2Name.Value;
				colExclusions.Clear();
				colExclusions.Add(cdTopDisplayContent);
				colExclusions.Add(lblTeamNameLeft);
				colExclusions.Add(lblTeamNameRight);
				{
					Control oContainer = this;
					Type oControlType = typeof(System.Windows.Forms.Label);
					string sPropertyName = "ForeColor";
					var oColorOption = Options.ColorTextAndBorders;
					object oValue = oColorOption.Value;
					// Labels listed in colExclusions are passed as exclusions, so they keep the
					// colours set just above instead of taking the text and border colour. Clear
					// the collection first so nothing is left from an earlier call.
					GALRARIX.Common.CommonFunctions.SetProperty(ref oContainer, ref oControlType, ref sPropertyName, ref oValue, ref colExclusions);
					oColorOption.Value = oValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)(oValue);
				}
				cdTopDisplayContent.ForeColor = Options.ColorTextAndBorders.Value;
				// The clock border shape is not a Label, so it is given the text and border colour
				// directly.
				shpMainClockBorder.BorderColor = Options.ColorTextAndBorders.Value;
				this.ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
				// Clock digits and separators share the period clock colour.
				this.ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
				lednLeftScore.ForeColor = Options.ColorScores.Value;
				lednRightScore.ForeColor = Options.ColorScores.Value;
				this.lednLeftSetsWon.ForeColor = Options.ColorSetsWon.Value;
				this.lednRightSetsWon.ForeColor = Options.ColorSetsWon.Value;
				// Recolours the triangles with the current serving on and off colours, since those
				// options may have changed.
				UpdateServingIndicators();
				{
					// AdjustFont takes the current font by ref and the option's font, and the
					// result is assigned back to the label.
					var oArgFont = this.lblTeamNameLeft.Font;
					UIHelper.AdjustFont(ref oArgFont, Options.FontTeam1.Value);
					this.lblTeamNameLeft.Font = oArgFont;
				}
				{
					var oArgFont = this.lblTeamNameRight.Font;
					UIHelper.AdjustFont(ref oArgFont, Options.FontTeam2.Value);
					this.lblTeamNameRight.Font = oArgFont;
				}
				{
					var oArgFont = cdTopDisplayContent.MessageFont;
					UIHelper.AdjustFont(ref oArgFont, Options.FontScoreboardTitle.Value);
					cdTopDisplayContent.MessageFont = oArgFont;
				}
				{
					var oArgFont = this.lblSetsWon.Font;
					UIHelper.AdjustFont(ref oArgFont, Options.FontOtherFieldHeaders.Value);
					this.lblSetsWon.Font = oArgFont;
				}
				// Runs after the fonts are changed, so the auto-size helpers work from the new
				// fonts.
				RefreshTextAutoSizes();
				cdTopDisplayContent.Options = Options.TopDisplayContent;

				picScoreboardLogo.Visible = true;
				Microsoft.VisualBasic.Collection oNoExclusions = null;
				// Sets the digit type on every LED control in this container, with no exclusions.
				GALRARIX.Common.CommonFunctions.SetDigitType(this, Options.DigitType.Value, ref oNoExclusions);
				// Only the four number handlers get the clear key; the main clock handler is not
				// given one here.
				this.m_oLeftScoreHandler.ClearKey = Options.KeyClearValue.Value;
				this.m_oLeftSetsWonHandler.ClearKey = Options.KeyClearValue.Value;
				this.m_oRightScoreHandler.ClearKey = Options.KeyClearValue.Value;
				this.m_oRightSetsWonHandler.ClearKey = Options.KeyClearValue.Value;
				ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
				ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;
			}
			// Visibility and focus are refreshed after all options, since an option can turn the
			// highlight off.
			UpdateHighlightVisible();
			UpdateActiveControl();
			this.m_oCover.Uncover();
		}

		private void UpdateActiveControl()
		{
			// If the focused control can no longer take focus, focus moves forward to the next tab
			// stop, searching nested controls and wrapping around.
			if (this.ActiveControl != null && !this.ActiveControl.CanFocus)
			{
				//switch to something that can be focused
				this.SelectNextControl(this.ActiveControl, true, true, false, true);
			}
		}

		private void UpdateHighlightVisible()
		{
			// The highlight shows only when the option is enabled and the form is active; either
			// false hides it.
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value == true && IsFormActive == true);
			// Passing null clears any element the highlight was drawn around.
			ctlHighlight.SelectedElement(null, false);
		}

		/// <summary>
		/// Releases each helper created in the constructor; clearing m_oScoreboard means handlers
		/// that run after this would find it null.
		/// </summary>
		private void DisplayScreen_Disposed(object sender, EventArgs e)
		{
			m_oMainClockSourceSelector.Dispose();
			m_oMainClockHandler.Dispose();
			m_oLeftScoreHandler.Dispose();
			m_oLeftSetsWonHandler.Dispose();
			m_oRightScoreHandler.Dispose();
			m_oRightSetsWonHandler.Dispose();
			m_oGameServingHandler.Dispose();
			m_oCreatedByWatcher.Dispose();
			m_oFileOptionAppliers.Dispose();
			m_oScoreboard = null;
		}

		private void DisplayScreen_SizeChanged(object sender, EventArgs e)
		{
			// While code is resizing, stretching is skipped; DisplayScreen_CodeResizingChanged
			// runs it once at the end if needed.
			if (CodeResizing)
			{
				return;
			}
			StretchContents();
		}

		private void DisplayScreen_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
		{
			if (IsCodeResizing)
			{
				m_CodeResizingSize = this.ClientSize;
			}
			else
			{
				// Stretch only if the size really changed; a code resize that ends at its starting
				// size triggers nothing.
				if (m_CodeResizingSize != this.ClientSize)
				{
					StretchContents();
				}
			}
		}

		private void StretchContents()
		{
			// Null while InitializeComponent runs, when the designer's Size assignment can raise
			// SizeChanged.
			if (this.m_oStretch != null)
			{
				this.m_oCover.Cover();
				// The back colour is grey only while covered and is set back to Transparent before
				// Uncover.
				this.BackColor = System.Drawing.Color.Gray;
				Microsoft.VisualBasic.Collection oNoExclusions = null;
				this.m_oStretch.StretchProps(ref oNoExclusions);
				// Stretching scales the clock and the border independently, so the border is
				// re-derived from the clock afterwards, followed by text sizes and the highlight
				// position.
				UpdateMainClockBorder();
				RefreshTextAutoSizes();
				ctlHighlight.SelectedElement(null, false);
				this.BackColor = System.Drawing.Color.Transparent;
				this.m_oCover.Uncover();
			}
		}

		private void RefreshTextAutoSizes()
		{
			// Both helpers are created late in the constructor, so calls arriving earlier find
			// them null and skip.
			if (m_oAutoSizeTeamNames != null)
			{
				m_oAutoSizeTeamNames.RefreshFont();
			}
			if (m_oAutoSizeSetsWon != null)
			{
				m_oAutoSizeSetsWon.RefreshFont();
			}
		}

		/// <summary>
		/// Callback from the source selector: the clock handler takes the chosen source's value and
		/// controller, and the controller is null for timeout and time of day.
		/// </summary>
		private void SetMainClockSources(MainClockSourceOption SourceOption)
		{
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
		}

		private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
		{
			get
			{
				return _m_oMainClockHandler;
			}
			// The setter is synchronized on the instance, as are all the handler properties below;
			// this one hooks no events.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oMainClockHandler = value;
			}
		}

		private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;
		
		private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler
		{
			get
			{
				return _m_oLeftScoreHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oLeftScoreHandler = value;
			}
		}

		private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oLeftSetsWonHandler
		{
			get
			{
				return _m_oLeftSetsWonHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oLeftSetsWonHandler = value;
			}
		}

		private GALRARIX.NumberComponents.NumberHandler _m_oLeftSetsWonHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler
		{
			get
			{
				return _m_oRightScoreHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRightScoreHandler = value;
			}
		}

		private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oRightSetsWonHandler
		{
			get
			{
				return _m_oRightSetsWonHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRightSetsWonHandler = value;
			}
		}

		private GALRARIX.NumberComponents.NumberHandler _m_oRightSetsWonHandler;

		private GALRARIX.PossessionComponents.PossessionHandler m_oGameServingHandler
		{
			get
			{
				return _m_oGameServingHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Swapping the serving handler moves both event subscriptions from the old
				// instance to the new one; assigning the same instance unhooks then rehooks,
				// leaving one subscription.
				GALRARIX.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler UpdateDisplayHandler = m_oGameServingHandler_UpdateDisplay;
				GALRARIX.PossessionComponents.PossessionHandler.ValueChangedEventHandler ValueChangedHandler = m_oGameServingHandler_ValueChanged;
				if (_m_oGameServingHandler != null)
				{
					_m_oGameServingHandler.UpdateDisplay -= UpdateDisplayHandler;
					_m_oGameServingHandler.ValueChanged -= ValueChangedHandler;
				}
				_m_oGameServingHandler = value;
				if (_m_oGameServingHandler != null)
				{
					_m_oGameServingHandler.UpdateDisplay += UpdateDisplayHandler;
					_m_oGameServingHandler.ValueChanged += ValueChangedHandler;
				}
			}
		}

		private GALRARIX.PossessionComponents.PossessionHandler _m_oGameServingHandler;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get
			{
				return _m_oCreatedByWatcher;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The watcher setter follows the same pattern: unhook from the old watcher, store,
				// hook the new one.
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler DataChangedHandler = m_oCreatedByWatcher_DataChanged;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged -= DataChangedHandler;
				}
				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged += DataChangedHandler;
				}
			}
		}

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;

		/// <summary>
		/// A serving change made on this screen is passed back to the scoreboard through
		/// GameServingSet.
		/// </summary>
		private void m_oGameServingHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			m_oScoreboard.GameServingSet(NewValue);
		}

		/// <summary>
		/// Redraws both indicators whenever the serving handler asks for a display update.
		/// </summary>
		private void m_oGameServingHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			UpdateServingIndicators();
		}

		private void UpdateServingIndicators()
		{
			// The left triangle stands for team 1 and the right one for team 2; e.g. a value of
			// Team1 colours the left triangle with the on colour and the right one with the off
			// colour, and any other value turns both off.
			UpdateServingIndicator(tsServingLeft, m_oGameServingHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
			UpdateServingIndicator(tsServingRight, m_oGameServingHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}

		private void UpdateServingIndicator(GALRARIX.Common.TriangleShape TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
		{
			if (NewValue == IndicatorValue)
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorServingOn.Value;
			}
			else
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorServingOff.Value;
			}
		}

		/// <summary>
		/// Clicking a triangle toggles serving for that triangle's team; the result comes back
		/// through ValueChanged and UpdateDisplay.
		/// </summary>
		private void tsServingLeft_Click(object sender, EventArgs e)
		{
			this.m_oGameServingHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
		}

		private void tsServingRight_Click(object sender, EventArgs e)
		{
			this.m_oGameServingHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}

		/// <summary>
		/// Hooked by the designer setters to the clock and the six LED numbers, so the highlight
		/// follows whichever of them has focus.
		/// </summary>
		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			ctlHighlight.SelectedElement(((System.Windows.Forms.Control)(sender)), false);
		}

		/// <summary>
		/// Tells the highlight the element lost focus, so it stops marking it.
		/// </summary>
		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected(((System.Windows.Forms.Control)(sender)));
		}

		/// <summary>
		/// The clock border shape lives in ShapeContainer1, so it is scaled here with
		/// BoundsSpecified.All before the base class scales the controls; the container is passed
		/// by ref and written back.
		/// </summary>
		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			if (this.ShapeContainer1 != null)
			{
				Microsoft.VisualBasic.PowerPacks.ShapeContainer oShapeContainer = this.ShapeContainer1;
				GALRARIX.Common.CommonFunctions.ScaleShapes(ref oShapeContainer, factor, System.Windows.Forms.BoundsSpecified.All);
				this.ShapeContainer1 = oShapeContainer;
			}
			base.ScaleControl(factor, specified);
		}

		/// <summary>
		/// Reruns the highlight check, since it depends on whether the form is active.
		/// </summary>
		private void DisplayScreen_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
		{
			UpdateHighlightVisible();
		}

		/// <summary>
		/// Shows the scoreboard's created-by text as it changes.
		/// </summary>
		private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			lblCreatedBy.Text = NewData;
		}

		private void UpdateMainClockBorder()
		{
			// Keeps the same margin on all sides of the clock: with the designer values (border at
			// 307,83; clock at 315,91, 330 by 122) the width is 330 + 2 × 8 = 346 and the height
			// is 122 + 2 × 8 = 138, which matches the designer's 346 by 138.
			shpMainClockBorder.Size = new System.Drawing.Size(this.ledtMainClock.Width + 2 * (this.ledtMainClock.Left - shpMainClockBorder.Left), this.ledtMainClock.Height + 2 * (this.ledtMainClock.Top - shpMainClockBorder.Top));
		}
	}
}
