/*
 * Provides the operator's control screen for a volleyball scoreboard: it lays out LED readouts,
 * team labels, logos and buttons, and hands almost every action to the shared frmScoreboard
 * instance reached through My.MyProject.Forms. Each control sits behind a property whose setter
 * detaches its event handlers from the old control and attaches them to the new one, so the
 * assignments in InitializeComponent are what wire the Click, Enter, MouseDown/MouseUp and
 * PreviewKeyDown events. Load builds the Stretch, WindowState and TextAutoSize helpers;
 * SizeChanged uses them to rescale the layout and fonts, and FormClosed saves the window state.
 * Focus on an LED readout moves the Highlight marker onto it, while focus on a button, shape or
 * time selector clears it. F11 is handled here, and every other key press and release is passed on
 * to the scoreboard's own key handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic.Devices;
using System.Resources;
using System.Runtime.CompilerServices;
using GALRARIX.LED;
using GALRARIX.Common;
using GALRARIX.Options;
namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// InitializeComponent sets KeyPreview to true, so the form's KeyDown and KeyUp handlers see
	/// keys before the focused button does; that is how keyboard shortcuts reach frmScoreboard from
	/// this screen.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal class frmController : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the component container
			// throws.
			try
			{
				// components stays null if InitializeComponent never ran, and when disposing is
				// false (finalizer path) managed components must not be touched, so both
				// conditions are required.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created in frmController_Load; it stays null until then, and frmController_SizeChanged
		/// does nothing while it is null, so size changes raised during construction are ignored.
		/// </summary>
		private GALRARIX.Common.Stretch m_oStretch;
		/// <summary>
		/// Created in frmController_Load and saved in frmController_FormClosed, which checks for
		/// null in case the form closes before Load has run.
		/// </summary>
		private GALRARIX.Common.WindowState m_oWindowState;
		/// <summary>
		/// Built in the constructor, before InitializeComponent, so it already exists whenever
		/// SizeChanged reaches the Cover/Uncover calls.
		/// </summary>
		private GALRARIX.Common.RedrawCover m_oCover;
		/// <summary>
		/// The three TextAutoSize helpers are created together at the end of Load; SizeChanged
		/// tests only tasTitle and relies on the other two being set at the same time.
		/// </summary>
		private GALRARIX.Common.TextAutoSize tasTitle;
		private GALRARIX.Common.TextAutoSize tasTeamNames;
		private GALRARIX.Common.TextAutoSize tasSetsWon;
		/// <summary>
		/// Handlers are subscribed before InitializeComponent, so size changes caused by setting
		/// ClientSize there already reach frmController_SizeChanged, which returns early because
		/// m_oStretch is still null.
		/// </summary>
		public frmController()
		{
			FormClosed += frmController_FormClosed;
			KeyDown += frmController_KeyDown;
			KeyUp += frmController_KeyUp;
			PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			Load += frmController_Load;
			SizeChanged += frmController_SizeChanged;
			FormClosing += frmController_FormClosing;

			// RedrawCover takes its target by ref and `this` cannot be passed by ref, hence the
			// local copy.
			System.Windows.Forms.Control coverTarget = this;
			m_oCover = new RedrawCover(ref coverTarget);
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmController));
			this.picScoreboard = new System.Windows.Forms.PictureBox();
			this.picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
			this.lblTeamNameVisitor = new System.Windows.Forms.Label();
			this.tmrReg = new System.Windows.Forms.Timer(this.components);
			this.lblPossVisitor = new System.Windows.Forms.Label();
			this.lblPossHome = new System.Windows.Forms.Label();
			this.picTeamLogoHome = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTeamNameHome = new System.Windows.Forms.Label();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.tmrClocks = new System.Windows.Forms.Timer(this.components);
			this.lednScoreVisitor = new GALRARIX.LED.LEDNumber();
			this.lednScoreHome = new GALRARIX.LED.LEDNumber();
			this.shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.tsPeriodTime = new GALRARIX.Options.TimeSelect();
			this.MyHighlight = new GALRARIX.Common.Highlight();
			this.btnScoreHomePlus1 = new System.Windows.Forms.Button();
			this.btnScoreHomeMinus1 = new System.Windows.Forms.Button();
			this.btnScoreVisitorMinus1 = new System.Windows.Forms.Button();
			this.btnScoreVisitorPlus1 = new System.Windows.Forms.Button();
			this.btnPeriodStartStop = new System.Windows.Forms.Button();
			this.btnPeriodReset = new System.Windows.Forms.Button();
			this.btnPeriodSet = new System.Windows.Forms.Button();
			this.btnNewGame = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnGameClock = new System.Windows.Forms.Button();
			this.lblSetsWon = new System.Windows.Forms.Label();
			this.lednGamesWonV = new GALRARIX.LED.LEDNumber();
			this.lednGamesWonH = new GALRARIX.LED.LEDNumber();
			this.btnGamesWonHPlus1 = new System.Windows.Forms.Button();
			this.btnGamesWonVPlus1 = new System.Windows.Forms.Button();
			this.btnSetWon = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnOptions = new System.Windows.Forms.Button();
			this.btnBuzzer = new System.Windows.Forms.Button();
			this.btnGamesWonHMinus1 = new System.Windows.Forms.Button();
			this.btnGamesWonVMinus1 = new System.Windows.Forms.Button();
			this.btnTimeOut = new System.Windows.Forms.Button();
			this.lblTimeout = new System.Windows.Forms.Label();
			this.ledtPeriodTime = new GALRARIX.LED.LEDTime();
			((System.ComponentModel.ISupportInitialize)this.picScoreboard).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoVisitor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoHome).BeginInit();
			this.SuspendLayout();
			//
			//picScoreboard
			//
			this.picScoreboard.Location = new System.Drawing.Point(389, 414);
			this.picScoreboard.Name = "picScoreboard";
			this.picScoreboard.Size = new System.Drawing.Size(177, 52);
			this.picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboard.TabIndex = 62;
			this.picScoreboard.TabStop = false;
			//
			//picTeamLogoVisitor
			//
			this.picTeamLogoVisitor.Location = new System.Drawing.Point(803, 92);
			this.picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			this.picTeamLogoVisitor.Size = new System.Drawing.Size(125, 145);
			this.picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoVisitor.TabIndex = 47;
			this.picTeamLogoVisitor.TabStop = false;
			//
			//lblTeamNameVisitor
			//
			this.lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 23.25f);
			this.lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameVisitor.Location = new System.Drawing.Point(723, 279);
			this.lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			this.lblTeamNameVisitor.Size = new System.Drawing.Size(204, 36);
			this.lblTeamNameVisitor.TabIndex = 46;
			this.lblTeamNameVisitor.Text = "Team 1 Kicks g";
			this.lblTeamNameVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameVisitor.UseMnemonic = false;
			//
			//tmrReg
			//
			this.tmrReg.Interval = 240000;
			//
			//lblPossVisitor
			//
			this.lblPossVisitor.AutoSize = true;
			this.lblPossVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
			this.lblPossVisitor.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblPossVisitor.Location = new System.Drawing.Point(595, 252);
			this.lblPossVisitor.Name = "lblPossVisitor";
			this.lblPossVisitor.Size = new System.Drawing.Size(36, 37);
			this.lblPossVisitor.TabIndex = 45;
			this.lblPossVisitor.Text = ">";
			//
			//lblPossHome
			//
			this.lblPossHome.AutoSize = true;
			this.lblPossHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
			this.lblPossHome.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblPossHome.Location = new System.Drawing.Point(322, 252);
			this.lblPossHome.Name = "lblPossHome";
			this.lblPossHome.Size = new System.Drawing.Size(36, 37);
			this.lblPossHome.TabIndex = 44;
			this.lblPossHome.Text = "<";
			//
			//picTeamLogoHome
			//
			this.picTeamLogoHome.Location = new System.Drawing.Point(24, 92);
			this.picTeamLogoHome.Name = "picTeamLogoHome";
			this.picTeamLogoHome.Size = new System.Drawing.Size(125, 145);
			this.picTeamLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoHome.TabIndex = 43;
			this.picTeamLogoHome.TabStop = false;
			//
			//lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 42f);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(8, 3);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(937, 70);
			this.lblTitle.TabIndex = 42;
			this.lblTitle.Text = "Northfieldg Sports Arena";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTitle.UseMnemonic = false;
			//
			//lblTeamNameHome
			//
			this.lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 23.25f);
			this.lblTeamNameHome.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameHome.Location = new System.Drawing.Point(26, 279);
			this.lblTeamNameHome.Name = "lblTeamNameHome";
			this.lblTeamNameHome.Size = new System.Drawing.Size(204, 36);
			this.lblTeamNameHome.TabIndex = 39;
			this.lblTeamNameHome.Text = "Team 1 Kicks g";
			this.lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameHome.UseMnemonic = false;
			//
			//lblCreatedBy
			//
			this.lblCreatedBy.AutoSize = true;
			this.lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lblCreatedBy.ForeColor = System.Drawing.Color.White;
			this.lblCreatedBy.Location = new System.Drawing.Point(373, 256);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(206, 20);
			this.lblCreatedBy.TabIndex = 38;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.UseMnemonic = false;
			//
			//tmrClocks
			//
			this.tmrClocks.Enabled = true;
			this.tmrClocks.Interval = 50;
			//
			//lednScoreVisitor
			//
			this.lednScoreVisitor.BackColor = System.Drawing.Color.Black;
			this.lednScoreVisitor.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lednScoreVisitor.FontSize = 90;
			this.lednScoreVisitor.ForeColor = System.Drawing.Color.Red;
			this.lednScoreVisitor.Location = new System.Drawing.Point(797, 321);
			this.lednScoreVisitor.MaxValue = 99;
			this.lednScoreVisitor.Name = "lednScoreVisitor";
			this.lednScoreVisitor.PaddingHoriz = 6;
			this.lednScoreVisitor.PaddingVertical = 6;
			this.lednScoreVisitor.Size = new System.Drawing.Size(130, 102);
			this.lednScoreVisitor.Spacing = 18;
			this.lednScoreVisitor.TabIndex = 4;
			this.lednScoreVisitor.Text = "88";
			//
			//lednScoreHome
			//
			this.lednScoreHome.BackColor = System.Drawing.Color.Black;
			this.lednScoreHome.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lednScoreHome.FontSize = 90;
			this.lednScoreHome.ForeColor = System.Drawing.Color.Red;
			this.lednScoreHome.Location = new System.Drawing.Point(26, 321);
			this.lednScoreHome.MaxValue = 99;
			this.lednScoreHome.Name = "lednScoreHome";
			this.lednScoreHome.PaddingHoriz = 6;
			this.lednScoreHome.PaddingVertical = 6;
			this.lednScoreHome.Size = new System.Drawing.Size(130, 102);
			this.lednScoreHome.Spacing = 18;
			this.lednScoreHome.TabIndex = 1;
			this.lednScoreHome.Text = "88";
			//
			//shpOuter
			//
			this.shpOuter.BorderColor = System.Drawing.Color.White;
			this.shpOuter.BorderWidth = 7;
			this.shpOuter.Location = new System.Drawing.Point(12, 80);
			this.shpOuter.Name = "shpOuter";
			this.shpOuter.SelectionColor = System.Drawing.Color.Transparent;
			this.shpOuter.Size = new System.Drawing.Size(928, 444);
			//
			//shpInner
			//
			this.shpInner.BorderColor = System.Drawing.Color.White;
			this.shpInner.BorderWidth = 7;
			this.shpInner.CornerRadius = 15;
			this.shpInner.Location = new System.Drawing.Point(162, 80);
			this.shpInner.Name = "shpInner";
			this.shpInner.SelectionColor = System.Drawing.Color.Transparent;
			this.shpInner.Size = new System.Drawing.Size(629, 156);
			//
			//ShapeContainer1
			//
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.shpInner,
			this.shpOuter
		});
			this.ShapeContainer1.Size = new System.Drawing.Size(952, 532);
			this.ShapeContainer1.TabIndex = 64;
			this.ShapeContainer1.TabStop = false;
			//
			//tsPeriodTime
			//
			this.tsPeriodTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsPeriodTime.BackColor = System.Drawing.Color.Transparent;
			this.tsPeriodTime.BoxWidthHours = 83;
			this.tsPeriodTime.BoxWidthMinutes = 83;
			this.tsPeriodTime.BoxWidthSeconds = 106;
			this.tsPeriodTime.ForeColor = System.Drawing.Color.White;
			this.tsPeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Bold);
			this.tsPeriodTime.LabelWidth = 239;
			this.tsPeriodTime.Location = new System.Drawing.Point(249, 186);
			this.tsPeriodTime.MaxHours = 0;
			this.tsPeriodTime.MaxMinutes = 99;
			this.tsPeriodTime.MaxSeconds = new decimal(new int[] {
			599,
			0,
			0,
			65536
		});
			this.tsPeriodTime.Name = "tsPeriodTime";
			this.tsPeriodTime.SecondsDecimals = 1;
			this.tsPeriodTime.Size = new System.Drawing.Size(451, 41);
			this.tsPeriodTime.TabIndex = 70;
			this.tsPeriodTime.TabStop = false;
			this.tsPeriodTime.Time = System.TimeSpan.Parse("00:00:00");
			this.tsPeriodTime.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.tsPeriodTime.TimeLabel = "Game Time:";
			//
			//MyHighlight
			//
			this.MyHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.MyHighlight.HideHighlight = false;
			this.MyHighlight.Location = new System.Drawing.Point(296, 476);
			this.MyHighlight.Name = "MyHighlight";
			this.MyHighlight.Size = new System.Drawing.Size(48, 39);
			this.MyHighlight.TabIndex = 48;
			this.MyHighlight.TabStop = false;
			this.MyHighlight.Thickness = 0;
			this.MyHighlight.ThicknessProportion = 1;
			//
			//btnScoreHomePlus1
			//
			this.btnScoreHomePlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnScoreHomePlus1.Location = new System.Drawing.Point(165, 321);
			this.btnScoreHomePlus1.Name = "btnScoreHomePlus1";
			this.btnScoreHomePlus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreHomePlus1.TabIndex = 72;
			this.btnScoreHomePlus1.TabStop = false;
			this.btnScoreHomePlus1.Text = "+ 1";
			this.btnScoreHomePlus1.UseVisualStyleBackColor = true;
			//
			//btnScoreHomeMinus1
			//
			this.btnScoreHomeMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnScoreHomeMinus1.Location = new System.Drawing.Point(165, 364);
			this.btnScoreHomeMinus1.Name = "btnScoreHomeMinus1";
			this.btnScoreHomeMinus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreHomeMinus1.TabIndex = 74;
			this.btnScoreHomeMinus1.TabStop = false;
			this.btnScoreHomeMinus1.Text = "- 1";
			this.btnScoreHomeMinus1.UseVisualStyleBackColor = true;
			//
			//btnScoreVisitorMinus1
			//
			this.btnScoreVisitorMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnScoreVisitorMinus1.Location = new System.Drawing.Point(723, 364);
			this.btnScoreVisitorMinus1.Name = "btnScoreVisitorMinus1";
			this.btnScoreVisitorMinus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreVisitorMinus1.TabIndex = 77;
			this.btnScoreVisitorMinus1.TabStop = false;
			this.btnScoreVisitorMinus1.Text = "- 1";
			this.btnScoreVisitorMinus1.UseVisualStyleBackColor = true;
			//
			//btnScoreVisitorPlus1
			//
			this.btnScoreVisitorPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnScoreVisitorPlus1.Location = new System.Drawing.Point(723, 321);
			this.btnScoreVisitorPlus1.Name = "btnScoreVisitorPlus1";
			this.btnScoreVisitorPlus1.Size = new System.Drawing.Size(65, 37);
			this.btnScoreVisitorPlus1.TabIndex = 75;
			this.btnScoreVisitorPlus1.TabStop = false;
			this.btnScoreVisitorPlus1.Text = "+ 1";
			this.btnScoreVisitorPlus1.UseVisualStyleBackColor = true;
			//
			//btnPeriodStartStop
			//
			this.btnPeriodStartStop.BackColor = System.Drawing.Color.Transparent;
			this.btnPeriodStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnPeriodStartStop.Location = new System.Drawing.Point(616, 89);
			this.btnPeriodStartStop.Name = "btnPeriodStartStop";
			this.btnPeriodStartStop.Size = new System.Drawing.Size(158, 43);
			this.btnPeriodStartStop.TabIndex = 87;
			this.btnPeriodStartStop.TabStop = false;
			this.btnPeriodStartStop.Text = "Start / Stop";
			this.btnPeriodStartStop.UseVisualStyleBackColor = false;
			//
			//btnPeriodReset
			//
			this.btnPeriodReset.BackColor = System.Drawing.Color.Transparent;
			this.btnPeriodReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnPeriodReset.Location = new System.Drawing.Point(616, 137);
			this.btnPeriodReset.Name = "btnPeriodReset";
			this.btnPeriodReset.Size = new System.Drawing.Size(158, 43);
			this.btnPeriodReset.TabIndex = 88;
			this.btnPeriodReset.TabStop = false;
			this.btnPeriodReset.Text = "Reset";
			this.btnPeriodReset.UseVisualStyleBackColor = false;
			//
			//btnPeriodSet
			//
			this.btnPeriodSet.BackColor = System.Drawing.Color.Transparent;
			this.btnPeriodSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnPeriodSet.Location = new System.Drawing.Point(706, 186);
			this.btnPeriodSet.Name = "btnPeriodSet";
			this.btnPeriodSet.Size = new System.Drawing.Size(68, 41);
			this.btnPeriodSet.TabIndex = 89;
			this.btnPeriodSet.TabStop = false;
			this.btnPeriodSet.Text = "Set";
			this.btnPeriodSet.UseVisualStyleBackColor = false;
			//
			//btnNewGame
			//
			this.btnNewGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnNewGame.Location = new System.Drawing.Point(479, 472);
			this.btnNewGame.Name = "btnNewGame";
			this.btnNewGame.Size = new System.Drawing.Size(119, 43);
			this.btnNewGame.TabIndex = 90;
			this.btnNewGame.TabStop = false;
			this.btnNewGame.Text = "New Match";
			this.btnNewGame.UseVisualStyleBackColor = true;
			//
			//btnExit
			//
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnExit.Location = new System.Drawing.Point(798, 472);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(119, 43);
			this.btnExit.TabIndex = 91;
			this.btnExit.TabStop = false;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			//
			//btnGameClock
			//
			this.btnGameClock.BackColor = System.Drawing.Color.Transparent;
			this.btnGameClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnGameClock.Location = new System.Drawing.Point(178, 89);
			this.btnGameClock.Name = "btnGameClock";
			this.btnGameClock.Size = new System.Drawing.Size(158, 43);
			this.btnGameClock.TabIndex = 93;
			this.btnGameClock.TabStop = false;
			this.btnGameClock.Text = "Game / Clock";
			this.btnGameClock.UseVisualStyleBackColor = false;
			//
			//lblSetsWon
			//
			this.lblSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
			this.lblSetsWon.ForeColor = System.Drawing.Color.White;
			this.lblSetsWon.Location = new System.Drawing.Point(385, 286);
			this.lblSetsWon.Name = "lblSetsWon";
			this.lblSetsWon.Size = new System.Drawing.Size(182, 29);
			this.lblSetsWon.TabIndex = 95;
			this.lblSetsWon.Text = "Sets Won";
			this.lblSetsWon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSetsWon.UseMnemonic = false;
			//
			//lednGamesWonV
			//
			this.lednGamesWonV.BackColor = System.Drawing.Color.Black;
			this.lednGamesWonV.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGamesWonV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lednGamesWonV.FontSize = 75;
			this.lednGamesWonV.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednGamesWonV.Location = new System.Drawing.Point(515, 323);
			this.lednGamesWonV.MaxValue = 9;
			this.lednGamesWonV.Name = "lednGamesWonV";
			this.lednGamesWonV.PaddingHoriz = 5;
			this.lednGamesWonV.PaddingVertical = 5;
			this.lednGamesWonV.Size = new System.Drawing.Size(52, 85);
			this.lednGamesWonV.Spacing = 10;
			this.lednGamesWonV.TabIndex = 3;
			this.lednGamesWonV.Text = "8";
			//
			//lednGamesWonH
			//
			this.lednGamesWonH.BackColor = System.Drawing.Color.Black;
			this.lednGamesWonH.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGamesWonH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lednGamesWonH.FontSize = 75;
			this.lednGamesWonH.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednGamesWonH.Location = new System.Drawing.Point(385, 323);
			this.lednGamesWonH.MaxValue = 9;
			this.lednGamesWonH.Name = "lednGamesWonH";
			this.lednGamesWonH.PaddingHoriz = 5;
			this.lednGamesWonH.PaddingVertical = 5;
			this.lednGamesWonH.Size = new System.Drawing.Size(52, 85);
			this.lednGamesWonH.Spacing = 10;
			this.lednGamesWonH.TabIndex = 2;
			this.lednGamesWonH.Text = "8";
			//
			//btnGamesWonHPlus1
			//
			this.btnGamesWonHPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnGamesWonHPlus1.Location = new System.Drawing.Point(314, 323);
			this.btnGamesWonHPlus1.Name = "btnGamesWonHPlus1";
			this.btnGamesWonHPlus1.Size = new System.Drawing.Size(65, 37);
			this.btnGamesWonHPlus1.TabIndex = 102;
			this.btnGamesWonHPlus1.TabStop = false;
			this.btnGamesWonHPlus1.Text = "+ 1";
			this.btnGamesWonHPlus1.UseVisualStyleBackColor = true;
			//
			//btnGamesWonVPlus1
			//
			this.btnGamesWonVPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnGamesWonVPlus1.Location = new System.Drawing.Point(573, 323);
			this.btnGamesWonVPlus1.Name = "btnGamesWonVPlus1";
			this.btnGamesWonVPlus1.Size = new System.Drawing.Size(65, 37);
			this.btnGamesWonVPlus1.TabIndex = 103;
			this.btnGamesWonVPlus1.TabStop = false;
			this.btnGamesWonVPlus1.Text = "+ 1";
			this.btnGamesWonVPlus1.UseVisualStyleBackColor = true;
			//
			//btnSetWon
			//
			this.btnSetWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnSetWon.Location = new System.Drawing.Point(354, 472);
			this.btnSetWon.Name = "btnSetWon";
			this.btnSetWon.Size = new System.Drawing.Size(119, 43);
			this.btnSetWon.TabIndex = 104;
			this.btnSetWon.TabStop = false;
			this.btnSetWon.Text = "Set Won";
			this.btnSetWon.UseVisualStyleBackColor = true;
			//
			//btnHelp
			//
			this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnHelp.Location = new System.Drawing.Point(35, 472);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(119, 43);
			this.btnHelp.TabIndex = 105;
			this.btnHelp.TabStop = false;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			//
			//btnOptions
			//
			this.btnOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnOptions.Location = new System.Drawing.Point(160, 472);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(119, 43);
			this.btnOptions.TabIndex = 106;
			this.btnOptions.TabStop = false;
			this.btnOptions.Text = "Options";
			this.btnOptions.UseVisualStyleBackColor = true;
			//
			//btnBuzzer
			//
			this.btnBuzzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnBuzzer.Location = new System.Drawing.Point(673, 472);
			this.btnBuzzer.Name = "btnBuzzer";
			this.btnBuzzer.Size = new System.Drawing.Size(119, 43);
			this.btnBuzzer.TabIndex = 107;
			this.btnBuzzer.TabStop = false;
			this.btnBuzzer.Text = "Buzzer";
			this.btnBuzzer.UseVisualStyleBackColor = true;
			//
			//btnGamesWonHMinus1
			//
			this.btnGamesWonHMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnGamesWonHMinus1.Location = new System.Drawing.Point(314, 366);
			this.btnGamesWonHMinus1.Name = "btnGamesWonHMinus1";
			this.btnGamesWonHMinus1.Size = new System.Drawing.Size(65, 37);
			this.btnGamesWonHMinus1.TabIndex = 108;
			this.btnGamesWonHMinus1.TabStop = false;
			this.btnGamesWonHMinus1.Text = "- 1";
			this.btnGamesWonHMinus1.UseVisualStyleBackColor = true;
			//
			//btnGamesWonVMinus1
			//
			this.btnGamesWonVMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnGamesWonVMinus1.Location = new System.Drawing.Point(573, 366);
			this.btnGamesWonVMinus1.Name = "btnGamesWonVMinus1";
			this.btnGamesWonVMinus1.Size = new System.Drawing.Size(65, 37);
			this.btnGamesWonVMinus1.TabIndex = 109;
			this.btnGamesWonVMinus1.TabStop = false;
			this.btnGamesWonVMinus1.Text = "- 1";
			this.btnGamesWonVMinus1.UseVisualStyleBackColor = true;
			//
			//btnTimeOut
			//
			this.btnTimeOut.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnTimeOut.Location = new System.Drawing.Point(178, 138);
			this.btnTimeOut.Name = "btnTimeOut";
			this.btnTimeOut.Size = new System.Drawing.Size(158, 43);
			this.btnTimeOut.TabIndex = 110;
			this.btnTimeOut.TabStop = false;
			this.btnTimeOut.Text = "Timeout";
			this.btnTimeOut.UseVisualStyleBackColor = true;
			//
			//lblTimeout
			//
			this.lblTimeout.AutoSize = true;
			this.lblTimeout.BackColor = System.Drawing.Color.Black;
			this.lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lblTimeout.ForeColor = System.Drawing.Color.Red;
			this.lblTimeout.Location = new System.Drawing.Point(178, 188);
			this.lblTimeout.Name = "lblTimeout";
			this.lblTimeout.Size = new System.Drawing.Size(55, 36);
			this.lblTimeout.TabIndex = 111;
			this.lblTimeout.Text = "TO";
			this.lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblTimeout.Visible = false;
			//
			//ledtPeriodTime
			//
			this.ledtPeriodTime.BackColor = System.Drawing.Color.Black;
			this.ledtPeriodTime.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.ledtPeriodTime.FontSize = 80;
			this.ledtPeriodTime.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtPeriodTime.Location = new System.Drawing.Point(351, 89);
			this.ledtPeriodTime.Name = "ledtPeriodTime";
			this.ledtPeriodTime.PaddingHoriz = 4;
			this.ledtPeriodTime.PaddingSeparator = 12;
			this.ledtPeriodTime.PaddingVertical = 4;
			this.ledtPeriodTime.Parts = new long[] {
			99,
			99
		};
			this.ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
			this.ledtPeriodTime.ShowSeparators = true;
			this.ledtPeriodTime.Size = new System.Drawing.Size(251, 88);
			this.ledtPeriodTime.Spacing = 17;
			this.ledtPeriodTime.TabIndex = 0;
			this.ledtPeriodTime.Text = "59:59";
			this.ledtPeriodTime.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//frmController
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.ClientSize = new System.Drawing.Size(952, 532);
			this.Controls.Add(this.lblTimeout);
			this.Controls.Add(this.btnTimeOut);
			this.Controls.Add(this.btnGamesWonVMinus1);
			this.Controls.Add(this.btnGamesWonHMinus1);
			this.Controls.Add(this.btnBuzzer);
			this.Controls.Add(this.btnOptions);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnSetWon);
			this.Controls.Add(this.btnGamesWonVPlus1);
			this.Controls.Add(this.btnGamesWonHPlus1);
			this.Controls.Add(this.lednGamesWonV);
			this.Controls.Add(this.lednGamesWonH);
			this.Controls.Add(this.lblSetsWon);
			this.Controls.Add(this.btnGameClock);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnNewGame);
			this.Controls.Add(this.btnPeriodSet);
			this.Controls.Add(this.btnPeriodReset);
			this.Controls.Add(this.btnPeriodStartStop);
			this.Controls.Add(this.btnScoreVisitorMinus1);
			this.Controls.Add(this.btnScoreVisitorPlus1);
			this.Controls.Add(this.btnScoreHomeMinus1);
			this.Controls.Add(this.btnScoreHomePlus1);
			this.Controls.Add(this.tsPeriodTime);
			this.Controls.Add(this.picScoreboard);
			this.Controls.Add(this.picTeamLogoVisitor);
			this.Controls.Add(this.picTeamLogoHome);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblTeamNameHome);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lednScoreVisitor);
			this.Controls.Add(this.lednScoreHome);
			this.Controls.Add(this.ledtPeriodTime);
			this.Controls.Add(this.MyHighlight);
			this.Controls.Add(this.lblTeamNameVisitor);
			this.Controls.Add(this.lblPossVisitor);
			this.Controls.Add(this.lblPossHome);
			this.Controls.Add(this.ShapeContainer1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "frmController";
			this.Text = "Control Screen - Volleyball Scoreboard Standard";
			((System.ComponentModel.ISupportInitialize)this.picScoreboard).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoVisitor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoHome).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Every control property follows one pattern: the getter returns the backing field and the
		/// setter, marked Synchronized, locks on the form instance while swapping the field; this
		/// one wires no events.
		/// </summary>
		internal virtual System.Windows.Forms.PictureBox picScoreboard
		{
			get
			{
				return _picScoreboard;
			}
			// MethodImplOptions.Synchronized on an instance member takes a lock on the form object
			// for the duration of the setter.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboard = value;
			}
		}
		private System.Windows.Forms.PictureBox _picScoreboard;
		internal virtual Highlight MyHighlight
		{
			get
			{
				return _MyHighlight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyHighlight = value;
			}
		}
		private Highlight _MyHighlight;
		internal virtual System.Windows.Forms.PictureBox picTeamLogoVisitor
		{
			get
			{
				return _picTeamLogoVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoVisitor = value;
			}
		}
		private System.Windows.Forms.PictureBox _picTeamLogoVisitor;
		internal virtual System.Windows.Forms.Label lblTeamNameVisitor
		{
			get
			{
				return _lblTeamNameVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameVisitor = value;
			}
		}
		private System.Windows.Forms.Label _lblTeamNameVisitor;
		/// <summary>
		/// The interval of 240000 ms is four minutes; InitializeComponent does not set Enabled, so
		/// the timer starts stopped.
		/// </summary>
		internal virtual System.Windows.Forms.Timer tmrReg
		{
			get
			{
				return _tmrReg;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tmrReg = value;
			}
		}
		private System.Windows.Forms.Timer _tmrReg;
		internal virtual System.Windows.Forms.Label lblPossVisitor
		{
			get
			{
				return _lblPossVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Removing the handler from the old label before storing the new one keeps a
				// replaced label from still calling lblPossVisitor_Click; the null checks let null
				// be assigned to detach it.
				EventHandler clickHandler = lblPossVisitor_Click;
				if (_lblPossVisitor != null)
				{
					_lblPossVisitor.Click -= clickHandler;
				}
				_lblPossVisitor = value;
				if (_lblPossVisitor != null)
				{
					_lblPossVisitor.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblPossVisitor;
		internal virtual System.Windows.Forms.Label lblPossHome
		{
			get
			{
				return _lblPossHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same swap pattern as lblPossVisitor, wiring lblPossHome_Click.
				EventHandler clickHandler = lblPossHome_Click;
				if (_lblPossHome != null)
				{
					_lblPossHome.Click -= clickHandler;
				}
				_lblPossHome = value;
				if (_lblPossHome != null)
				{
					_lblPossHome.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblPossHome;
		internal virtual System.Windows.Forms.PictureBox picTeamLogoHome
		{
			get
			{
				return _picTeamLogoHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoHome = value;
			}
		}
		private System.Windows.Forms.PictureBox _picTeamLogoHome;
		internal virtual System.Windows.Forms.Label lblTitle
		{
			get
			{
				return _lblTitle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTitle = value;
			}
		}
		private System.Windows.Forms.Label _lblTitle;
		internal virtual System.Windows.Forms.Label lblTeamNameHome
		{
			get
			{
				return _lblTeamNameHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameHome = value;
			}
		}
		private System.Windows.Forms.Label _lblTeamNameHome;
		internal virtual System.Windows.Forms.Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Clicking this centre label calls lblCreatedBy_Click, which clears the side
				// markers on the scoreboard.
				EventHandler clickHandler = lblCreatedBy_Click;
				if (_lblCreatedBy != null)
				{
					_lblCreatedBy.Click -= clickHandler;
				}
				_lblCreatedBy = value;
				if (_lblCreatedBy != null)
				{
					_lblCreatedBy.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblCreatedBy;
		/// <summary>
		/// InitializeComponent creates this timer enabled at 50 ms, i.e. up to 20 ticks a second;
		/// the setter attaches no Tick handler, so any code that needs the ticks must subscribe
		/// itself.
		/// </summary>
		internal virtual System.Windows.Forms.Timer tmrClocks
		{
			get
			{
				return _tmrClocks;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tmrClocks = value;
			}
		}
		private System.Windows.Forms.Timer _tmrClocks;
		internal virtual LEDNumber lednScoreVisitor
		{
			get
			{
				return _lednScoreVisitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Entering this readout calls HighlightElement_Enter, which moves the highlight
				// onto this control; the LED properties differ from the button properties in
				// wiring only Enter.
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednScoreVisitor != null)
				{
					_lednScoreVisitor.Enter -= enterHandler;
				}
				_lednScoreVisitor = value;
				if (_lednScoreVisitor != null)
				{
					_lednScoreVisitor.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednScoreVisitor;
		internal virtual LEDNumber lednScoreHome
		{
			get
			{
				return _lednScoreHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same Enter wiring as the visitor score readout.
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednScoreHome != null)
				{
					_lednScoreHome.Enter -= enterHandler;
				}
				_lednScoreHome = value;
				if (_lednScoreHome != null)
				{
					_lednScoreHome.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednScoreHome;
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter
		{
			get
			{
				return _shpOuter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The shapes get both the arrow-key preview hook and the highlight-clearing Enter
				// handler, like the buttons, but no Click handler.
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_shpOuter != null)
				{
					_shpOuter.PreviewKeyDown -= previewKeyDownHandler;
					_shpOuter.Enter -= enterHandler;
				}
				_shpOuter = value;
				if (_shpOuter != null)
				{
					_shpOuter.PreviewKeyDown += previewKeyDownHandler;
					_shpOuter.Enter += enterHandler;
				}
			}
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpOuter;
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner
		{
			get
			{
				return _shpInner;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same pair of handlers as shpOuter.
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_shpInner != null)
				{
					_shpInner.PreviewKeyDown -= previewKeyDownHandler;
					_shpInner.Enter -= enterHandler;
				}
				_shpInner = value;
				if (_shpInner != null)
				{
					_shpInner.PreviewKeyDown += previewKeyDownHandler;
					_shpInner.Enter += enterHandler;
				}
			}
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpInner;
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Holds the two RectangleShapes; ScaleControl passes it to
				// CommonFunctions.ScaleShapes and assigns it back through this setter.
				_ShapeContainer1 = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
		internal virtual TimeSelect tsPeriodTime
		{
			get
			{
				return _tsPeriodTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Only Enter is wired, so the time selector clears the highlight but gets no
				// PreviewKeyDown hook and its arrow keys are not forced to be input keys.
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_tsPeriodTime != null)
				{
					_tsPeriodTime.Enter -= enterHandler;
				}
				_tsPeriodTime = value;
				if (_tsPeriodTime != null)
				{
					_tsPeriodTime.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.Options.TimeSelect _tsPeriodTime;
		internal virtual System.Windows.Forms.Button btnScoreHomePlus1
		{
			get
			{
				return _btnScoreHomePlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Each button property wires three handlers: Click for its action,
				// ArrowKeys_PreviewKeyDown so arrow keys reach the form's KeyDown instead of
				// moving focus between buttons, and HighlightNothing_Enter so focusing the button
				// hides the highlight.
				EventHandler clickHandler = btnScoreHomePlus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnScoreHomePlus1 != null)
				{
					_btnScoreHomePlus1.Click -= clickHandler;
					_btnScoreHomePlus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnScoreHomePlus1.Enter -= enterHandler;
				}
				_btnScoreHomePlus1 = value;
				if (_btnScoreHomePlus1 != null)
				{
					_btnScoreHomePlus1.Click += clickHandler;
					_btnScoreHomePlus1.PreviewKeyDown += previewKeyDownHandler;
					_btnScoreHomePlus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnScoreHomePlus1;
		internal virtual System.Windows.Forms.Button btnScoreHomeMinus1
		{
			get
			{
				return _btnScoreHomeMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same three-handler wiring, with the click going to the scoreboard's home score
				// decrement.
				EventHandler clickHandler = btnScoreHomeMinus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnScoreHomeMinus1 != null)
				{
					_btnScoreHomeMinus1.Click -= clickHandler;
					_btnScoreHomeMinus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnScoreHomeMinus1.Enter -= enterHandler;
				}
				_btnScoreHomeMinus1 = value;
				if (_btnScoreHomeMinus1 != null)
				{
					_btnScoreHomeMinus1.Click += clickHandler;
					_btnScoreHomeMinus1.PreviewKeyDown += previewKeyDownHandler;
					_btnScoreHomeMinus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnScoreHomeMinus1;
		internal virtual System.Windows.Forms.Button btnScoreVisitorMinus1
		{
			get
			{
				return _btnScoreVisitorMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same three-handler wiring, with the click going to the visitor score decrement.
				EventHandler clickHandler = btnScoreVisitorMinus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnScoreVisitorMinus1 != null)
				{
					_btnScoreVisitorMinus1.Click -= clickHandler;
					_btnScoreVisitorMinus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnScoreVisitorMinus1.Enter -= enterHandler;
				}
				_btnScoreVisitorMinus1 = value;
				if (_btnScoreVisitorMinus1 != null)
				{
					_btnScoreVisitorMinus1.Click += clickHandler;
					_btnScoreVisitorMinus1.PreviewKeyDown += previewKeyDownHandler;
					_btnScoreVisitorMinus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnScoreVisitorMinus1;
		internal virtual System.Windows.Forms.Button btnScoreVisitorPlus1
		{
			get
			{
				return _btnScoreVisitorPlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same three-handler wiring, with the click going to the visitor score increment.
				EventHandler clickHandler = btnScoreVisitorPlus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnScoreVisitorPlus1 != null)
				{
					_btnScoreVisitorPlus1.Click -= clickHandler;
					_btnScoreVisitorPlus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnScoreVisitorPlus1.Enter -= enterHandler;
				}
				_btnScoreVisitorPlus1 = value;
				if (_btnScoreVisitorPlus1 != null)
				{
					_btnScoreVisitorPlus1.Click += clickHandler;
					_btnScoreVisitorPlus1.PreviewKeyDown += previewKeyDownHandler;
					_btnScoreVisitorPlus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnScoreVisitorPlus1;
		internal virtual System.Windows.Forms.Button btnPeriodStartStop
		{
			get
			{
				return _btnPeriodStartStop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click toggles the period clock on the scoreboard through PeriodClockStartStop.
				EventHandler clickHandler = btnPeriodStartStop_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnPeriodStartStop != null)
				{
					_btnPeriodStartStop.Click -= clickHandler;
					_btnPeriodStartStop.PreviewKeyDown -= previewKeyDownHandler;
					_btnPeriodStartStop.Enter -= enterHandler;
				}
				_btnPeriodStartStop = value;
				if (_btnPeriodStartStop != null)
				{
					_btnPeriodStartStop.Click += clickHandler;
					_btnPeriodStartStop.PreviewKeyDown += previewKeyDownHandler;
					_btnPeriodStartStop.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnPeriodStartStop;
		internal virtual System.Windows.Forms.Button btnPeriodReset
		{
			get
			{
				return _btnPeriodReset;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click calls the scoreboard's PeriodClockReset.
				EventHandler clickHandler = btnPeriodReset_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnPeriodReset != null)
				{
					_btnPeriodReset.Click -= clickHandler;
					_btnPeriodReset.PreviewKeyDown -= previewKeyDownHandler;
					_btnPeriodReset.Enter -= enterHandler;
				}
				_btnPeriodReset = value;
				if (_btnPeriodReset != null)
				{
					_btnPeriodReset.Click += clickHandler;
					_btnPeriodReset.PreviewKeyDown += previewKeyDownHandler;
					_btnPeriodReset.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnPeriodReset;
		internal virtual System.Windows.Forms.Button btnPeriodSet
		{
			get
			{
				return _btnPeriodSet;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click copies the time entered in tsPeriodTime to the scoreboard's clock.
				EventHandler clickHandler = btnPeriodSet_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnPeriodSet != null)
				{
					_btnPeriodSet.Click -= clickHandler;
					_btnPeriodSet.PreviewKeyDown -= previewKeyDownHandler;
					_btnPeriodSet.Enter -= enterHandler;
				}
				_btnPeriodSet = value;
				if (_btnPeriodSet != null)
				{
					_btnPeriodSet.Click += clickHandler;
					_btnPeriodSet.PreviewKeyDown += previewKeyDownHandler;
					_btnPeriodSet.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnPeriodSet;
		internal virtual System.Windows.Forms.Button btnNewGame
		{
			get
			{
				return _btnNewGame;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click calls NewGameWithPrompt on the scoreboard.
				EventHandler clickHandler = btnNewGame_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnNewGame != null)
				{
					_btnNewGame.Click -= clickHandler;
					_btnNewGame.PreviewKeyDown -= previewKeyDownHandler;
					_btnNewGame.Enter -= enterHandler;
				}
				_btnNewGame = value;
				if (_btnNewGame != null)
				{
					_btnNewGame.Click += clickHandler;
					_btnNewGame.PreviewKeyDown += previewKeyDownHandler;
					_btnNewGame.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnNewGame;
		internal virtual System.Windows.Forms.Button btnExit
		{
			get
			{
				return _btnExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click closes through frmScoreboard.CloseScoreboard rather than calling Close on
				// this form directly.
				EventHandler clickHandler = btnExit_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnExit != null)
				{
					_btnExit.Click -= clickHandler;
					_btnExit.PreviewKeyDown -= previewKeyDownHandler;
					_btnExit.Enter -= enterHandler;
				}
				_btnExit = value;
				if (_btnExit != null)
				{
					_btnExit.Click += clickHandler;
					_btnExit.PreviewKeyDown += previewKeyDownHandler;
					_btnExit.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnExit;
		internal virtual System.Windows.Forms.Button btnGameClock
		{
			get
			{
				return _btnGameClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click calls GameClockSwitch on the scoreboard.
				EventHandler clickHandler = btnGameClock_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnGameClock != null)
				{
					_btnGameClock.Click -= clickHandler;
					_btnGameClock.PreviewKeyDown -= previewKeyDownHandler;
					_btnGameClock.Enter -= enterHandler;
				}
				_btnGameClock = value;
				if (_btnGameClock != null)
				{
					_btnGameClock.Click += clickHandler;
					_btnGameClock.PreviewKeyDown += previewKeyDownHandler;
					_btnGameClock.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnGameClock;
		/// <summary>
		/// No events are wired; its font is resized by tasSetsWon.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblSetsWon
		{
			get
			{
				return _lblSetsWon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSetsWon = value;
			}
		}
		private System.Windows.Forms.Label _lblSetsWon;
		internal virtual LEDNumber lednGamesWonV
		{
			get
			{
				return _lednGamesWonV;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same Enter wiring as the score readouts, for the visitor sets-won digit.
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednGamesWonV != null)
				{
					_lednGamesWonV.Enter -= enterHandler;
				}
				_lednGamesWonV = value;
				if (_lednGamesWonV != null)
				{
					_lednGamesWonV.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednGamesWonV;
		internal virtual LEDNumber lednGamesWonH
		{
			get
			{
				return _lednGamesWonH;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same Enter wiring, for the home sets-won digit.
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednGamesWonH != null)
				{
					_lednGamesWonH.Enter -= enterHandler;
				}
				_lednGamesWonH = value;
				if (_lednGamesWonH != null)
				{
					_lednGamesWonH.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednGamesWonH;
		internal virtual System.Windows.Forms.Button btnGamesWonHPlus1
		{
			get
			{
				return _btnGamesWonHPlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click raises the home sets-won value on the scoreboard by one.
				EventHandler clickHandler = btnGamesWonHPlus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnGamesWonHPlus1 != null)
				{
					_btnGamesWonHPlus1.Click -= clickHandler;
					_btnGamesWonHPlus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnGamesWonHPlus1.Enter -= enterHandler;
				}
				_btnGamesWonHPlus1 = value;
				if (_btnGamesWonHPlus1 != null)
				{
					_btnGamesWonHPlus1.Click += clickHandler;
					_btnGamesWonHPlus1.PreviewKeyDown += previewKeyDownHandler;
					_btnGamesWonHPlus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnGamesWonHPlus1;
		internal virtual System.Windows.Forms.Button btnGamesWonVPlus1
		{
			get
			{
				return _btnGamesWonVPlus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click raises the visitor sets-won value on the scoreboard by one.
				EventHandler clickHandler = btnGamesWonVPlus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnGamesWonVPlus1 != null)
				{
					_btnGamesWonVPlus1.Click -= clickHandler;
					_btnGamesWonVPlus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnGamesWonVPlus1.Enter -= enterHandler;
				}
				_btnGamesWonVPlus1 = value;
				if (_btnGamesWonVPlus1 != null)
				{
					_btnGamesWonVPlus1.Click += clickHandler;
					_btnGamesWonVPlus1.PreviewKeyDown += previewKeyDownHandler;
					_btnGamesWonVPlus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnGamesWonVPlus1;
		internal virtual System.Windows.Forms.Button btnSetWon
		{
			get
			{
				return _btnSetWon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click calls SetWon on the scoreboard.
				EventHandler clickHandler = btnSetWon_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnSetWon != null)
				{
					_btnSetWon.Click -= clickHandler;
					_btnSetWon.PreviewKeyDown -= previewKeyDownHandler;
					_btnSetWon.Enter -= enterHandler;
				}
				_btnSetWon = value;
				if (_btnSetWon != null)
				{
					_btnSetWon.Click += clickHandler;
					_btnSetWon.PreviewKeyDown += previewKeyDownHandler;
					_btnSetWon.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnSetWon;
		internal virtual System.Windows.Forms.Button btnHelp
		{
			get
			{
				return _btnHelp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click calls ShowHelp on the scoreboard.
				EventHandler clickHandler = btnHelp_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnHelp != null)
				{
					_btnHelp.Click -= clickHandler;
					_btnHelp.PreviewKeyDown -= previewKeyDownHandler;
					_btnHelp.Enter -= enterHandler;
				}
				_btnHelp = value;
				if (_btnHelp != null)
				{
					_btnHelp.Click += clickHandler;
					_btnHelp.PreviewKeyDown += previewKeyDownHandler;
					_btnHelp.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnHelp;
		internal virtual System.Windows.Forms.Button btnOptions
		{
			get
			{
				return _btnOptions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The same three handlers as the other buttons, declared in a different order; the
				// order does not matter because each event receives only one of them.
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				EventHandler clickHandler = btnOptions_Click;
				if (_btnOptions != null)
				{
					_btnOptions.PreviewKeyDown -= previewKeyDownHandler;
					_btnOptions.Enter -= enterHandler;
					_btnOptions.Click -= clickHandler;
				}
				_btnOptions = value;
				if (_btnOptions != null)
				{
					_btnOptions.PreviewKeyDown += previewKeyDownHandler;
					_btnOptions.Enter += enterHandler;
					_btnOptions.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnOptions;
		internal virtual System.Windows.Forms.Button btnBuzzer
		{
			get
			{
				return _btnBuzzer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Uses MouseDown and MouseUp instead of Click, so the buzzer runs for as long as
				// the mouse button is held. Activating the button from the keyboard raises Click,
				// which has no handler here, so from this button only the mouse drives the buzzer.
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				MouseEventHandler mouseUpHandler = btnBuzzer_MouseUp;
				MouseEventHandler mouseDownHandler = btnBuzzer_MouseDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnBuzzer != null)
				{
					_btnBuzzer.PreviewKeyDown -= previewKeyDownHandler;
					_btnBuzzer.MouseUp -= mouseUpHandler;
					_btnBuzzer.MouseDown -= mouseDownHandler;
					_btnBuzzer.Enter -= enterHandler;
				}
				_btnBuzzer = value;
				if (_btnBuzzer != null)
				{
					_btnBuzzer.PreviewKeyDown += previewKeyDownHandler;
					_btnBuzzer.MouseUp += mouseUpHandler;
					_btnBuzzer.MouseDown += mouseDownHandler;
					_btnBuzzer.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnBuzzer;
		internal virtual System.Windows.Forms.Button btnGamesWonHMinus1
		{
			get
			{
				return _btnGamesWonHMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click lowers the home sets-won value on the scoreboard by one.
				EventHandler clickHandler = btnGamesWonHMinus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnGamesWonHMinus1 != null)
				{
					_btnGamesWonHMinus1.Click -= clickHandler;
					_btnGamesWonHMinus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnGamesWonHMinus1.Enter -= enterHandler;
				}
				_btnGamesWonHMinus1 = value;
				if (_btnGamesWonHMinus1 != null)
				{
					_btnGamesWonHMinus1.Click += clickHandler;
					_btnGamesWonHMinus1.PreviewKeyDown += previewKeyDownHandler;
					_btnGamesWonHMinus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnGamesWonHMinus1;
		internal virtual System.Windows.Forms.Button btnGamesWonVMinus1
		{
			get
			{
				return _btnGamesWonVMinus1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click lowers the visitor sets-won value on the scoreboard by one.
				EventHandler clickHandler = btnGamesWonVMinus1_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnGamesWonVMinus1 != null)
				{
					_btnGamesWonVMinus1.Click -= clickHandler;
					_btnGamesWonVMinus1.PreviewKeyDown -= previewKeyDownHandler;
					_btnGamesWonVMinus1.Enter -= enterHandler;
				}
				_btnGamesWonVMinus1 = value;
				if (_btnGamesWonVMinus1 != null)
				{
					_btnGamesWonVMinus1.Click += clickHandler;
					_btnGamesWonVMinus1.PreviewKeyDown += previewKeyDownHandler;
					_btnGamesWonVMinus1.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnGamesWonVMinus1;
		internal virtual System.Windows.Forms.Button btnTimeOut
		{
			get
			{
				return _btnTimeOut;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click calls TimeOutPressed on the scoreboard.
				EventHandler clickHandler = btnTimeOut_Click;
				PreviewKeyDownEventHandler previewKeyDownHandler = ArrowKeys_PreviewKeyDown;
				EventHandler enterHandler = HighlightNothing_Enter;
				if (_btnTimeOut != null)
				{
					_btnTimeOut.Click -= clickHandler;
					_btnTimeOut.PreviewKeyDown -= previewKeyDownHandler;
					_btnTimeOut.Enter -= enterHandler;
				}
				_btnTimeOut = value;
				if (_btnTimeOut != null)
				{
					_btnTimeOut.Click += clickHandler;
					_btnTimeOut.PreviewKeyDown += previewKeyDownHandler;
					_btnTimeOut.Enter += enterHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnTimeOut;
		internal virtual System.Windows.Forms.Label lblTimeout
		{
			get
			{
				return _lblTimeout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The label is created hidden (Visible false) and is red on black.
				EventHandler clickHandler = lblTimeout_Click;
				if (_lblTimeout != null)
				{
					_lblTimeout.Click -= clickHandler;
				}
				_lblTimeout = value;
				if (_lblTimeout != null)
				{
					_lblTimeout.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblTimeout;
		internal virtual LEDTime ledtPeriodTime
		{
			get
			{
				return _ledtPeriodTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Besides Enter for the highlight, this also wires the control's Load event to
				// ledtPeriodTime_Load.
				EventHandler enterHandler = HighlightElement_Enter;
				EventHandler loadHandler = ledtPeriodTime_Load;
				if (_ledtPeriodTime != null)
				{
					_ledtPeriodTime.Enter -= enterHandler;
					_ledtPeriodTime.Load -= loadHandler;
				}
				_ledtPeriodTime = value;
				if (_ledtPeriodTime != null)
				{
					_ledtPeriodTime.Enter += enterHandler;
					_ledtPeriodTime.Load += loadHandler;
				}
			}
		}
		private GALRARIX.LED.LEDTime _ledtPeriodTime;

		/// <summary>
		/// The "&lt;" marker sits on the home (left) side, so a click calls PossLeft.
		/// </summary>
		private void lblPossHome_Click(object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PossLeft();
		}

		/// <summary>
		/// Hands the timeout button straight to the scoreboard, which owns the timeout logic.
		/// </summary>
		private void btnTimeOut_Click(object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.TimeOutPressed();
		}

		/// <summary>
		/// The "&gt;" marker sits on the visitor (right) side, so a click calls PossRight.
		/// </summary>
		private void lblPossVisitor_Click(object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PossRight();
		}

		/// <summary>
		/// The closing args are passed by ref, so whatever CloseScoreboard does to them, including
		/// setting Cancel, decides whether this form actually closes.
		/// </summary>
		private void frmController_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref e);
		}

		/// <summary>
		/// The window position is saved only after the close has gone through, so a cancelled close
		/// saves nothing.
		/// </summary>
		private void frmController_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (m_oWindowState != null)
			{
				m_oWindowState.Save();
			}
		}


		/// <summary>
		/// The shapes in ShapeContainer1 are scaled by CommonFunctions.ScaleShapes with the same
		/// factor and bounds the form receives, before the base class scales the controls; the
		/// property cannot be passed by ref, so a local is used and then written back.
		/// </summary>
		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainerLocal = ShapeContainer1;
			CommonFunctions.ScaleShapes(ref shapeContainerLocal, factor, specified);
			ShapeContainer1 = shapeContainerLocal;
			base.ScaleControl(factor, specified);

		}

		/// <summary>
		/// F11 toggles full screen and clears the highlight, since every control changes size; F11
		/// is not forwarded, while every other key, including arrows that ArrowKeys_PreviewKeyDown
		/// made input keys, goes to the scoreboard's KeyDown handler.
		/// </summary>
		private void frmController_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keys kCode = e.KeyCode;
			if (kCode == Keys.F11)
			{
				m_oWindowState.FlipFullScreen();
				MyHighlight.SelectedElement(null, false);
			}
			else
			{
				Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyDown(sender, e);
			}
		}

		/// <summary>
		/// Unlike KeyDown, every key release is forwarded, F11 included.
		/// </summary>
		private void frmController_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyUp(sender, e);
		}

		/// <summary>
		/// Order matters: Stretch records the control properties before WindowState.Load can resize
		/// the form, and the TextAutoSize helpers are built last, so a SizeChanged raised by the
		/// restore finds tasTitle null and skips the font refresh.
		/// </summary>
		private void frmController_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Control stretchTarget = this;
			Microsoft.VisualBasic.Collection stretchExclusions = null;
			// Stretch takes both arguments by ref, so locals are needed; a null exclusion
			// collection is passed.
			m_oStretch = new Stretch(ref stretchTarget, ref stretchExclusions);
			m_oStretch.RecordProps();

			// The title and key are passed by ref to WindowState, which uses them to identify the
			// stored state for this window.
			string windowTitle = "Volleyball Scoreboard Standard";
			string windowKey = "Controller";
			System.Windows.Forms.Form windowForm = this;
			m_oWindowState = new WindowState(ref windowTitle, ref windowKey, ref windowForm);
			// The saved window position is restored only when modScoreboard.SaveWindowState()
			// returns true; WindowState is created in either case so FormClosed and F11 can use
			// it.
			if (modScoreboard.SaveWindowState())
			{
				m_oWindowState.Load();
			}

			// Title, team names and sets-won each get their own TextAutoSize; the two team-name
			// labels share one helper.
			tasTitle = new TextAutoSize(false, new System.Windows.Forms.Control[] { lblTitle });
			tasTeamNames = new TextAutoSize(false, new System.Windows.Forms.Control[] { lblTeamNameHome, lblTeamNameVisitor });
			tasSetsWon = new TextAutoSize(false, new System.Windows.Forms.Control[] { lblSetsWon });
		}

		/// <summary>
		/// Nothing happens until Load has created m_oStretch. After that, every resize covers the
		/// form, restretches the controls from the recorded properties, uncovers it, clears the
		/// highlight and then refits the label fonts to the new label sizes.
		/// </summary>
		private void frmController_SizeChanged(object sender, System.EventArgs e)
		{
			if (!(m_oStretch == null))
			{
				// Cover and Uncover bracket StretchProps so the controls are moved and resized
				// while covered.
				m_oCover.Cover();
				Microsoft.VisualBasic.Collection stretchExclusions = null;
				m_oStretch.StretchProps(ref stretchExclusions);
				m_oCover.Uncover();

				// The highlight is cleared because the control it marked has just moved and
				// changed size.
				MyHighlight.SelectedElement(null, false);

				if (!(tasTitle == null))
				{
					tasTitle.RefreshFont();
					tasTeamNames.RefreshFont();
					tasSetsWon.RefreshFont();
				}
			}

		}

		/// <summary>
		/// Starting or stopping the clock is done on the scoreboard form; this screen only forwards
		/// the request.
		/// </summary>
		private void btnPeriodStartStop_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodClockStartStop();
		}

		/// <summary>
		/// Forwards the reset of the period clock to the scoreboard.
		/// </summary>
		private void btnPeriodReset_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PeriodClockReset();
		}

		/// <summary>
		/// Copies the TimeSpan chosen in tsPeriodTime onto the scoreboard's hPeriodTime; it only
		/// sets the time and does not start or stop the clock.
		/// </summary>
		private void btnPeriodSet_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hPeriodTime.Time = tsPeriodTime.Time;
		}

		/// <summary>
		/// Wired only to the LED readouts, so sender is always one of them and the cast to Control
		/// holds.
		/// </summary>
		private void HighlightElement_Enter(object sender, System.EventArgs e)
		{
			MyHighlight.SelectedElement((Control)sender, false);
		}

		/// <summary>
		/// Wired to buttons, shapes and the time selector, so focusing anything other than an LED
		/// readout hides the highlight.
		/// </summary>
		private void HighlightNothing_Enter(object sender, System.EventArgs e)
		{
			MyHighlight.SelectNothing();
		}

		/// <summary>
		/// Marking an arrow key as an input key stops the framework using it to move focus between
		/// controls, so it reaches the form's KeyDown and is forwarded to the scoreboard. The
		/// non-short-circuit | evaluates all four comparisons, which gives the same result as ||.
		/// </summary>
		private void ArrowKeys_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
			{
				e.IsInputKey = true;
			}
		}

		/// <summary>
		/// Clicking the centre label calls PossNone, clearing both side markers.
		/// </summary>
		private void lblCreatedBy_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.PossNone();
		}


		/// <summary>
		/// Any confirmation prompt belongs to NewGameWithPrompt on the scoreboard.
		/// </summary>
		private void btnNewGame_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.NewGameWithPrompt();
		}

		/// <summary>
		/// Builds UserClosing args with Cancel false and sends them down the same CloseScoreboard
		/// path as closing this window, so the exit button and the close box behave alike.
		/// </summary>
		private void btnExit_Click(System.Object sender, System.EventArgs e)
		{
			FormClosingEventArgs closingArgs = new FormClosingEventArgs(CloseReason.UserClosing, false);
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref closingArgs);
		}

		/// <summary>
		/// Forwards the switch to the scoreboard through GameClockSwitch.
		/// </summary>
		private void btnGameClock_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.GameClockSwitch();
		}

		private void ledtPeriodTime_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Each score button calls a matching method on the scoreboard, which owns the score values
		/// and their limits.
		/// </summary>
		private void btnScoreHomeMinus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreHomeMinus1();
		}

		/// <summary>
		/// Visitor decrement, handled entirely by the scoreboard.
		/// </summary>
		private void btnScoreVisitorMinus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreVisitorMinus1();
		}

		/// <summary>
		/// Home increment, handled entirely by the scoreboard.
		/// </summary>
		private void btnScoreHomePlus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreHomePlus1();
		}

		/// <summary>
		/// Visitor increment, handled entirely by the scoreboard.
		/// </summary>
		private void btnScoreVisitorPlus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus1();
		}

		/// <summary>
		/// The value is text: Conversion.Val reads the leading number (text without one reads as
		/// 0), adds 1 and Conversions.ToString writes it back, so "3" becomes 4.0 and then "4".
		/// </summary>
		private void btnGamesWonHPlus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value) + 1);
		}

		/// <summary>
		/// Same read-add-write round trip as the home button, applied to hGamesWonV.
		/// </summary>
		private void btnGamesWonVPlus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value) + 1);
		}

		/// <summary>
		/// Forwards to SetWon on the scoreboard.
		/// </summary>
		private void btnSetWon_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.SetWon();
		}

		/// <summary>
		/// Forwards to ShowHelp on the scoreboard.
		/// </summary>
		private void btnHelp_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowHelp();
		}

		/// <summary>
		/// Forwards to ShowOptions on the scoreboard.
		/// </summary>
		private void btnOptions_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowOptions();
		}

		/// <summary>
		/// Starts the buzzer on press; it keeps running until btnBuzzer_MouseUp calls BuzzerStop.
		/// </summary>
		private void btnBuzzer_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.BuzzerStart();
		}

		/// <summary>
		/// Stops the buzzer when the mouse button is released.
		/// </summary>
		private void btnBuzzer_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.BuzzerStop();
		}

		/// <summary>
		/// The same text round trip as the increment, minus one, so "2" becomes "1".
		/// </summary>
		private void btnGamesWonHMinus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value) - 1);
		}

		/// <summary>
		/// Visitor counterpart of the home decrement, applied to hGamesWonV.
		/// </summary>
		private void btnGamesWonVMinus1_Click(System.Object sender, System.EventArgs e)
		{
			Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value) - 1);
		}

		private void lblTimeout_Click(System.Object sender, System.EventArgs e)
		{
		}
	}
}
