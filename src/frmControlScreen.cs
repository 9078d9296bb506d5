/*
 * Runs the operator's control panel for a volleyball scoreboard. It binds the LED displays,
 * buttons and labels to the scoreboard object passed to the constructor and forwards clicks and
 * keys to that object. The constructor links number and time handlers to the scoreboard's sources
 * and controllers, adds watchers that enable, recolour or relabel buttons, and builds a selector
 * that switches what the main clock shows. ApplyOptions sets the option-driven text and settings
 * once at the end of construction and again on every OptionsChanged. Property setters move event
 * subscriptions whenever a backing object is replaced, so assigning null in Disposed detaches the
 * form from the scoreboard and the clock. Resizes rescale from the layout recorded after
 * InitializeComponent, behind a redraw cover.
 */
using GALRARIX.Common;
using GALRARIX.Stretch;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Volleyball_Scoreboard_Standard
{
	partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
	{
		#region ,, Scoreboard ,,
		
		/// <summary>
		/// Backing field; assign through m_oScoreboard so the OptionsChanged subscription follows
		/// the object.
		/// </summary>
		private VolleyballScoreboardStandard _m_oScoreboard;
		
		/// <summary>
		/// The setter unsubscribes from the old scoreboard before storing the new one, so setting
		/// null leaves no OptionsChanged link to this form. The Synchronized attribute locks the
		/// instance during the swap.
		/// </summary>
		protected virtual VolleyballScoreboardStandard m_oScoreboard { 
			get { return _m_oScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				VolleyballScoreboardStandard.OptionsChangedEventHandler handler = this.m_oScoreboard_OptionsChanged;
				if ((_m_oScoreboard != null)) {
					_m_oScoreboard.OptionsChanged -= handler;
				}
				_m_oScoreboard = value;
				if ((_m_oScoreboard != null)) {
					_m_oScoreboard.OptionsChanged += handler;
				}
			}
		}
		#endregion
		#region ,, Constants ,,
		
		/// <summary>
		/// Used by InitializeComponent as the window caption.
		/// </summary>
		private const string SCREEN_NAME = "Control Screen";
		
		#endregion
		
		#region ,, PROPERTIES / VARIABLES ,,
		
		/// <summary>
		/// Becomes true only as the last step of the constructor, after all wiring and the first
		/// ApplyOptions.
		/// </summary>
		private bool m_Constructed;
		/// <summary>
		/// SizeChanged is subscribed before InitializeComponent sets ClientSize, so StretchContents
		/// can run while this is still null; that is why it checks for null.
		/// </summary>
		private GALRARIX.Stretch.Stretch m_oStretch;
		/// <summary>
		/// Cover and Uncover are called in pairs around ApplyOptions and StretchContents to hide
		/// the repaints in between.
		/// </summary>
		private GALRARIX.Common.RedrawCover m_oCover;
		
		/// <summary>
		/// Holds the three main clock options (Game Time, Timeout, Time of Day), keyed by
		/// MainClockSourceEnum. It is given ApplyMainClockSource as the callback that applies a
		/// chosen option.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<VolleyballScoreboardStandard.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		
		private GALRARIX.TimeComponents.IClockSource _m_oMainClockRunningStateClock;
		/// <summary>
		/// Set by ApplyMainClockSource from the chosen option's Clock. The setter moves the
		/// RunningChanged subscription so only the current clock updates the Running/Paused label.
		/// </summary>
		private GALRARIX.TimeComponents.IClockSource m_oMainClockRunningStateClock {
			get { return _m_oMainClockRunningStateClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.TimeComponents.IClockSource.RunningChangedEventHandler handler = this.m_oMainClockRunningStateClock_RunningChanged;
				if ((_m_oMainClockRunningStateClock != null)) {
					_m_oMainClockRunningStateClock.RunningChanged -= handler;
				}
				_m_oMainClockRunningStateClock = value;
				if ((_m_oMainClockRunningStateClock != null)) {
					_m_oMainClockRunningStateClock.RunningChanged += handler;
				}
			}
		}
		
		/// <summary>
		/// Running or Paused forces the label; any other value makes UpdateMainClockRunningDisplay
		/// ask m_oMainClockRunningStateClock instead.
		/// </summary>
		private MainClockSourceOption.ConstantRunningStateEnum m_lMainClockConstantRunningState;
		
		private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;
		/// <summary>
		/// Drives ledtMainClock in minutes-seconds mode. Its Source and Controller are replaced
		/// each time ApplyMainClockSource runs.
		/// </summary>
		private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler {
			get { return _m_oMainClockHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_m_oMainClockHandler = value;
			}
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;
		/// <summary>
		/// Shows Team1ScoreFormatted on lednLeftScore, and the left +1/-1 buttons change the value
		/// through its Controller (Team1ScoreController). Left is always Team1 on this form and
		/// right is always Team2.
		/// </summary>
		private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler {
			get { return _m_oLeftScoreHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_m_oLeftScoreHandler = value;
			}
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftSetsWonHandler;
		/// <summary>
		/// Same pattern for Team1SetsWon on lednLeftSetsWon.
		/// </summary>
		private GALRARIX.NumberComponents.NumberHandler m_oLeftSetsWonHandler {
			get { return _m_oLeftSetsWonHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_m_oLeftSetsWonHandler = value;
			}
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;
		/// <summary>
		/// Same pattern for Team2Score on lednRightScore.
		/// </summary>
		private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler {
			get { return _m_oRightScoreHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_m_oRightScoreHandler = value;
			}
		}
		private GALRARIX.NumberComponents.NumberHandler _m_oRightSetsWonHandler;
		/// <summary>
		/// Same pattern for Team2SetsWon on lednRightSetsWon.
		/// </summary>
		private GALRARIX.NumberComponents.NumberHandler m_oRightSetsWonHandler {
			get { return _m_oRightSetsWonHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_m_oRightSetsWonHandler = value;
			}
		}
		
		private GALRARIX.PossessionComponents.PossessionHandler _m_oGameServingHandler;
		/// <summary>
		/// The setter hooks two events: ValueChanged writes the chosen serving side back to the
		/// scoreboard, and UpdateDisplay recolours the two arrow buttons.
		/// </summary>
		private GALRARIX.PossessionComponents.PossessionHandler m_oGameServingHandler {
			get { return _m_oGameServingHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler updateDisplayHandler = this.m_oGameServingHandler_UpdateDisplay;
				GALRARIX.PossessionComponents.PossessionHandler.ValueChangedEventHandler valueChangedHandler = this.m_oGameServingHandler_ValueChanged;
				if ((_m_oGameServingHandler != null)) {
					_m_oGameServingHandler.UpdateDisplay -= updateDisplayHandler;
					_m_oGameServingHandler.ValueChanged -= valueChangedHandler;
				}
				_m_oGameServingHandler = value;
				if ((_m_oGameServingHandler != null)) {
					_m_oGameServingHandler.UpdateDisplay += updateDisplayHandler;
					_m_oGameServingHandler.ValueChanged += valueChangedHandler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
		/// <summary>
		/// Copies the scoreboard's CreatedBy text into lblCreatedBy whenever it changes.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher {
			get { return _m_oCreatedByWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler handler = this.m_oCreatedByWatcher_DataChanged;
				if ((_m_oCreatedByWatcher != null)) {
					_m_oCreatedByWatcher.DataChanged -= handler;
				}
				_m_oCreatedByWatcher = value;
				if ((_m_oCreatedByWatcher != null)) {
					_m_oCreatedByWatcher.DataChanged += handler;
				}
			}
		}
		
		/// <summary>
		/// Applies the logo file options to the ImageLocation of the three picture boxes; disposed
		/// with the form.
		/// </summary>
		private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
		/// <summary>
		/// Two font groups, the team names and the caption labels. StretchContents refreshes both
		/// after each stretch so the text fits the new sizes.
		/// </summary>
		private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeLabels;
		/// <summary>
		/// Client size captured when a code-driven resize starts. It is compared when the resize
		/// ends, so the contents are stretched at most once per code resize.
		/// </summary>
		private Size m_CodeResizingSize;
		
		/// <summary>
		/// Backing value of IsFormActive; compared before changing so the highlight is updated only
		/// on a real change.
		/// </summary>
		private bool m_IsFormActive;
		private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;
		/// <summary>
		/// Receives every raw KeyDown and KeyUp and raises DebouncedKeyDown, which is mapped to
		/// scoreboard actions. Its options come from ApplyOptions.
		/// </summary>
		private GALRARIX.Common.KeyDebounce m_oKeyDebounce {
			get { return _m_oKeyDebounce; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler handler = this.m_oKeyDebounce_DebouncedKeyDown;
				if ((_m_oKeyDebounce != null)) {
					_m_oKeyDebounce.DebouncedKeyDown -= handler;
				}
				_m_oKeyDebounce = value;
				if ((_m_oKeyDebounce != null)) {
					_m_oKeyDebounce.DebouncedKeyDown += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartMainClockWatcher;
		/// <summary>
		/// Enables btnMainClockStart and colours it green when the scoreboard allows starting the
		/// clock.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartMainClockWatcher {
			get { return _m_oCanStartMainClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = this.m_oCanStartMainClockWatcher_DataChanged;
				if ((_m_oCanStartMainClockWatcher != null)) {
					_m_oCanStartMainClockWatcher.DataChanged -= handler;
				}
				_m_oCanStartMainClockWatcher = value;
				if ((_m_oCanStartMainClockWatcher != null)) {
					_m_oCanStartMainClockWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopMainClockWatcher;
		/// <summary>
		/// Enables btnMainClockStop and colours it red when stopping is allowed.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopMainClockWatcher {
			get { return _m_oCanStopMainClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = this.m_oCanStopMainClockWatcher_DataChanged;
				if ((_m_oCanStopMainClockWatcher != null)) {
					_m_oCanStopMainClockWatcher.DataChanged -= handler;
				}
				_m_oCanStopMainClockWatcher = value;
				if ((_m_oCanStopMainClockWatcher != null)) {
					_m_oCanStopMainClockWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanResetMainClockWatcher;
		/// <summary>
		/// Enables btnMainClockReset from the scoreboard's CanResetMainClock.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetMainClockWatcher {
			get { return _m_oCanResetMainClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = this.m_oCanResetMainClockWatcher_DataChanged;
				if ((_m_oCanResetMainClockWatcher != null)) {
					_m_oCanResetMainClockWatcher.DataChanged -= handler;
				}
				_m_oCanResetMainClockWatcher = value;
				if ((_m_oCanResetMainClockWatcher != null)) {
					_m_oCanResetMainClockWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<VolleyballScoreboardStandard.TimeoutTypeEnum> _m_oTimeoutTypeWatcher;
		/// <summary>
		/// Any change of the active timeout type relabels both timeout buttons through
		/// UpdateTimeoutButtons.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<VolleyballScoreboardStandard.TimeoutTypeEnum> m_oTimeoutTypeWatcher {
			get { return _m_oTimeoutTypeWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<VolleyballScoreboardStandard.TimeoutTypeEnum>.DataChangedEventHandler handler = this.m_oTimeoutTypeWatcher_DataChanged;
				if ((_m_oTimeoutTypeWatcher != null)) {
					_m_oTimeoutTypeWatcher.DataChanged -= handler;
				}
				_m_oTimeoutTypeWatcher = value;
				if ((_m_oTimeoutTypeWatcher != null)) {
					_m_oTimeoutTypeWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanToggleTimeOfDayWatcher;
		/// <summary>
		/// Enables btnMainClockToggleTimeOfDay from CanToggleTimeOfDay.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher {
			get { return _m_oCanToggleTimeOfDayWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = this.m_oCanToggleTimeOfDayWatcher_DataChanged;
				if ((_m_oCanToggleTimeOfDayWatcher != null)) {
					_m_oCanToggleTimeOfDayWatcher.DataChanged -= handler;
				}
				_m_oCanToggleTimeOfDayWatcher = value;
				if ((_m_oCanToggleTimeOfDayWatcher != null)) {
					_m_oCanToggleTimeOfDayWatcher.DataChanged += handler;
				}
			}
		}
		
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanShowScoreboardWatcher;
		/// <summary>
		/// Enables btnShowScoreboard from CanShowScoreboard.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanShowScoreboardWatcher {
			get { return _m_oCanShowScoreboardWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = this.m_oCanShowScoreboardWatcher_DataChanged;
				if ((_m_oCanShowScoreboardWatcher != null)) {
					_m_oCanShowScoreboardWatcher.DataChanged -= handler;
				}
				_m_oCanShowScoreboardWatcher = value;
				if ((_m_oCanShowScoreboardWatcher != null)) {
					_m_oCanShowScoreboardWatcher.DataChanged += handler;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanSetWonWatcher;
		/// <summary>
		/// Enables btnSetWon from CanSetWon.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanSetWonWatcher {
			get { return _m_oCanSetWonWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = this.m_oCanSetWonWatcher_DataChanged;
				if ((_m_oCanSetWonWatcher != null)) {
					_m_oCanSetWonWatcher.DataChanged -= handler;
				}
				_m_oCanSetWonWatcher = value;
				if ((_m_oCanSetWonWatcher != null)) {
					_m_oCanSetWonWatcher.DataChanged += handler;
				}
			}
		}
		
		#endregion
		
		#region ,, CONSTRUCTOR ,,
		
		/// <summary>
		/// The order is: event hooks, handler and watcher objects, InitializeComponent, the
		/// scoreboard, stretch and cover, clock sources, LED binding, watcher sources, logo
		/// appliers, then ApplyOptions. Every later step reads m_oScoreboard or the controls, so
		/// none of them can move above InitializeComponent or the m_oScoreboard assignment.
		/// </summary>
		public frmControlScreen(VolleyballScoreboardStandard TheScoreboard)
		{
			this.Disposed += frmControlScreen_Disposed;
			this.FormClosing += frmControlScreen_FormClosing;
			this.FormClosed += frmControlScreen_FormClosed;
			this.KeyDown += frmControlScreen_KeyDown;
			this.KeyUp += frmControlScreen_KeyUp;
			// Hooked before InitializeComponent, so setting ClientSize there can already reach
			// frmControlScreen_SizeChanged.
			this.SizeChanged += frmControlScreen_SizeChanged;
			this.CodeResizingChanged += frmControlScreen_CodeResizingChanged;
			this.Activated += frmControlScreen_Activated;
			this.Deactivate += frmControlScreen_Deactivate;
			this.Shown += frmControlScreen_Shown;
			// The handlers and watchers are created before InitializeComponent, so the property
			// setters already have their objects when the designer assigns the controls.
			m_oMainClockSourceSelector = new GALRARIX.ScoreboardComponentsGeneric.SourceSelector<VolleyballScoreboardStandard.MainClockSourceEnum, MainClockSourceOption>(ApplyMainClockSource);
			m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oLeftSetsWonHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oRightSetsWonHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oGameServingHandler = new GALRARIX.PossessionComponents.PossessionHandler();
			m_oCreatedByWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();
			m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();
			m_oCanStartMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oCanStopMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oCanResetMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oTimeoutTypeWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<VolleyballScoreboardStandard.TimeoutTypeEnum>();
			m_oCanToggleTimeOfDayWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oCanShowScoreboardWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oCanSetWonWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			
			// Creates the controls. The property setters attach click and highlight handlers as
			// each control is assigned.
			InitializeComponent();
			
			// Goes through the property and so subscribes OptionsChanged. All code below reads
			// m_oScoreboard, so this assignment must stay here.
			m_oScoreboard = TheScoreboard;
			Control oThisControl = this;
			Collection oNoExclusions = null;
			m_oStretch = new GALRARIX.Stretch.Stretch(ref oThisControl, ref oNoExclusions);
			// The layout right after InitializeComponent is the baseline that later stretches
			// rescale from.
			m_oStretch.RecordProps();
			// Reset because the Stretch constructor takes the variable by reference and is allowed
			// to replace it.
			oThisControl = this;
			m_oCover = new GALRARIX.Common.RedrawCover(ref oThisControl);
			
			// Only Game Time passes a controller. Time of Day has no clock and always shows as
			// running.
			m_oMainClockSourceSelector.CreateSource(VolleyballScoreboardStandard.MainClockSourceEnum.GameTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Time", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			// Timeout passes a null controller, so Start and Stop do nothing while it is shown;
			// the click handlers check for null.
			m_oMainClockSourceSelector.CreateSource(VolleyballScoreboardStandard.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(VolleyballScoreboardStandard.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.Running));
			// Links the selector to the scoreboard's MainClockSource, which decides which of the
			// three options above is applied.
			m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
			// The LEDs go through locals because they are passed by reference; the assignment
			// back goes through the property setters, which keep the highlight handlers.
			GALRARIX.LED.LEDTime oMainClock = ledtMainClock;
			m_oMainClockHandler.AddLEDTime(ref oMainClock);
			ledtMainClock = oMainClock;
			GALRARIX.LED.LEDNumber oNumber = lednLeftScore;
			// Source and Controller are set before the LED is added to the handler; the same order
			// repeats for the other three numbers.
			m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
			m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
			m_oLeftScoreHandler.AddLEDNumber(ref oNumber);
			lednLeftScore = oNumber;
			// oNumber is reused. Each block reads the control into the local, binds it, and writes
			// it back through the property.
			oNumber = lednLeftSetsWon;
			m_oLeftSetsWonHandler.Source = m_oScoreboard.Team1SetsWonFormatted;
			m_oLeftSetsWonHandler.Controller = m_oScoreboard.Team1SetsWonController;
			m_oLeftSetsWonHandler.AddLEDNumber(ref oNumber);
			lednLeftSetsWon = oNumber;
			oNumber = lednRightScore;
			m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
			m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
			m_oRightScoreHandler.AddLEDNumber(ref oNumber);
			lednRightScore = oNumber;
			oNumber = lednRightSetsWon;
			m_oRightSetsWonHandler.Source = m_oScoreboard.Team2SetsWonFormatted;
			m_oRightSetsWonHandler.Controller = m_oScoreboard.Team2SetsWonController;
			m_oRightSetsWonHandler.AddLEDNumber(ref oNumber);
			lednRightSetsWon = oNumber;
			
			// From here on a serving change made on this form reaches the scoreboard through
			// m_oGameServingHandler_ValueChanged.
			m_oGameServingHandler.Source = m_oScoreboard.GameServing;
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
			// After these assignments the watchers' DataChanged handlers keep the clock, timeout,
			// show-scoreboard and set-won buttons in step with the scoreboard.
			m_oCanStartMainClockWatcher.Source = m_oScoreboard.CanStartMainClock;
			m_oCanStopMainClockWatcher.Source = m_oScoreboard.CanStopMainClock;
			m_oCanResetMainClockWatcher.Source = m_oScoreboard.CanResetMainClock;
			m_oTimeoutTypeWatcher.Source = m_oScoreboard.TimeoutType;
			m_oCanToggleTimeOfDayWatcher.Source = m_oScoreboard.CanToggleTimeOfDay;
			m_oCanShowScoreboardWatcher.Source = m_oScoreboard.CanShowScoreboard;
			m_oCanSetWonWatcher.Source = m_oScoreboard.CanSetWon;
			// The scoreboard logo and the two team logos are loaded from file options into the
			// picture boxes.
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
			m_oAutoSizeLabels = new GALRARIX.Common.TextAutoSize(true, lblServing, lblLeftScore, lblRightScore, lblLeftSetsWon, lblRightSetsWon);
			// Set before ApplyOptions, which calls UpdateVideoQueues and sets Enabled from
			// VideosEnabled.
			vpcVideoPlayerControl.VideoPlayerOptions = m_oScoreboard.Options.Videos;
			// First application of the options; later ones come from m_oScoreboard_OptionsChanged.
			ApplyOptions();
			// Adds UIHelper.ArrowKeys_PreviewKeyDown for this form and its child controls, with
			// typeof(Form) passed in the type list.
			GALRARIX.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] {typeof(Form)}, null);
			m_Constructed = true;
		}
		
		#endregion
		
		#region ,, FORM EVENTS ,,
		
		/// <summary>
		/// Releases the handlers and watchers. The two null assignments go through property
		/// setters, so RunningChanged and OptionsChanged are unsubscribed and neither the clock nor
		/// the scoreboard keeps a handler of this disposed form.
		/// </summary>
		private void frmControlScreen_Disposed(object sender, EventArgs e)
		{
			m_oMainClockSourceSelector.Dispose();
			
			m_oMainClockHandler.Dispose();
			this.m_oMainClockRunningStateClock = null;
			
			m_oLeftScoreHandler.Dispose();
			m_oLeftSetsWonHandler.Dispose();
			m_oRightScoreHandler.Dispose();
			m_oRightSetsWonHandler.Dispose();
			
			m_oGameServingHandler.Dispose();
			
			m_oCreatedByWatcher.Dispose();
			
			m_oFileOptionAppliers.Dispose();
			// The video player control is disposed here explicitly, alongside the option appliers.
			vpcVideoPlayerControl.Dispose();
			
			m_oCanStartMainClockWatcher.Dispose();
			m_oCanStopMainClockWatcher.Dispose();
			m_oCanResetMainClockWatcher.Dispose();
			m_oTimeoutTypeWatcher.Dispose();
			m_oCanToggleTimeOfDayWatcher.Dispose();
			
			m_oCanShowScoreboardWatcher.Dispose();
			m_oCanSetWonWatcher.Dispose();
			
			m_oKeyDebounce.Dispose();
			
			m_oScoreboard = null;
		}
		
		/// <summary>
		/// Returns at once when the base form reports IsClosing, on an application exit call, or
		/// when the owner is closing. Only the remaining close reasons reach the scoreboard's
		/// confirmation.
		/// </summary>
		private void frmControlScreen_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (IsClosing) {
				return;
			}
			
			if (e.CloseReason != CloseReason.ApplicationExitCall) {
				if (e.CloseReason == CloseReason.FormOwnerClosing) {
					return;
				}
				
				// Copied through a local because FormClosing takes a ref bool, and a property such
				// as e.Cancel cannot be passed by ref.
				bool bCancel = e.Cancel;
				// The ConfirmCloseScoreboard option decides whether the scoreboard asks first; it
				// can set bCancel to keep the form open.
				m_oScoreboard.FormClosing(ref bCancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
				e.Cancel = bCancel;
			}
		}
		
		#endregion
		
		#region ,, FUNCTIONS ,,
		
		/// <summary>
		/// Runs behind the cover, so the many text, font and enabled changes repaint once when
		/// Uncover is called.
		/// </summary>
		private void ApplyOptions()
		{
			m_oCover.Cover();
			
			ScoreboardOptions oOptions = m_oScoreboard.Options;
			
			// Timeout labels use TimeTimeout1 and TimeTimeout2 from the options, so they are
			// rebuilt whenever options change.
			UpdateTimeoutButtons();
			
			lblTeamNameLeft.Text = oOptions.Team1.Name.Value;
			lblTeamNameRight.Text = oOptions.Team2.Name.Value;
			
			lblServing.Text = oOptions.TextServing.Value;
			
			lblLeftScore.Text = oOptions.TextScore.Value;
			lblRightScore.Text = oOptions.TextScore.Value;
			
			lblLeftSetsWon.Text = oOptions.TextSetsWon.Value;
			lblRightSetsWon.Text = oOptions.TextSetsWon.Value;
			
			vpcVideoPlayerControl.UpdateVideoQueues();
			vpcVideoPlayerControl.Enabled = oOptions.VideosEnabled.Value;
			
			cdTopDisplayContent.Options = oOptions.TopDisplayContent;
			
			Collection colExtraDigitControls = null;
			// Switches the digit type of the LED controls on this form. No extra controls are
			// passed.
			GALRARIX.Common.CommonFunctions.SetDigitType(this, oOptions.DigitType.Value, ref colExtraDigitControls);
			
			m_oKeyDebounce.Options = oOptions.KeyDebounce;
			// All four number handlers share one clear key from the options; the main clock
			// handler is not given one.
			m_oLeftScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
			m_oLeftSetsWonHandler.ClearKey = oOptions.KeyClearValue.Value;
			m_oRightScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
			m_oRightSetsWonHandler.ClearKey = oOptions.KeyClearValue.Value;
			
			// Must come after the Enabled changes above, because the focused control may have just
			// been disabled.
			UpdateActiveControl();
			
			m_oCover.Uncover();
		}
		/// <summary>
		/// If the focused control can no longer take focus, moves forward to the next tab stop,
		/// including nested controls and wrapping around.
		/// </summary>
		private void UpdateActiveControl()
		{
			if ((ActiveControl != null) && (!ActiveControl.CanFocus)) {
				this.SelectNextControl(ActiveControl, true, true, false, true);
			}
		}
		
		private void UpdateHighlightVisible()
		{
			// The highlight frame shows only while this window is active.
			ctlHighlight.HideHighlight = !IsFormActive;
			ctlHighlight.SelectedElement(null, false);
		}
		
		private void UpdateTimeoutButtons()
		{
			UpdateTimeoutButton(btnTimeout1, VolleyballScoreboardStandard.TimeoutTypeEnum.Timeout1, m_oScoreboard.Options.TimeTimeout1.Value);
			UpdateTimeoutButton(btnTimeout2, VolleyballScoreboardStandard.TimeoutTypeEnum.Timeout2, m_oScoreboard.Options.TimeTimeout2.Value);
		}
		
		/// <summary>
		/// Shows "Cancel Timeout" on the button whose type is the active one and the normal label
		/// on the other. For example, while Timeout1 runs, btnTimeout1 reads "Cancel Timeout" and
		/// btnTimeout2 reads "Timeout", a line break, then its time formatted by UIHelper in
		/// parentheses.
		/// </summary>
		private void UpdateTimeoutButton(Button TheButton, VolleyballScoreboardStandard.TimeoutTypeEnum TheTimeoutType, TimeSpan TheTimespan)
		{
			if (m_oTimeoutTypeWatcher != null) {
				// With no source the current text is left as it is; this covers calls made before
				// the watcher is linked.
				if (m_oTimeoutTypeWatcher.Source == null) {
					return;
				}
				
				var oCurrentTimeoutType = m_oTimeoutTypeWatcher.Source.Data;
				if (oCurrentTimeoutType == TheTimeoutType) {
					TheButton.Text = "Cancel Timeout";
				} else {
					TheButton.Text = "Timeout\r\n(" + UIHelper.FormatTimeAsMinutesAndSeconds(TheTimespan) + ")";
				}
			}
		}
		
		private void m_oScoreboard_OptionsChanged(VolleyballScoreboardStandard sender)
		{
			ApplyOptions();
		}
		
		private void btnHelp_Click(object sender, EventArgs e)
		{
			m_oScoreboard.ShowHelp(new GALRARIX.Common.FormWrapper(this));
		}
		private void btnOptions_Click(object sender, EventArgs e)
		{
			m_oScoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(this));
		}
		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void m_oMainClockRunningStateClock_RunningChanged(GALRARIX.TimeComponents.IClockSource sender, bool NewRunning)
		{
			UpdateMainClockRunningDisplay();
		}
		
		/// <summary>
		/// With Time of Day (constant Running) the label always reads Running. With Game Time it
		/// follows the clock's Running flag. With no constant state and no clock the label is
		/// blanked.
		/// </summary>
		private void UpdateMainClockRunningDisplay()
		{
			bool bRunning = false;
			bool bClear = false;
			switch (m_lMainClockConstantRunningState) {
				case MainClockSourceOption.ConstantRunningStateEnum.Running:
				{
					bRunning = true;
					break;
				}
				case MainClockSourceOption.ConstantRunningStateEnum.Paused:
				{
					bRunning = false;
					break;
				}
				default:
				{
					if (m_oMainClockRunningStateClock == null) {
						bClear = true;
					} else {
						bRunning = m_oMainClockRunningStateClock.Running;
					}
					break;
				}
			}
			
			UpdateRunningDisplay(lblMainClockRunningState, bRunning, bClear);
		}
		
		/// <summary>
		/// The blank case clears only the text; ForeColor keeps its last value until the next
		/// Running or Paused.
		/// </summary>
		private void UpdateRunningDisplay(Label TheLabel, bool TheIsRunning, bool IsBlank)
		{
			if (IsBlank) {
				TheLabel.Text = "";
			} else if (TheIsRunning) {
				TheLabel.Text = "Running";
				TheLabel.ForeColor = Color.FromArgb(0, 192, 0);
			} else {
				TheLabel.Text = "Paused";
				TheLabel.ForeColor = Color.Red;
			}
		}
		
		private void btnMainClockStart_Click(object sender, EventArgs e)
		{
			// The controller is null for Timeout and Time of Day, so Start does nothing while
			// either is shown.
			if (m_oMainClockHandler.Controller != null) {
				m_oMainClockHandler.Controller.StartRunning();
			}
		}
		private void btnMainClockStop_Click(object sender, EventArgs e)
		{
			if (m_oMainClockHandler.Controller != null) {
				m_oMainClockHandler.Controller.StopRunning();
			}
		}
		private void btnMainClockToggleTimeOfDay_Click(object sender, EventArgs e)
		{
			// The button text is not changed here. It follows in ApplyMainClockSource when the
			// selector applies the new source.
			m_oScoreboard.ToggleTimeOfDay();
		}
		
		private void UpdateMainClockToggleTimeOfDayButton()
		{
			// The text names the view the button would switch to, not the one shown now.
			if (m_oMainClockSourceSelector.CurrentSource == VolleyballScoreboardStandard.MainClockSourceEnum.TimeOfDay) {
				btnMainClockToggleTimeOfDay.Text = "Show Game Time";
			} else {
				btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
			}
		}
		
		private void frmControlScreen_KeyDown(object sender, KeyEventArgs e)
		{
			// Every key goes to the debouncer before any action, so debounced actions see every
			// press.
			m_oKeyDebounce.KeyDown(e.KeyCode);
			
			// Only the default case exists, so every key is passed to UIHelper with the scoreboard
			// and this form.
			switch (e.KeyCode) {
				
				default:
				{
					
					if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this)) {
						return;
					}
					
					break;
				}
			}
		}
		private void frmControlScreen_KeyUp(object sender, KeyEventArgs e)
		{
			// Releases go to the debouncer too, so a held key can fire DebouncedKeyDown again
			// after it is released.
			m_oKeyDebounce.KeyUp(e.KeyCode);
			
			switch (e.KeyCode) {
				
				default:
				{
					
					if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this)) {
						return;
					}
					
					break;
				}
			}
		}
		
		private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
		{
			switch (TheKey) {
				
				default:
				{
					
					if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this)) {
						return;
					}
					
					break;
				}
			}
		}
		
		/// <summary>
		/// While the base form resizes in code, the stretch is deferred to
		/// frmControlScreen_CodeResizingChanged.
		/// </summary>
		private void frmControlScreen_SizeChanged(object sender, EventArgs e)
		{
			if (CodeResizing) {
				return;
			}
			
			StretchContents();
		}
		/// <summary>
		/// For example, a code resize from 960x540 to 1280x720 stretches once when it ends; if it
		/// ends at the same size it began, nothing is stretched.
		/// </summary>
		private void frmControlScreen_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
		{
			if (IsCodeResizing) {
				m_CodeResizingSize = ClientSize;
			} else {
				if (m_CodeResizingSize != ClientSize) {
					StretchContents();
				}
			}
		}
		/// <summary>
		/// Rescales the controls from the recorded baseline, then refits the fonts, which needs the
		/// new control sizes. Nothing happens before m_oStretch exists.
		/// </summary>
		private void StretchContents()
		{
			if (m_oStretch != null) {
				m_oCover.Cover();
				
				Collection colExtraStretchProps = null;
				m_oStretch.StretchProps(ref colExtraStretchProps);
				
				if (m_oAutoSizeTeamNames != null) {
					m_oAutoSizeTeamNames.RefreshFont();
				}
				if (m_oAutoSizeLabels != null) {
					m_oAutoSizeLabels.RefreshFont();
				}
				
				ctlHighlight.SelectedElement(null, false);
				
				m_oCover.Uncover();
			}
		}
		
		private void btnLeftScoreMinus1_Click(object sender, EventArgs e)
		{
			// The click only calls the score's controller; no control on this form is written
			// here. The other seven +1/-1 handlers follow the same pattern.
			m_oLeftScoreHandler.Controller.ChangeValue(-1);
		}
		private void btnLeftScorePlus1_Click(object sender, EventArgs e)
		{
			m_oLeftScoreHandler.Controller.ChangeValue(1);
		}
		private void btnLeftSetsWonMinus1_Click(object sender, EventArgs e)
		{
			m_oLeftSetsWonHandler.Controller.ChangeValue(-1);
		}
		private void btnLeftSetsWonPlus1_Click(object sender, EventArgs e)
		{
			m_oLeftSetsWonHandler.Controller.ChangeValue(1);
		}
		
		private void btnRightScoreMinus1_Click(object sender, EventArgs e)
		{
			m_oRightScoreHandler.Controller.ChangeValue(-1);
		}
		private void btnRightScorePlus1_Click(object sender, EventArgs e)
		{
			m_oRightScoreHandler.Controller.ChangeValue(1);
		}
		private void btnRightSetsWonMinus1_Click(object sender, EventArgs e)
		{
			m_oRightSetsWonHandler.Controller.ChangeValue(-1);
		}
		private void btnRightSetsWonPlus1_Click(object sender, EventArgs e)
		{
			m_oRightSetsWonHandler.Controller.ChangeValue(1);
		}
		
		private void btnServingNone_Click(object sender, EventArgs e)
		{
			// None sets the value outright, while the two arrow buttons go through ToggleValue
			// with their team.
			m_oGameServingHandler.UpdateValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
		}
		private void btnServingLeft_Click(object sender, EventArgs e)
		{
			m_oGameServingHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
		}
		private void btnServingRight_Click(object sender, EventArgs e)
		{
			m_oGameServingHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}
		private void m_oGameServingHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			// Passes the new serving value to the scoreboard; the arrows are recoloured separately
			// through UpdateDisplay.
			m_oScoreboard.GameServingSet(NewValue);
		}
		private void m_oGameServingHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			UpdateServingIndicators();
		}
		
		private void UpdateServingIndicators()
		{
			var oServingValue = m_oGameServingHandler.Value;
			UpdateServingIndicator(btnServingLeft, oServingValue, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
			UpdateServingIndicator(btnServingRight, oServingValue, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}
		/// <summary>
		/// Team1 serving colours the left arrow orange and makes the right one transparent; None
		/// makes both transparent.
		/// </summary>
		private void UpdateServingIndicator(ButtonTriangleContent TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
		{
			if (NewValue == IndicatorValue) {
				TheIndicator.ForeColor = Color.FromArgb(255, 128, 0);
			} else {
				TheIndicator.ForeColor = Color.Transparent;
			}
		}
		
		private void btnMainClockReset_Click(object sender, EventArgs e)
		{
			// UIHelper asks for confirmation before resetting the period time.
			UIHelper.PeriodTimeResetWithConfirmation(m_oScoreboard);
		}
		
		private void btnNewMatch_Click(object sender, EventArgs e)
		{
			UIHelper.NewMatchWithConfirmation(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
		}
		
		private void btnTimeout1_Click(object sender, EventArgs e)
		{
			// The labels are not changed here; the timeout type watcher relabels both buttons when
			// the scoreboard's timeout type changes.
			m_oScoreboard.Timeout1Toggle();
		}
		private void btnTimeout2_Click(object sender, EventArgs e)
		{
			m_oScoreboard.Timeout2Toggle();
		}
		
		private void m_oCanStartMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			// Reads the watcher's Source.Data rather than NewData; both come from the same
			// watcher.
			UpdateStartButton(btnMainClockStart, m_oCanStartMainClockWatcher.Source.Data);
		}
		private void m_oCanStopMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			UpdateStopButton(btnMainClockStop, m_oCanStopMainClockWatcher.Source.Data);
		}
		private void m_oCanResetMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			btnMainClockReset.Enabled = NewData;
		}
		
		private void m_oCanToggleTimeOfDayWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			btnMainClockToggleTimeOfDay.Enabled = NewData;
		}
		
		private void btnSoundBuzzer_MouseDown(object sender, MouseEventArgs e)
		{
			// The buzzer sounds only while the mouse button is held, from MouseDown until MouseUp.
			// A keyboard Click does not trigger it because only mouse events are hooked.
			m_oScoreboard.SoundBuzzerStart();
		}
		private void btnSoundBuzzer_MouseUp(object sender, MouseEventArgs e)
		{
			m_oScoreboard.SoundBuzzerStop();
		}
		
		private void btnShowScoreboard_Click(object sender, EventArgs e)
		{
			m_oScoreboard.ShowScoreboard();
		}
		
		private void m_oCanShowScoreboardWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			btnShowScoreboard.Enabled = NewData;
		}
		
		private void btnCorrection_Click(object sender, EventArgs e)
		{
			UIHelper.ShowCorrectionScreen(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
		}
		
		private void btnSetWon_Click(object sender, EventArgs e)
		{
			UIHelper.SetWonWithConfirmation(m_oScoreboard);
		}
		
		private void m_oCanSetWonWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			btnSetWon.Enabled = NewData;
		}
		/// <summary>
		/// Green when usable and transparent when disabled, the same green as the +1 buttons.
		/// </summary>
		private void UpdateStartButton(Button TheButton, bool CanUse)
		{
			if (CanUse) {
				TheButton.Enabled = true;
				TheButton.BackColor = Color.Lime;
			} else {
				TheButton.Enabled = false;
				TheButton.BackColor = Color.Transparent;
			}
		}
		/// <summary>
		/// Red when usable, the same red as the -1 buttons.
		/// </summary>
		private void UpdateStopButton(Button TheButton, bool CanUse)
		{
			if (CanUse) {
				TheButton.Enabled = true;
				TheButton.BackColor = Color.FromArgb(255, 75, 75);
			} else {
				TheButton.Enabled = false;
				TheButton.BackColor = Color.Transparent;
			}
		}
		
		private void m_oTimeoutTypeWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<VolleyballScoreboardStandard.TimeoutTypeEnum> sender, VolleyballScoreboardStandard.TimeoutTypeEnum NewData)
		{
			UpdateTimeoutButtons();
		}
		
		/// <summary>
		/// Hooked on the LED displays by their property setters, so the highlight frame follows
		/// keyboard focus among them.
		/// </summary>
		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			ctlHighlight.SelectedElement((Control)sender, false);
		}
		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected((Control)sender);
		}
		
		private void frmControlScreen_Activated(object sender, EventArgs e)
		{
			IsFormActive = true;
		}
		private void frmControlScreen_Deactivate(object sender, EventArgs e)
		{
			// Key releases made while another window is active never reach KeyUp here, so the
			// debouncer's pending key-up requirements are cleared.
			IsFormActive = false;
			
			m_oKeyDebounce.ClearKeyUpRequirements();
		}
		
		/// <summary>
		/// The setter returns early when the value does not change, so the highlight is refreshed
		/// only on real activation changes.
		/// </summary>
		private bool IsFormActive
		{
			get { return m_IsFormActive; }
			set {
				if (value == m_IsFormActive) {
					return;
				}
				
				m_IsFormActive = value;
				UpdateHighlightVisible();
			}
		}
		
		private void frmControlScreen_Shown(object sender, EventArgs e)
		{
			// Added when first shown and removed in FormClosed, so the list holds the form only
			// while it is open.
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
		}
		
		private void frmControlScreen_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
		}
		
		private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			lblCreatedBy.Text = NewData;
		}
		
		private void vpcVideoPlayerControl_ConfigureClicked(GALRARIX.Common.VideoPlayerControl sender, EventArgs e)
		{
			// Opens the options directly on the Videos tab.
			m_oScoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(this), frmOptions.OptionsTabEnum.Videos);
		}
		/// <summary>
		/// Source and Controller switch together, so Start and Stop always act on the clock that is
		/// shown. The running display is updated last because it reads both the new clock and the
		/// new constant state.
		/// </summary>
		private void ApplyMainClockSource(MainClockSourceOption SourceOption)
		{
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
			lblMainClockSource.Text = SourceOption.DisplayText;
			m_oMainClockRunningStateClock = SourceOption.Clock;
			m_lMainClockConstantRunningState = SourceOption.ConstantRunningState;
			
			UpdateMainClockRunningDisplay();
			UpdateMainClockToggleTimeOfDayButton();
		}
		#endregion
		
	}
}
