using GALRARIX.Common;
using GALRARIX.Stretch;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Volleyball_Scoreboard_Standard
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
	{
		/// <summary>
		/// Holds components that need disposing with the form; Dispose only releases it when it has
		/// been assigned, so a null value is allowed.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		private PictureBox _picTeamLogoLeft;
		private Label _lblLeftScore;
		private GALRARIX.LED.LEDNumber _lednLeftSetsWon;
		private GALRARIX.LED.LEDNumber _lednLeftTol;
		private Label _lblLeftTimeoutsLeft;
		private Label _lblLeftSetsWon;
		private Button _btnLeftSetsWonPlus1;
		private Button _btnLeftSetsWonMinus1;
		private Button _btnLeftTolMinus1;
		private Button _btnLeftTolPlus1;
		private GALRARIX.LED.LEDNumber _lednLeftScore;
		private Button _btnLeftScorePlus1;
		private Button _btnLeftScoreMinus1;
		private Label _lblTeamNameLeft;
		private Label _lblRightScore;
		private GALRARIX.LED.LEDNumber _lednRightSetsWon;
		private GALRARIX.LED.LEDNumber _lednRightTol;
		private Label _lblRightTimeoutsLeft;
		private Label _lblRightSetsWon;
		private Button _btnRightSetsWonPlus1;
		private Button _btnRightSetsWonMinus1;
		private Button _btnRightTolMinus1;
		private Button _btnRightTolPlus1;
		private Label _lblMainClockSource;
		private GALRARIX.LED.LEDNumber _lednRightScore;
		private Label _lblMainClockRunningState;
		private GALRARIX.LED.LEDTime _ledtMainClock;
		private Button _btnRightScorePlus1;
		private Button _btnRightScoreMinus1;
		private Button _btnMainClockReset;
		private Button _btnSoundBuzzer;
		private Button _btnExit;
		private Button _btnNewMatch;
		private Label _lblServing;
		private Button _btnServingNone;
		private PictureBox _picScoreboardLogo;
		private Label _lblCreatedBy;
		private Button _btnOptions;
		private Button _btnHelp;
		private Button _btnTimeout2;
		private Button _btnTimeout1;
		private Button _btnCorrection;
		private Button _btnMainClockToggleTimeOfDay;
		private Label _lblTeamNameRight;
		private PictureBox _picTeamLogoRight;
		private ButtonTriangleContent _btnServingLeft;
		private ButtonTriangleContent _btnServingRight;
		private VideoPlayerControl _vpcVideoPlayerControl;
		private Button _btnShowScoreboard;
		private Button _btnSetWon;
		private ContentDisplay _cdTopDisplayContent;
		private Button _btnMainClockStart;
		private Button _btnMainClockStop;
		private Highlight _ctlHighlight;
		private Button _btnResetTimeoutsLeftTaken;
		
		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes sure the base form is disposed even if disposing the component
			// container throws.
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				// This runs on both the disposing and the finalizer path, so the base class always
				// sees the flag it was given.
				base.Dispose(disposing);
			}
		}
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
			this.lblLeftScore = new System.Windows.Forms.Label();
			this.lednLeftSetsWon = new GALRARIX.LED.LEDNumber();
			this.lednLeftTol = new GALRARIX.LED.LEDNumber();
			this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
			this.lblLeftSetsWon = new System.Windows.Forms.Label();
			this.btnLeftSetsWonPlus1 = new System.Windows.Forms.Button();
			this.btnLeftSetsWonMinus1 = new System.Windows.Forms.Button();
			this.btnLeftTolMinus1 = new System.Windows.Forms.Button();
			this.btnLeftTolPlus1 = new System.Windows.Forms.Button();
			this.lednLeftScore = new GALRARIX.LED.LEDNumber();
			this.btnLeftScorePlus1 = new System.Windows.Forms.Button();
			this.btnLeftScoreMinus1 = new System.Windows.Forms.Button();
			this.lblTeamNameLeft = new System.Windows.Forms.Label();
			this.lblRightScore = new System.Windows.Forms.Label();
			this.lednRightSetsWon = new GALRARIX.LED.LEDNumber();
			this.lednRightTol = new GALRARIX.LED.LEDNumber();
			this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
			this.lblRightSetsWon = new System.Windows.Forms.Label();
			this.btnRightSetsWonPlus1 = new System.Windows.Forms.Button();
			this.btnRightSetsWonMinus1 = new System.Windows.Forms.Button();
			this.btnRightTolMinus1 = new System.Windows.Forms.Button();
			this.btnRightTolPlus1 = new System.Windows.Forms.Button();
			this.lblMainClockSource = new System.Windows.Forms.Label();
			this.lednRightScore = new GALRARIX.LED.LEDNumber();
			this.lblMainClockRunningState = new System.Windows.Forms.Label();
			this.ledtMainClock = new GALRARIX.LED.LEDTime();
			this.btnRightScorePlus1 = new System.Windows.Forms.Button();
			this.btnRightScoreMinus1 = new System.Windows.Forms.Button();
			this.btnMainClockReset = new System.Windows.Forms.Button();
			this.btnSoundBuzzer = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnNewMatch = new System.Windows.Forms.Button();
			this.lblServing = new System.Windows.Forms.Label();
			this.btnServingNone = new System.Windows.Forms.Button();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.btnOptions = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnTimeout2 = new System.Windows.Forms.Button();
			this.btnTimeout1 = new System.Windows.Forms.Button();
			this.btnCorrection = new System.Windows.Forms.Button();
			this.btnMainClockToggleTimeOfDay = new System.Windows.Forms.Button();
			this.lblTeamNameRight = new System.Windows.Forms.Label();
			this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
			this.btnServingLeft = new GALRARIX.Common.ButtonTriangleContent();
			this.btnServingRight = new GALRARIX.Common.ButtonTriangleContent();
			this.vpcVideoPlayerControl = new GALRARIX.Common.VideoPlayerControl();
			this.btnShowScoreboard = new System.Windows.Forms.Button();
			this.btnSetWon = new System.Windows.Forms.Button();
			this.cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
			this.btnMainClockStart = new System.Windows.Forms.Button();
			this.btnMainClockStop = new System.Windows.Forms.Button();
			this.ctlHighlight = new GALRARIX.Common.Highlight();
			this.btnResetTimeoutsLeftTaken = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).BeginInit();
			this.SuspendLayout();
			//
			//picTeamLogoLeft
			//
			this.picTeamLogoLeft.Location = new System.Drawing.Point(55, 196);
			this.picTeamLogoLeft.Name = "picTeamLogoLeft";
			this.picTeamLogoLeft.Size = new System.Drawing.Size(266, 70);
			this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoLeft.TabIndex = 660;
			this.picTeamLogoLeft.TabStop = false;
			//
			//lblLeftScore
			//
			this.lblLeftScore.Font = new System.Drawing.Font("Arial", 12.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.lblLeftScore.ForeColor = System.Drawing.Color.Black;
			this.lblLeftScore.Location = new System.Drawing.Point(106, 319);
			this.lblLeftScore.Name = "lblLeftScore";
			this.lblLeftScore.Size = new System.Drawing.Size(164, 19);
			this.lblLeftScore.TabIndex = 22;
			this.lblLeftScore.Text = "SCORE";
			this.lblLeftScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftScore.UseMnemonic = false;
			//
			//lednLeftSetsWon
			//
			this.lednLeftSetsWon.BackColor = System.Drawing.Color.Black;
			this.lednLeftSetsWon.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftSetsWon.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftSetsWon.FontSize = 29;
			this.lednLeftSetsWon.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftSetsWon.Location = new System.Drawing.Point(174, 448);
			this.lednLeftSetsWon.MaxValue = 9;
			this.lednLeftSetsWon.Name = "lednLeftSetsWon";
			this.lednLeftSetsWon.PaddingHoriz = 6;
			this.lednLeftSetsWon.PaddingVertical = 4;
			this.lednLeftSetsWon.Size = new System.Drawing.Size(28, 37);
			this.lednLeftSetsWon.Spacing = 10;
			this.lednLeftSetsWon.TabIndex = 28;
			this.lednLeftSetsWon.Text = "8";
			//
			//lednLeftTol
			//
			this.lednLeftTol.BackColor = System.Drawing.Color.Black;
			this.lednLeftTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftTol.FontSize = 29;
			this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftTol.Location = new System.Drawing.Point(55, 523);
			this.lednLeftTol.MaxValue = 9;
			this.lednLeftTol.Name = "lednLeftTol";
			this.lednLeftTol.PaddingHoriz = 6;
			this.lednLeftTol.PaddingVertical = 4;
			this.lednLeftTol.Size = new System.Drawing.Size(28, 37);
			this.lednLeftTol.Spacing = 10;
			this.lednLeftTol.TabIndex = 33;
			this.lednLeftTol.Text = "9";
			this.lednLeftTol.Visible = false;
			//
			//lblLeftTimeoutsLeft
			//
			this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(6, 499);
			this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
			this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(127, 19);
			this.lblLeftTimeoutsLeft.TabIndex = 31;
			this.lblLeftTimeoutsLeft.Text = "T.O.L";
			this.lblLeftTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftTimeoutsLeft.UseMnemonic = false;
			this.lblLeftTimeoutsLeft.Visible = false;
			//
			//lblLeftSetsWon
			//
			this.lblLeftSetsWon.Font = new System.Drawing.Font("Arial", 12.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.lblLeftSetsWon.ForeColor = System.Drawing.Color.Black;
			this.lblLeftSetsWon.Location = new System.Drawing.Point(118, 424);
			this.lblLeftSetsWon.Name = "lblLeftSetsWon";
			this.lblLeftSetsWon.Size = new System.Drawing.Size(140, 19);
			this.lblLeftSetsWon.TabIndex = 26;
			this.lblLeftSetsWon.Text = "SETS WON";
			this.lblLeftSetsWon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftSetsWon.UseMnemonic = false;
			//
			//btnLeftSetsWonPlus1
			//
			this.btnLeftSetsWonPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftSetsWonPlus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnLeftSetsWonPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftSetsWonPlus1.Location = new System.Drawing.Point(206, 448);
			this.btnLeftSetsWonPlus1.Name = "btnLeftSetsWonPlus1";
			this.btnLeftSetsWonPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftSetsWonPlus1.TabIndex = 29;
			this.btnLeftSetsWonPlus1.Text = "+ 1";
			this.btnLeftSetsWonPlus1.UseVisualStyleBackColor = false;
			//
			//btnLeftSetsWonMinus1
			//
			this.btnLeftSetsWonMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnLeftSetsWonMinus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnLeftSetsWonMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftSetsWonMinus1.Location = new System.Drawing.Point(125, 448);
			this.btnLeftSetsWonMinus1.Name = "btnLeftSetsWonMinus1";
			this.btnLeftSetsWonMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftSetsWonMinus1.TabIndex = 27;
			this.btnLeftSetsWonMinus1.Text = "- 1";
			this.btnLeftSetsWonMinus1.UseVisualStyleBackColor = false;
			//
			//btnLeftTolMinus1
			//
			this.btnLeftTolMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnLeftTolMinus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnLeftTolMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftTolMinus1.Location = new System.Drawing.Point(7, 523);
			this.btnLeftTolMinus1.Name = "btnLeftTolMinus1";
			this.btnLeftTolMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftTolMinus1.TabIndex = 32;
			this.btnLeftTolMinus1.Text = "- 1";
			this.btnLeftTolMinus1.UseVisualStyleBackColor = false;
			this.btnLeftTolMinus1.Visible = false;
			//
			//btnLeftTolPlus1
			//
			this.btnLeftTolPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftTolPlus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnLeftTolPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftTolPlus1.Location = new System.Drawing.Point(86, 523);
			this.btnLeftTolPlus1.Name = "btnLeftTolPlus1";
			this.btnLeftTolPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftTolPlus1.TabIndex = 34;
			this.btnLeftTolPlus1.Text = "+ 1";
			this.btnLeftTolPlus1.UseVisualStyleBackColor = false;
			this.btnLeftTolPlus1.Visible = false;
			//
			//lednLeftScore
			//
			this.lednLeftScore.BackColor = System.Drawing.Color.Black;
			this.lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftScore.FontSize = 29;
			this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftScore.Location = new System.Drawing.Point(161, 342);
			this.lednLeftScore.MaxValue = 99;
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 6;
			this.lednLeftScore.PaddingVertical = 4;
			this.lednLeftScore.Size = new System.Drawing.Size(54, 37);
			this.lednLeftScore.Spacing = 10;
			this.lednLeftScore.TabIndex = 24;
			this.lednLeftScore.Text = "88";
			//
			//btnLeftScorePlus1
			//
			this.btnLeftScorePlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftScorePlus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnLeftScorePlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftScorePlus1.Location = new System.Drawing.Point(219, 342);
			this.btnLeftScorePlus1.Name = "btnLeftScorePlus1";
			this.btnLeftScorePlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftScorePlus1.TabIndex = 25;
			this.btnLeftScorePlus1.Text = "+ 1";
			this.btnLeftScorePlus1.UseVisualStyleBackColor = false;
			//
			//btnLeftScoreMinus1
			//
			this.btnLeftScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnLeftScoreMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnLeftScoreMinus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnLeftScoreMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftScoreMinus1.Location = new System.Drawing.Point(112, 342);
			this.btnLeftScoreMinus1.Name = "btnLeftScoreMinus1";
			this.btnLeftScoreMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftScoreMinus1.TabIndex = 23;
			this.btnLeftScoreMinus1.Text = "- 1";
			this.btnLeftScoreMinus1.UseVisualStyleBackColor = false;
			//
			//lblTeamNameLeft
			//
			this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 14.0f, System.Drawing.FontStyle.Bold);
			this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameLeft.Location = new System.Drawing.Point(32, 273);
			this.lblTeamNameLeft.Name = "lblTeamNameLeft";
			this.lblTeamNameLeft.Size = new System.Drawing.Size(313, 29);
			this.lblTeamNameLeft.TabIndex = 21;
			this.lblTeamNameLeft.Text = "Team 1 N";
			this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameLeft.UseMnemonic = false;
			//
			//lblRightScore
			//
			this.lblRightScore.Font = new System.Drawing.Font("Arial", 12.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.lblRightScore.ForeColor = System.Drawing.Color.Black;
			this.lblRightScore.Location = new System.Drawing.Point(690, 319);
			this.lblRightScore.Name = "lblRightScore";
			this.lblRightScore.Size = new System.Drawing.Size(164, 19);
			this.lblRightScore.TabIndex = 35;
			this.lblRightScore.Text = "SCORE";
			this.lblRightScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightScore.UseMnemonic = false;
			//
			//lednRightSetsWon
			//
			this.lednRightSetsWon.BackColor = System.Drawing.Color.Black;
			this.lednRightSetsWon.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightSetsWon.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightSetsWon.FontSize = 29;
			this.lednRightSetsWon.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightSetsWon.Location = new System.Drawing.Point(758, 448);
			this.lednRightSetsWon.MaxValue = 9;
			this.lednRightSetsWon.Name = "lednRightSetsWon";
			this.lednRightSetsWon.PaddingHoriz = 6;
			this.lednRightSetsWon.PaddingVertical = 4;
			this.lednRightSetsWon.Size = new System.Drawing.Size(28, 37);
			this.lednRightSetsWon.Spacing = 10;
			this.lednRightSetsWon.TabIndex = 41;
			this.lednRightSetsWon.Text = "8";
			//
			//lednRightTol
			//
			this.lednRightTol.BackColor = System.Drawing.Color.Black;
			this.lednRightTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightTol.FontSize = 29;
			this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightTol.Location = new System.Drawing.Point(870, 523);
			this.lednRightTol.MaxValue = 9;
			this.lednRightTol.Name = "lednRightTol";
			this.lednRightTol.PaddingHoriz = 6;
			this.lednRightTol.PaddingVertical = 4;
			this.lednRightTol.Size = new System.Drawing.Size(28, 37);
			this.lednRightTol.Spacing = 10;
			this.lednRightTol.TabIndex = 58;
			this.lednRightTol.Text = "9";
			this.lednRightTol.Visible = false;
			//
			//lblRightTimeoutsLeft
			//
			this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(821, 499);
			this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
			this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(127, 19);
			this.lblRightTimeoutsLeft.TabIndex = 56;
			this.lblRightTimeoutsLeft.Text = "T.O.L";
			this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightTimeoutsLeft.UseMnemonic = false;
			this.lblRightTimeoutsLeft.Visible = false;
			//
			//lblRightSetsWon
			//
			this.lblRightSetsWon.Font = new System.Drawing.Font("Arial", 12.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.lblRightSetsWon.ForeColor = System.Drawing.Color.Black;
			this.lblRightSetsWon.Location = new System.Drawing.Point(702, 424);
			this.lblRightSetsWon.Name = "lblRightSetsWon";
			this.lblRightSetsWon.Size = new System.Drawing.Size(140, 19);
			this.lblRightSetsWon.TabIndex = 39;
			this.lblRightSetsWon.Text = "SETS WON";
			this.lblRightSetsWon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightSetsWon.UseMnemonic = false;
			//
			//btnRightSetsWonPlus1
			//
			this.btnRightSetsWonPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightSetsWonPlus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnRightSetsWonPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightSetsWonPlus1.Location = new System.Drawing.Point(790, 448);
			this.btnRightSetsWonPlus1.Name = "btnRightSetsWonPlus1";
			this.btnRightSetsWonPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightSetsWonPlus1.TabIndex = 42;
			this.btnRightSetsWonPlus1.Text = "+ 1";
			this.btnRightSetsWonPlus1.UseVisualStyleBackColor = false;
			//
			//btnRightSetsWonMinus1
			//
			this.btnRightSetsWonMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnRightSetsWonMinus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnRightSetsWonMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightSetsWonMinus1.Location = new System.Drawing.Point(709, 448);
			this.btnRightSetsWonMinus1.Name = "btnRightSetsWonMinus1";
			this.btnRightSetsWonMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightSetsWonMinus1.TabIndex = 40;
			this.btnRightSetsWonMinus1.Text = "- 1";
			this.btnRightSetsWonMinus1.UseVisualStyleBackColor = false;
			//
			//btnRightTolMinus1
			//
			this.btnRightTolMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnRightTolMinus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnRightTolMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightTolMinus1.Location = new System.Drawing.Point(822, 523);
			this.btnRightTolMinus1.Name = "btnRightTolMinus1";
			this.btnRightTolMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightTolMinus1.TabIndex = 57;
			this.btnRightTolMinus1.Text = "- 1";
			this.btnRightTolMinus1.UseVisualStyleBackColor = false;
			this.btnRightTolMinus1.Visible = false;
			//
			//btnRightTolPlus1
			//
			this.btnRightTolPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightTolPlus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnRightTolPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightTolPlus1.Location = new System.Drawing.Point(901, 523);
			this.btnRightTolPlus1.Name = "btnRightTolPlus1";
			this.btnRightTolPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightTolPlus1.TabIndex = 59;
			this.btnRightTolPlus1.Text = "+ 1";
			this.btnRightTolPlus1.UseVisualStyleBackColor = false;
			this.btnRightTolPlus1.Visible = false;
			//
			//lblMainClockSource
			//
			this.lblMainClockSource.BackColor = System.Drawing.Color.Black;
			this.lblMainClockSource.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.lblMainClockSource.ForeColor = System.Drawing.Color.White;
			this.lblMainClockSource.Location = new System.Drawing.Point(522, 43);
			this.lblMainClockSource.Name = "lblMainClockSource";
			this.lblMainClockSource.Padding = new Padding(5);
			this.lblMainClockSource.Size = new System.Drawing.Size(107, 37);
			this.lblMainClockSource.TabIndex = 10;
			this.lblMainClockSource.Text = "Time of Day";
			this.lblMainClockSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lednRightScore
			//
			this.lednRightScore.BackColor = System.Drawing.Color.Black;
			this.lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightScore.FontSize = 29;
			this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightScore.Location = new System.Drawing.Point(745, 342);
			this.lednRightScore.MaxValue = 99;
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 6;
			this.lednRightScore.PaddingVertical = 4;
			this.lednRightScore.Size = new System.Drawing.Size(54, 37);
			this.lednRightScore.Spacing = 10;
			this.lednRightScore.TabIndex = 37;
			this.lednRightScore.Text = "8";
			//
			//lblMainClockRunningState
			//
			this.lblMainClockRunningState.BackColor = System.Drawing.Color.Black;
			this.lblMainClockRunningState.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.lblMainClockRunningState.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lblMainClockRunningState.Location = new System.Drawing.Point(331, 43);
			this.lblMainClockRunningState.Name = "lblMainClockRunningState";
			this.lblMainClockRunningState.Padding = new Padding(5);
			this.lblMainClockRunningState.Size = new System.Drawing.Size(84, 37);
			this.lblMainClockRunningState.TabIndex = 8;
			this.lblMainClockRunningState.Text = "Running";
			this.lblMainClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//ledtMainClock
			//
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtMainClock.FontSize = 29;
			this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtMainClock.Location = new System.Drawing.Point(419, 43);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 6;
			this.ledtMainClock.PaddingSeparator = 5;
			this.ledtMainClock.PaddingVertical = 4;
			this.ledtMainClock.Parts = new long[] {99L, 99L};
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(99, 37);
			this.ledtMainClock.Spacing = 5;
			this.ledtMainClock.TabIndex = 9;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//btnRightScorePlus1
			//
			this.btnRightScorePlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightScorePlus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnRightScorePlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightScorePlus1.Location = new System.Drawing.Point(803, 342);
			this.btnRightScorePlus1.Name = "btnRightScorePlus1";
			this.btnRightScorePlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightScorePlus1.TabIndex = 38;
			this.btnRightScorePlus1.Text = "+ 1";
			this.btnRightScorePlus1.UseVisualStyleBackColor = false;
			//
			//btnRightScoreMinus1
			//
			this.btnRightScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRightScoreMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnRightScoreMinus1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnRightScoreMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightScoreMinus1.Location = new System.Drawing.Point(696, 342);
			this.btnRightScoreMinus1.Name = "btnRightScoreMinus1";
			this.btnRightScoreMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightScoreMinus1.TabIndex = 36;
			this.btnRightScoreMinus1.Text = "- 1";
			this.btnRightScoreMinus1.UseVisualStyleBackColor = false;
			//
			//btnMainClockReset
			//
			this.btnMainClockReset.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockReset.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnMainClockReset.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockReset.Location = new System.Drawing.Point(331, 130);
			this.btnMainClockReset.Name = "btnMainClockReset";
			this.btnMainClockReset.Size = new System.Drawing.Size(120, 32);
			this.btnMainClockReset.TabIndex = 15;
			this.btnMainClockReset.Text = "Reset";
			this.btnMainClockReset.UseVisualStyleBackColor = false;
			//
			//btnSoundBuzzer
			//
			this.btnSoundBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.btnSoundBuzzer.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnSoundBuzzer.ForeColor = System.Drawing.Color.Black;
			this.btnSoundBuzzer.Location = new System.Drawing.Point(213, 96);
			this.btnSoundBuzzer.Name = "btnSoundBuzzer";
			this.btnSoundBuzzer.Size = new System.Drawing.Size(100, 32);
			this.btnSoundBuzzer.TabIndex = 6;
			this.btnSoundBuzzer.Text = "Buzzer";
			this.btnSoundBuzzer.UseVisualStyleBackColor = false;
			//
			//btnExit
			//
			this.btnExit.BackColor = System.Drawing.Color.Transparent;
			this.btnExit.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnExit.ForeColor = System.Drawing.Color.Black;
			this.btnExit.Location = new System.Drawing.Point(10, 96);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(80, 32);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = false;
			//
			//btnNewMatch
			//
			this.btnNewMatch.BackColor = System.Drawing.Color.Transparent;
			this.btnNewMatch.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnNewMatch.ForeColor = System.Drawing.Color.Black;
			this.btnNewMatch.Location = new System.Drawing.Point(110, 7);
			this.btnNewMatch.Name = "btnNewMatch";
			this.btnNewMatch.Size = new System.Drawing.Size(203, 32);
			this.btnNewMatch.TabIndex = 3;
			this.btnNewMatch.Text = "New Match";
			this.btnNewMatch.UseVisualStyleBackColor = false;
			//
			//lblServing
			//
			this.lblServing.Font = new System.Drawing.Font("Arial", 12.0f, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.lblServing.ForeColor = System.Drawing.Color.Black;
			this.lblServing.Location = new System.Drawing.Point(377, 239);
			this.lblServing.Name = "lblServing";
			this.lblServing.Size = new System.Drawing.Size(207, 23);
			this.lblServing.TabIndex = 30;
			this.lblServing.Text = "SERVING";
			this.lblServing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblServing.UseMnemonic = false;
			//
			//btnServingNone
			//
			this.btnServingNone.BackColor = System.Drawing.Color.Transparent;
			this.btnServingNone.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnServingNone.ForeColor = System.Drawing.Color.Black;
			this.btnServingNone.Location = new System.Drawing.Point(450, 266);
			this.btnServingNone.Name = "btnServingNone";
			this.btnServingNone.Size = new System.Drawing.Size(61, 35);
			this.btnServingNone.TabIndex = 32;
			this.btnServingNone.Text = "None";
			this.btnServingNone.UseVisualStyleBackColor = false;
			//
			//picScoreboardLogo
			//
			this.picScoreboardLogo.Location = new System.Drawing.Point(399, 392);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(163, 93);
			this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 548;
			this.picScoreboardLogo.TabStop = false;
			//
			//lblCreatedBy
			//
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 6.0f, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(331, 165);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(298, 12);
			this.lblCreatedBy.TabIndex = 17;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			//
			//btnOptions
			//
			this.btnOptions.BackColor = System.Drawing.Color.Transparent;
			this.btnOptions.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnOptions.ForeColor = System.Drawing.Color.Black;
			this.btnOptions.Location = new System.Drawing.Point(10, 41);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(80, 32);
			this.btnOptions.TabIndex = 1;
			this.btnOptions.Text = "Options";
			this.btnOptions.UseVisualStyleBackColor = false;
			//
			//btnHelp
			//
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnHelp.ForeColor = System.Drawing.Color.Black;
			this.btnHelp.Location = new System.Drawing.Point(10, 7);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(80, 32);
			this.btnHelp.TabIndex = 0;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = false;
			//
			//btnTimeout2
			//
			this.btnTimeout2.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeout2.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnTimeout2.ForeColor = System.Drawing.Color.Black;
			this.btnTimeout2.Location = new System.Drawing.Point(542, 83);
			this.btnTimeout2.Name = "btnTimeout2";
			this.btnTimeout2.Size = new System.Drawing.Size(87, 45);
			this.btnTimeout2.TabIndex = 14;
			this.btnTimeout2.Text = "Timeout\r\n(1:00)";
			this.btnTimeout2.UseVisualStyleBackColor = false;
			//
			//btnTimeout1
			//
			this.btnTimeout1.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeout1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnTimeout1.ForeColor = System.Drawing.Color.Black;
			this.btnTimeout1.Location = new System.Drawing.Point(453, 83);
			this.btnTimeout1.Name = "btnTimeout1";
			this.btnTimeout1.Size = new System.Drawing.Size(87, 45);
			this.btnTimeout1.TabIndex = 13;
			this.btnTimeout1.Text = "Timeout\r\n(30)";
			this.btnTimeout1.UseVisualStyleBackColor = false;
			//
			//btnCorrection
			//
			this.btnCorrection.BackColor = System.Drawing.Color.Transparent;
			this.btnCorrection.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnCorrection.ForeColor = System.Drawing.Color.Black;
			this.btnCorrection.Location = new System.Drawing.Point(110, 96);
			this.btnCorrection.Name = "btnCorrection";
			this.btnCorrection.Size = new System.Drawing.Size(101, 32);
			this.btnCorrection.TabIndex = 5;
			this.btnCorrection.Text = "Correction";
			this.btnCorrection.UseVisualStyleBackColor = false;
			//
			//btnMainClockToggleTimeOfDay
			//
			this.btnMainClockToggleTimeOfDay.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockToggleTimeOfDay.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnMainClockToggleTimeOfDay.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockToggleTimeOfDay.Location = new System.Drawing.Point(453, 130);
			this.btnMainClockToggleTimeOfDay.Name = "btnMainClockToggleTimeOfDay";
			this.btnMainClockToggleTimeOfDay.Size = new System.Drawing.Size(176, 32);
			this.btnMainClockToggleTimeOfDay.TabIndex = 16;
			this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
			this.btnMainClockToggleTimeOfDay.UseVisualStyleBackColor = false;
			//
			//lblTeamNameRight
			//
			this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 14.0f, System.Drawing.FontStyle.Bold);
			this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameRight.Location = new System.Drawing.Point(616, 273);
			this.lblTeamNameRight.Name = "lblTeamNameRight";
			this.lblTeamNameRight.Size = new System.Drawing.Size(313, 29);
			this.lblTeamNameRight.TabIndex = 34;
			this.lblTeamNameRight.Text = "Team 2 N";
			this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameRight.UseMnemonic = false;
			//
			//picTeamLogoRight
			//
			this.picTeamLogoRight.Location = new System.Drawing.Point(639, 196);
			this.picTeamLogoRight.Name = "picTeamLogoRight";
			this.picTeamLogoRight.Size = new System.Drawing.Size(266, 70);
			this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoRight.TabIndex = 546;
			this.picTeamLogoRight.TabStop = false;
			//
			//btnServingLeft
			//
			this.btnServingLeft.BackColor = System.Drawing.Color.Transparent;
			this.btnServingLeft.BorderColor = System.Drawing.Color.Black;
			this.btnServingLeft.BorderWidth = 2;
			this.btnServingLeft.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnServingLeft.Location = new System.Drawing.Point(378, 266);
			this.btnServingLeft.Name = "btnServingLeft";
			this.btnServingLeft.Size = new System.Drawing.Size(70, 35);
			this.btnServingLeft.TabIndex = 31;
			this.btnServingLeft.TriangleDirection = GALRARIX.Common.ButtonTriangleContent.TriangleDirectionEnum.Left;
			this.btnServingLeft.TriangleSize = new System.Drawing.Size(20, 20);
			this.btnServingLeft.UseVisualStyleBackColor = false;
			//
			//btnServingRight
			//
			this.btnServingRight.BackColor = System.Drawing.Color.Transparent;
			this.btnServingRight.BorderColor = System.Drawing.Color.Black;
			this.btnServingRight.BorderWidth = 2;
			this.btnServingRight.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnServingRight.Location = new System.Drawing.Point(513, 266);
			this.btnServingRight.Name = "btnServingRight";
			this.btnServingRight.Size = new System.Drawing.Size(70, 35);
			this.btnServingRight.TabIndex = 33;
			this.btnServingRight.TriangleDirection = GALRARIX.Common.ButtonTriangleContent.TriangleDirectionEnum.Right;
			this.btnServingRight.TriangleSize = new System.Drawing.Size(20, 20);
			this.btnServingRight.UseVisualStyleBackColor = false;
			//
			//vpcVideoPlayerControl
			//
			this.vpcVideoPlayerControl.ActiveLinkColor = System.Drawing.Color.Red;
			this.vpcVideoPlayerControl.ForeColor = System.Drawing.Color.Black;
			this.vpcVideoPlayerControl.LinkColor = System.Drawing.Color.Blue;
			this.vpcVideoPlayerControl.Location = new System.Drawing.Point(652, 7);
			this.vpcVideoPlayerControl.Name = "vpcVideoPlayerControl";
			this.vpcVideoPlayerControl.Size = new System.Drawing.Size(296, 120);
			this.vpcVideoPlayerControl.TabIndex = 18;
			this.vpcVideoPlayerControl.VideoPlayerController = null;
			this.vpcVideoPlayerControl.VideoPlayerOptions = null;
			//
			//btnShowScoreboard
			//
			this.btnShowScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.btnShowScoreboard.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnShowScoreboard.ForeColor = System.Drawing.Color.Black;
			this.btnShowScoreboard.Location = new System.Drawing.Point(713, 130);
			this.btnShowScoreboard.Name = "btnShowScoreboard";
			this.btnShowScoreboard.Size = new System.Drawing.Size(175, 32);
			this.btnShowScoreboard.TabIndex = 20;
			this.btnShowScoreboard.Text = "Show Scoreboard";
			this.btnShowScoreboard.UseVisualStyleBackColor = false;
			//
			//btnSetWon
			//
			this.btnSetWon.BackColor = System.Drawing.Color.Transparent;
			this.btnSetWon.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnSetWon.ForeColor = System.Drawing.Color.Black;
			this.btnSetWon.Location = new System.Drawing.Point(110, 41);
			this.btnSetWon.Name = "btnSetWon";
			this.btnSetWon.Size = new System.Drawing.Size(203, 32);
			this.btnSetWon.TabIndex = 4;
			this.btnSetWon.Text = "Set Won";
			this.btnSetWon.UseVisualStyleBackColor = false;
			//
			//cdTopDisplayContent
			//
			this.cdTopDisplayContent.AllowMessageWordWrap = false;
			this.cdTopDisplayContent.ForeColor = System.Drawing.Color.Black;
			this.cdTopDisplayContent.Location = new System.Drawing.Point(334, 7);
			this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12.0f);
			this.cdTopDisplayContent.Name = "cdTopDisplayContent";
			this.cdTopDisplayContent.Options = null;
			this.cdTopDisplayContent.Size = new System.Drawing.Size(292, 33);
			this.cdTopDisplayContent.TabIndex = 7;
			this.cdTopDisplayContent.TabStop = false;
			//
			//btnMainClockStart
			//
			this.btnMainClockStart.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockStart.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnMainClockStart.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockStart.Location = new System.Drawing.Point(331, 83);
			this.btnMainClockStart.Name = "btnMainClockStart";
			this.btnMainClockStart.Size = new System.Drawing.Size(59, 45);
			this.btnMainClockStart.TabIndex = 11;
			this.btnMainClockStart.Text = "Start";
			this.btnMainClockStart.UseVisualStyleBackColor = false;
			//
			//btnMainClockStop
			//
			this.btnMainClockStop.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockStop.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnMainClockStop.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockStop.Location = new System.Drawing.Point(392, 83);
			this.btnMainClockStop.Name = "btnMainClockStop";
			this.btnMainClockStop.Size = new System.Drawing.Size(59, 45);
			this.btnMainClockStop.TabIndex = 12;
			this.btnMainClockStop.Text = "Stop";
			this.btnMainClockStop.UseVisualStyleBackColor = false;
			//
			//ctlHighlight
			//
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(655, 133);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 19;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3;
			this.ctlHighlight.ThicknessProportion = 1.0f;
			//
			//btnResetTimeoutsLeftTaken
			//
			this.btnResetTimeoutsLeftTaken.BackColor = System.Drawing.Color.Transparent;
			this.btnResetTimeoutsLeftTaken.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.btnResetTimeoutsLeftTaken.ForeColor = System.Drawing.Color.Black;
			this.btnResetTimeoutsLeftTaken.Location = new System.Drawing.Point(137, 519);
			this.btnResetTimeoutsLeftTaken.Name = "btnResetTimeoutsLeftTaken";
			this.btnResetTimeoutsLeftTaken.Size = new System.Drawing.Size(203, 32);
			this.btnResetTimeoutsLeftTaken.TabIndex = 5;
			this.btnResetTimeoutsLeftTaken.Text = "Reset Timeouts Left/Taken";
			this.btnResetTimeoutsLeftTaken.UseVisualStyleBackColor = false;
			this.btnResetTimeoutsLeftTaken.Visible = false;
			//
			//frmControlScreen
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(960, 540);
			this.Controls.Add(this.btnResetTimeoutsLeftTaken);
			this.Controls.Add(this.lednLeftSetsWon);
			this.Controls.Add(this.lednLeftTol);
			this.Controls.Add(this.lednLeftScore);
			this.Controls.Add(this.lednRightSetsWon);
			this.Controls.Add(this.lednRightTol);
			this.Controls.Add(this.lednRightScore);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.btnMainClockStop);
			this.Controls.Add(this.btnMainClockStart);
			this.Controls.Add(this.cdTopDisplayContent);
			this.Controls.Add(this.btnSetWon);
			this.Controls.Add(this.btnShowScoreboard);
			this.Controls.Add(this.vpcVideoPlayerControl);
			this.Controls.Add(this.btnServingRight);
			this.Controls.Add(this.btnServingLeft);
			this.Controls.Add(this.picTeamLogoLeft);
			this.Controls.Add(this.lblLeftScore);
			this.Controls.Add(this.lblLeftTimeoutsLeft);
			this.Controls.Add(this.lblLeftSetsWon);
			this.Controls.Add(this.btnLeftSetsWonPlus1);
			this.Controls.Add(this.btnLeftSetsWonMinus1);
			this.Controls.Add(this.btnLeftTolMinus1);
			this.Controls.Add(this.btnLeftTolPlus1);
			this.Controls.Add(this.btnLeftScorePlus1);
			this.Controls.Add(this.btnLeftScoreMinus1);
			this.Controls.Add(this.lblTeamNameLeft);
			this.Controls.Add(this.lblRightScore);
			this.Controls.Add(this.lblRightTimeoutsLeft);
			this.Controls.Add(this.lblRightSetsWon);
			this.Controls.Add(this.btnRightSetsWonPlus1);
			this.Controls.Add(this.btnRightSetsWonMinus1);
			this.Controls.Add(this.btnRightTolMinus1);
			this.Controls.Add(this.btnRightTolPlus1);
			this.Controls.Add(this.lblMainClockSource);
			this.Controls.Add(this.lblMainClockRunningState);
			this.Controls.Add(this.btnRightScorePlus1);
			this.Controls.Add(this.btnRightScoreMinus1);
			this.Controls.Add(this.btnMainClockReset);
			this.Controls.Add(this.btnSoundBuzzer);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnNewMatch);
			this.Controls.Add(this.lblServing);
			this.Controls.Add(this.btnServingNone);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.btnOptions);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnTimeout2);
			this.Controls.Add(this.btnTimeout1);
			this.Controls.Add(this.btnCorrection);
			this.Controls.Add(this.btnMainClockToggleTimeOfDay);
			this.Controls.Add(this.lblTeamNameRight);
			this.Controls.Add(this.picTeamLogoRight);
			this.KeyPreview = true;
			this.Name = "frmControlScreen";
			this.Text = SCREEN_NAME;
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).EndInit();
			this.ResumeLayout(false);

		}
		internal virtual PictureBox picTeamLogoLeft {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _picTeamLogoLeft; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_picTeamLogoLeft = value;
			}
		}
		
		internal virtual Label lblLeftScore {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblLeftScore; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblLeftScore = value;
			}
		}
		
		/// <summary>
		/// Each LED number setter moves the highlight Enter/Leave handlers from the old control to
		/// the new one. That keeps one subscription per control, and a replaced control stops
		/// driving the highlight.
		/// </summary>
		internal virtual GALRARIX.LED.LEDNumber lednLeftSetsWon {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lednLeftSetsWon; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The handlers are stored in locals so the same delegate is used to unsubscribe
				// and subscribe. Unsubscribing a delegate that was never added does nothing.
				EventHandler leaveHandler = this.HighlightElement_Leave;
				EventHandler enterHandler = this.HighlightElement_Enter;
				if ((_lednLeftSetsWon != null)) {
					_lednLeftSetsWon.Leave -= leaveHandler;
					_lednLeftSetsWon.Enter -= enterHandler;
				}
				_lednLeftSetsWon = value;
				if ((_lednLeftSetsWon != null)) {
					_lednLeftSetsWon.Leave += leaveHandler;
					_lednLeftSetsWon.Enter += enterHandler;
				}
			}
		}
		
		internal virtual GALRARIX.LED.LEDNumber lednLeftTol {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lednLeftTol; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = this.HighlightElement_Leave;
				EventHandler enterHandler = this.HighlightElement_Enter;
				if ((_lednLeftTol != null)) {
					_lednLeftTol.Leave -= leaveHandler;
					_lednLeftTol.Enter -= enterHandler;
				}
				_lednLeftTol = value;
				if ((_lednLeftTol != null)) {
					_lednLeftTol.Leave += leaveHandler;
					_lednLeftTol.Enter += enterHandler;
				}
			}
		}
		
		internal virtual Label lblLeftTimeoutsLeft {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblLeftTimeoutsLeft; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblLeftTimeoutsLeft = value;
			}
		}
		
		internal virtual Label lblLeftSetsWon {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblLeftSetsWon; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblLeftSetsWon = value;
			}
		}
		
		/// <summary>
		/// The click handler is wired in the setter, not in InitializeComponent, so assigning the
		/// button in InitializeComponent is what hooks up the click.
		/// </summary>
		internal virtual Button btnLeftSetsWonPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnLeftSetsWonPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnLeftSetsWonPlus1_Click;
				if ((_btnLeftSetsWonPlus1 != null)) {
					_btnLeftSetsWonPlus1.Click -= handler;
				}
				_btnLeftSetsWonPlus1 = value;
				if ((_btnLeftSetsWonPlus1 != null)) {
					_btnLeftSetsWonPlus1.Click += handler;
				}
			}
		}
		
		internal virtual Button btnLeftSetsWonMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnLeftSetsWonMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnLeftSetsWonMinus1_Click;
				if ((_btnLeftSetsWonMinus1 != null)) {
					_btnLeftSetsWonMinus1.Click -= handler;
				}
				_btnLeftSetsWonMinus1 = value;
				if ((_btnLeftSetsWonMinus1 != null)) {
					_btnLeftSetsWonMinus1.Click += handler;
				}
			}
		}
		
		/// <summary>
		/// No handler is wired here, so this button does nothing when clicked. It also starts
		/// hidden.
		/// </summary>
		internal virtual Button btnLeftTolMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnLeftTolMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_btnLeftTolMinus1 = value;
			}
		}
		
		internal virtual Button btnLeftTolPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnLeftTolPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_btnLeftTolPlus1 = value;
			}
		}
		
		internal virtual GALRARIX.LED.LEDNumber lednLeftScore {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lednLeftScore; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = this.HighlightElement_Leave;
				EventHandler enterHandler = this.HighlightElement_Enter;
				if ((_lednLeftScore != null)) {
					_lednLeftScore.Leave -= leaveHandler;
					_lednLeftScore.Enter -= enterHandler;
				}
				_lednLeftScore = value;
				if ((_lednLeftScore != null)) {
					_lednLeftScore.Leave += leaveHandler;
					_lednLeftScore.Enter += enterHandler;
				}
			}
		}
		
		internal virtual Button btnLeftScorePlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnLeftScorePlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnLeftScorePlus1_Click;
				if ((_btnLeftScorePlus1 != null)) {
					_btnLeftScorePlus1.Click -= handler;
				}
				_btnLeftScorePlus1 = value;
				if ((_btnLeftScorePlus1 != null)) {
					_btnLeftScorePlus1.Click += handler;
				}
			}
		}
		
		internal virtual Button btnLeftScoreMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnLeftScoreMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnLeftScoreMinus1_Click;
				if ((_btnLeftScoreMinus1 != null)) {
					_btnLeftScoreMinus1.Click -= handler;
				}
				_btnLeftScoreMinus1 = value;
				if ((_btnLeftScoreMinus1 != null)) {
					_btnLeftScoreMinus1.Click += handler;
				}
			}
		}
		
		internal virtual Label lblTeamNameLeft {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblTeamNameLeft; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblTeamNameLeft = value;
			}
		}
		
		internal virtual Label lblRightScore {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblRightScore; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblRightScore = value;
			}
		}
		
		internal virtual GALRARIX.LED.LEDNumber lednRightSetsWon {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lednRightSetsWon; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = this.HighlightElement_Leave;
				EventHandler enterHandler = this.HighlightElement_Enter;
				if ((_lednRightSetsWon != null)) {
					_lednRightSetsWon.Leave -= leaveHandler;
					_lednRightSetsWon.Enter -= enterHandler;
				}
				_lednRightSetsWon = value;
				if ((_lednRightSetsWon != null)) {
					_lednRightSetsWon.Leave += leaveHandler;
					_lednRightSetsWon.Enter += enterHandler;
				}
			}
		}
		
		internal virtual GALRARIX.LED.LEDNumber lednRightTol {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lednRightTol; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = this.HighlightElement_Leave;
				EventHandler enterHandler = this.HighlightElement_Enter;
				if ((_lednRightTol != null)) {
					_lednRightTol.Leave -= leaveHandler;
					_lednRightTol.Enter -= enterHandler;
				}
				_lednRightTol = value;
				if ((_lednRightTol != null)) {
					_lednRightTol.Leave += leaveHandler;
					_lednRightTol.Enter += enterHandler;
				}
			}
		}
		
		internal virtual Label lblRightTimeoutsLeft {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblRightTimeoutsLeft; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblRightTimeoutsLeft = value;
			}
		}
		
		internal virtual Label lblRightSetsWon {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblRightSetsWon; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblRightSetsWon = value;
			}
		}
		
		internal virtual Button btnRightSetsWonPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnRightSetsWonPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnRightSetsWonPlus1_Click;
				if ((_btnRightSetsWonPlus1 != null)) {
					_btnRightSetsWonPlus1.Click -= handler;
				}
				_btnRightSetsWonPlus1 = value;
				if ((_btnRightSetsWonPlus1 != null)) {
					_btnRightSetsWonPlus1.Click += handler;
				}
			}
		}
		
		internal virtual Button btnRightSetsWonMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnRightSetsWonMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnRightSetsWonMinus1_Click;
				if ((_btnRightSetsWonMinus1 != null)) {
					_btnRightSetsWonMinus1.Click -= handler;
				}
				_btnRightSetsWonMinus1 = value;
				if ((_btnRightSetsWonMinus1 != null)) {
					_btnRightSetsWonMinus1.Click += handler;
				}
			}
		}
		
		internal virtual Button btnRightTolMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnRightTolMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_btnRightTolMinus1 = value;
			}
		}
		
		internal virtual Button btnRightTolPlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnRightTolPlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_btnRightTolPlus1 = value;
			}
		}
		
		internal virtual Label lblMainClockSource {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblMainClockSource; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblMainClockSource = value;
			}
		}
		
		internal virtual GALRARIX.LED.LEDNumber lednRightScore {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lednRightScore; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = this.HighlightElement_Leave;
				EventHandler enterHandler = this.HighlightElement_Enter;
				if ((_lednRightScore != null)) {
					_lednRightScore.Leave -= leaveHandler;
					_lednRightScore.Enter -= enterHandler;
				}
				_lednRightScore = value;
				if ((_lednRightScore != null)) {
					_lednRightScore.Leave += leaveHandler;
					_lednRightScore.Enter += enterHandler;
				}
			}
		}
		
		internal virtual Label lblMainClockRunningState {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblMainClockRunningState; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblMainClockRunningState = value;
			}
		}
		
		/// <summary>
		/// The clock display gets the same highlight wiring as the LED numbers, so focusing it
		/// moves the highlight frame onto it.
		/// </summary>
		internal virtual GALRARIX.LED.LEDTime ledtMainClock {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ledtMainClock; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = this.HighlightElement_Leave;
				EventHandler enterHandler = this.HighlightElement_Enter;
				if ((_ledtMainClock != null)) {
					_ledtMainClock.Leave -= leaveHandler;
					_ledtMainClock.Enter -= enterHandler;
				}
				_ledtMainClock = value;
				if ((_ledtMainClock != null)) {
					_ledtMainClock.Leave += leaveHandler;
					_ledtMainClock.Enter += enterHandler;
				}
			}
		}
		
		internal virtual Button btnRightScorePlus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnRightScorePlus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnRightScorePlus1_Click;
				if ((_btnRightScorePlus1 != null)) {
					_btnRightScorePlus1.Click -= handler;
				}
				_btnRightScorePlus1 = value;
				if ((_btnRightScorePlus1 != null)) {
					_btnRightScorePlus1.Click += handler;
				}
			}
		}
		
		internal virtual Button btnRightScoreMinus1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnRightScoreMinus1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnRightScoreMinus1_Click;
				if ((_btnRightScoreMinus1 != null)) {
					_btnRightScoreMinus1.Click -= handler;
				}
				_btnRightScoreMinus1 = value;
				if ((_btnRightScoreMinus1 != null)) {
					_btnRightScoreMinus1.Click += handler;
				}
			}
		}
		
		internal virtual Button btnMainClockReset {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnMainClockReset; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnMainClockReset_Click;
				if ((_btnMainClockReset != null)) {
					_btnMainClockReset.Click -= handler;
				}
				_btnMainClockReset = value;
				if ((_btnMainClockReset != null)) {
					_btnMainClockReset.Click += handler;
				}
			}
		}
		
		/// <summary>
		/// The buzzer uses MouseDown and MouseUp rather than Click so it sounds for as long as the
		/// button is held. Click would only fire after release.
		/// </summary>
		internal virtual Button btnSoundBuzzer {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnSoundBuzzer; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				MouseEventHandler mouseUpHandler = this.btnSoundBuzzer_MouseUp;
				MouseEventHandler mouseDownHandler = this.btnSoundBuzzer_MouseDown;
				if ((_btnSoundBuzzer != null)) {
					_btnSoundBuzzer.MouseUp -= mouseUpHandler;
					_btnSoundBuzzer.MouseDown -= mouseDownHandler;
				}
				_btnSoundBuzzer = value;
				if ((_btnSoundBuzzer != null)) {
					_btnSoundBuzzer.MouseUp += mouseUpHandler;
					_btnSoundBuzzer.MouseDown += mouseDownHandler;
				}
			}
		}
		
		internal virtual Button btnExit {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnExit; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnExit_Click;
				if ((_btnExit != null)) {
					_btnExit.Click -= handler;
				}
				_btnExit = value;
				if ((_btnExit != null)) {
					_btnExit.Click += handler;
				}
			}
		}
		
		internal virtual Button btnNewMatch {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnNewMatch; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnNewMatch_Click;
				if ((_btnNewMatch != null)) {
					_btnNewMatch.Click -= handler;
				}
				_btnNewMatch = value;
				if ((_btnNewMatch != null)) {
					_btnNewMatch.Click += handler;
				}
			}
		}
		
		internal virtual Label lblServing {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblServing; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblServing = value;
			}
		}
		
		internal virtual Button btnServingNone {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnServingNone; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnServingNone_Click;
				if ((_btnServingNone != null)) {
					_btnServingNone.Click -= handler;
				}
				_btnServingNone = value;
				if ((_btnServingNone != null)) {
					_btnServingNone.Click += handler;
				}
			}
		}
		
		internal virtual PictureBox picScoreboardLogo {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _picScoreboardLogo; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_picScoreboardLogo = value;
			}
		}
		
		internal virtual Label lblCreatedBy {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblCreatedBy; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblCreatedBy = value;
			}
		}
		
		internal virtual Button btnOptions {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnOptions; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnOptions_Click;
				if ((_btnOptions != null)) {
					_btnOptions.Click -= handler;
				}
				_btnOptions = value;
				if ((_btnOptions != null)) {
					_btnOptions.Click += handler;
				}
			}
		}
		
		internal virtual Button btnHelp {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnHelp; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnHelp_Click;
				if ((_btnHelp != null)) {
					_btnHelp.Click -= handler;
				}
				_btnHelp = value;
				if ((_btnHelp != null)) {
					_btnHelp.Click += handler;
				}
			}
		}
		
		internal virtual Button btnTimeout2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnTimeout2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnTimeout2_Click;
				if ((_btnTimeout2 != null)) {
					_btnTimeout2.Click -= handler;
				}
				_btnTimeout2 = value;
				if ((_btnTimeout2 != null)) {
					_btnTimeout2.Click += handler;
				}
			}
		}
		
		internal virtual Button btnTimeout1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnTimeout1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnTimeout1_Click;
				if ((_btnTimeout1 != null)) {
					_btnTimeout1.Click -= handler;
				}
				_btnTimeout1 = value;
				if ((_btnTimeout1 != null)) {
					_btnTimeout1.Click += handler;
				}
			}
		}
		
		internal virtual Button btnCorrection {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnCorrection; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnCorrection_Click;
				if ((_btnCorrection != null)) {
					_btnCorrection.Click -= handler;
				}
				_btnCorrection = value;
				if ((_btnCorrection != null)) {
					_btnCorrection.Click += handler;
				}
			}
		}
		
		internal virtual Button btnMainClockToggleTimeOfDay {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnMainClockToggleTimeOfDay; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnMainClockToggleTimeOfDay_Click;
				if ((_btnMainClockToggleTimeOfDay != null)) {
					_btnMainClockToggleTimeOfDay.Click -= handler;
				}
				_btnMainClockToggleTimeOfDay = value;
				if ((_btnMainClockToggleTimeOfDay != null)) {
					_btnMainClockToggleTimeOfDay.Click += handler;
				}
			}
		}
		
		internal virtual Label lblTeamNameRight {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblTeamNameRight; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblTeamNameRight = value;
			}
		}
		
		internal virtual PictureBox picTeamLogoRight {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _picTeamLogoRight; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_picTeamLogoRight = value;
			}
		}
		
		internal virtual ButtonTriangleContent btnServingLeft {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnServingLeft; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnServingLeft_Click;
				if ((_btnServingLeft != null)) {
					_btnServingLeft.Click -= handler;
				}
				_btnServingLeft = value;
				if ((_btnServingLeft != null)) {
					_btnServingLeft.Click += handler;
				}
			}
		}
		
		internal virtual ButtonTriangleContent btnServingRight {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnServingRight; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnServingRight_Click;
				if ((_btnServingRight != null)) {
					_btnServingRight.Click -= handler;
				}
				_btnServingRight = value;
				if ((_btnServingRight != null)) {
					_btnServingRight.Click += handler;
				}
			}
		}
		
		/// <summary>
		/// Only ConfigureClicked is hooked; that event opens Options on the Videos tab.
		/// </summary>
		internal virtual VideoPlayerControl vpcVideoPlayerControl {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _vpcVideoPlayerControl; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				VideoPlayerControl.ConfigureClickedEventHandler handler = this.vpcVideoPlayerControl_ConfigureClicked;
				if ((_vpcVideoPlayerControl != null)) {
					_vpcVideoPlayerControl.ConfigureClicked -= handler;
				}
				_vpcVideoPlayerControl = value;
				if ((_vpcVideoPlayerControl != null)) {
					_vpcVideoPlayerControl.ConfigureClicked += handler;
				}
			}
		}
		
		internal virtual Button btnShowScoreboard {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnShowScoreboard; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnShowScoreboard_Click;
				if ((_btnShowScoreboard != null)) {
					_btnShowScoreboard.Click -= handler;
				}
				_btnShowScoreboard = value;
				if ((_btnShowScoreboard != null)) {
					_btnShowScoreboard.Click += handler;
				}
			}
		}
		
		internal virtual Button btnSetWon {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnSetWon; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnSetWon_Click;
				if ((_btnSetWon != null)) {
					_btnSetWon.Click -= handler;
				}
				_btnSetWon = value;
				if ((_btnSetWon != null)) {
					_btnSetWon.Click += handler;
				}
			}
		}
		
		internal virtual ContentDisplay cdTopDisplayContent {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _cdTopDisplayContent; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_cdTopDisplayContent = value;
			}
		}
		
		internal virtual Button btnMainClockStart {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnMainClockStart; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnMainClockStart_Click;
				if ((_btnMainClockStart != null)) {
					_btnMainClockStart.Click -= handler;
				}
				_btnMainClockStart = value;
				if ((_btnMainClockStart != null)) {
					_btnMainClockStart.Click += handler;
				}
			}
		}
		
		internal virtual Button btnMainClockStop {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnMainClockStop; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handler = this.btnMainClockStop_Click;
				if ((_btnMainClockStop != null)) {
					_btnMainClockStop.Click -= handler;
				}
				_btnMainClockStop = value;
				if ((_btnMainClockStop != null)) {
					_btnMainClockStop.Click += handler;
				}
			}
		}
		
		internal virtual Highlight ctlHighlight {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ctlHighlight; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ctlHighlight = value;
			}
		}
		
		internal virtual Button btnResetTimeoutsLeftTaken {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnResetTimeoutsLeftTaken; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_btnResetTimeoutsLeftTaken = value;
			}
		}
	}
}
