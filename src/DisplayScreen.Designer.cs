using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Volleyball_Scoreboard_Standard
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class DisplayScreen : ScoreboardScreenControlBase
	{
		
		//Control overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.ctlHighlight = new GALRARIX.Common.Highlight();
			this.pnlRightIndicators = new System.Windows.Forms.Panel();
			this.tsServingRight = new GALRARIX.Common.TriangleShape();
			this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
			this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
			this.pnlLeftIndicators = new System.Windows.Forms.Panel();
			this.tsServingLeft = new GALRARIX.Common.TriangleShape();
			this.lblTeamNameRight = new System.Windows.Forms.Label();
			this.lblTeamNameLeft = new System.Windows.Forms.Label();
			this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
			this.cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
			this.picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
			this.picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
			this.ledtMainClock = new GALRARIX.LED.LEDTime();
			this.lednLeftSetsWon = new GALRARIX.LED.LEDNumber();
			this.lednLeftTol = new GALRARIX.LED.LEDNumber();
			this.lednLeftScore = new GALRARIX.LED.LEDNumber();
			this.lednRightSetsWon = new GALRARIX.LED.LEDNumber();
			this.lednRightTol = new GALRARIX.LED.LEDNumber();
			this.lednRightScore = new GALRARIX.LED.LEDNumber();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			this.lblSetsWon = new System.Windows.Forms.Label();
			this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
			this.pnlRightIndicators.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).BeginInit();
			this.pnlLeftIndicators.SuspendLayout();
			this.tlpTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
			this.SuspendLayout();
			// 
			// shpMainClockBorder
			// 
			this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
			this.shpMainClockBorder.BorderWidth = 6;
			this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Location = new System.Drawing.Point(307, 83);
			this.shpMainClockBorder.Name = "shpMainClockBorder";
			this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Size = new System.Drawing.Size(346, 138);
			// 
			// ShapeContainer1
			// 
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpMainClockBorder });
			this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
			this.ShapeContainer1.TabIndex = 0;
			this.ShapeContainer1.TabStop = false;
			// 
			// ctlHighlight
			// 
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(464, 254);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 793;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1;
			// 
			// pnlRightIndicators
			// 
			this.pnlRightIndicators.BackColor = System.Drawing.Color.Black;
			this.pnlRightIndicators.Controls.Add(this.tsServingRight);
			this.pnlRightIndicators.Location = new System.Drawing.Point(566, 280);
			this.pnlRightIndicators.Name = "pnlRightIndicators";
			this.pnlRightIndicators.Size = new System.Drawing.Size(49, 54);
			this.pnlRightIndicators.TabIndex = 806;
			// 
			// tsServingRight
			// 
			this.tsServingRight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.tsServingRight.BorderColor = System.Drawing.Color.Black;
			this.tsServingRight.BorderWidth = 0;
			this.tsServingRight.Location = new System.Drawing.Point(11, 14);
			this.tsServingRight.Name = "tsServingRight";
			this.tsServingRight.Size = new System.Drawing.Size(27, 27);
			this.tsServingRight.TabIndex = 0;
			this.tsServingRight.TabStop = false;
			this.tsServingRight.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Right;
			// 
			// picTeamLogoRight
			// 
			this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoRight.Location = new System.Drawing.Point(668, 82);
			this.picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.picTeamLogoRight.Name = "picTeamLogoRight";
			this.picTeamLogoRight.Size = new System.Drawing.Size(286, 169);
			this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoRight.TabIndex = 822;
			this.picTeamLogoRight.TabStop = false;
			// 
			// picTeamLogoLeft
			// 
			this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoLeft.Location = new System.Drawing.Point(6, 82);
			this.picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.picTeamLogoLeft.Name = "picTeamLogoLeft";
			this.picTeamLogoLeft.Size = new System.Drawing.Size(286, 169);
			this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoLeft.TabIndex = 823;
			this.picTeamLogoLeft.TabStop = false;
			// 
			// pnlLeftIndicators
			// 
			this.pnlLeftIndicators.BackColor = System.Drawing.Color.Black;
			this.pnlLeftIndicators.Controls.Add(this.tsServingLeft);
			this.pnlLeftIndicators.Location = new System.Drawing.Point(346, 280);
			this.pnlLeftIndicators.Name = "pnlLeftIndicators";
			this.pnlLeftIndicators.Size = new System.Drawing.Size(49, 54);
			this.pnlLeftIndicators.TabIndex = 800;
			// 
			// tsServingLeft
			// 
			this.tsServingLeft.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.tsServingLeft.BorderColor = System.Drawing.Color.Black;
			this.tsServingLeft.BorderWidth = 0;
			this.tsServingLeft.Location = new System.Drawing.Point(11, 14);
			this.tsServingLeft.Name = "tsServingLeft";
			this.tsServingLeft.Size = new System.Drawing.Size(27, 27);
			this.tsServingLeft.TabIndex = 0;
			this.tsServingLeft.TabStop = false;
			this.tsServingLeft.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Left;
			// 
			// lblTeamNameRight
			// 
			this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
			this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameRight.Location = new System.Drawing.Point(634, 258);
			this.lblTeamNameRight.Name = "lblTeamNameRight";
			this.lblTeamNameRight.Size = new System.Drawing.Size(320, 98);
			this.lblTeamNameRight.TabIndex = 805;
			this.lblTeamNameRight.Text = "Team 2 N";
			this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameRight.UseMnemonic = false;
			// 
			// lblTeamNameLeft
			// 
			this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
			this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameLeft.Location = new System.Drawing.Point(6, 258);
			this.lblTeamNameLeft.Name = "lblTeamNameLeft";
			this.lblTeamNameLeft.Size = new System.Drawing.Size(320, 98);
			this.lblTeamNameLeft.TabIndex = 797;
			this.lblTeamNameLeft.Text = "Team 1gy";
			this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameLeft.UseMnemonic = false;
			// 
			// tlpTop
			// 
			this.tlpTop.ColumnCount = 3;
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
			this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
			this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
			this.tlpTop.Location = new System.Drawing.Point(7, 7);
			this.tlpTop.Name = "tlpTop";
			this.tlpTop.RowCount = 1;
			this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTop.Size = new System.Drawing.Size(946, 68);
			this.tlpTop.TabIndex = 794;
			// 
			// cdTopDisplayContent
			// 
			this.cdTopDisplayContent.AllowMessageWordWrap = false;
			this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
			this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
			this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
			this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.cdTopDisplayContent.Name = "cdTopDisplayContent";
			this.cdTopDisplayContent.Options = null;
			this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 68);
			this.cdTopDisplayContent.TabIndex = 0;
			this.cdTopDisplayContent.TabStop = false;
			// 
			// picPictureTopRightPicture
			// 
			this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
			this.picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
			this.picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
			this.picPictureTopRightPicture.Size = new System.Drawing.Size(150, 68);
			this.picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPictureTopRightPicture.TabIndex = 760;
			this.picPictureTopRightPicture.TabStop = false;
			// 
			// picPictureTopLeftPicture
			// 
			this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
			this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
			this.picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
			this.picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 68);
			this.picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPictureTopLeftPicture.TabIndex = 759;
			this.picPictureTopLeftPicture.TabStop = false;
			// 
			// ledtMainClock
			// 
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtMainClock.FontSize = 110;
			this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtMainClock.Location = new System.Drawing.Point(315, 91);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 9;
			this.ledtMainClock.PaddingSeparator = 13;
			this.ledtMainClock.PaddingVertical = 6;
			this.ledtMainClock.Parts = new long[] {99L, 99L};
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(330, 122);
			this.ledtMainClock.Spacing = 15;
			this.ledtMainClock.TabIndex = 0;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// lednLeftSetsWon
			// 
			this.lednLeftSetsWon.BackColor = System.Drawing.Color.Black;
			this.lednLeftSetsWon.Cursor = System.Windows.Forms.Cursors.Default;
			this.lednLeftSetsWon.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednLeftSetsWon.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftSetsWon.FontSize = 110;
			this.lednLeftSetsWon.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftSetsWon.Location = new System.Drawing.Point(320, 412);
			this.lednLeftSetsWon.MaxValue = 9L;
			this.lednLeftSetsWon.Name = "lednLeftSetsWon";
			this.lednLeftSetsWon.PaddingHoriz = 6;
			this.lednLeftSetsWon.PaddingVertical = 6;
			this.lednLeftSetsWon.Size = new System.Drawing.Size(73, 122);
			this.lednLeftSetsWon.Spacing = 10;
			this.lednLeftSetsWon.TabIndex = 2;
			this.lednLeftSetsWon.Text = "8";
			// 
			// lednLeftTol
			// 
			this.lednLeftTol.BackColor = System.Drawing.Color.Black;
			this.lednLeftTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftTol.FontSize = 70;
			this.lednLeftTol.ForeColor = System.Drawing.Color.Red;
			this.lednLeftTol.Location = new System.Drawing.Point(140, 515);
			this.lednLeftTol.MaxValue = 9L;
			this.lednLeftTol.Name = "lednLeftTol";
			this.lednLeftTol.PaddingHoriz = 6;
			this.lednLeftTol.PaddingVertical = 5;
			this.lednLeftTol.Size = new System.Drawing.Size(51, 80);
			this.lednLeftTol.Spacing = 10;
			this.lednLeftTol.TabIndex = 3;
			this.lednLeftTol.Text = "9";
			this.lednLeftTol.Visible = false;
			// 
			// lednLeftScore
			// 
			this.lednLeftScore.BackColor = System.Drawing.Color.Black;
			this.lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftScore.FontSize = 150;
			this.lednLeftScore.ForeColor = System.Drawing.Color.Red;
			this.lednLeftScore.Location = new System.Drawing.Point(60, 362);
			this.lednLeftScore.MaxValue = 99L;
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 11;
			this.lednLeftScore.PaddingVertical = 11;
			this.lednLeftScore.Size = new System.Drawing.Size(213, 172);
			this.lednLeftScore.Spacing = 25;
			this.lednLeftScore.TabIndex = 1;
			this.lednLeftScore.Text = "88";
			// 
			// lednRightSetsWon
			// 
			this.lednRightSetsWon.BackColor = System.Drawing.Color.Black;
			this.lednRightSetsWon.Cursor = System.Windows.Forms.Cursors.Default;
			this.lednRightSetsWon.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednRightSetsWon.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightSetsWon.FontSize = 110;
			this.lednRightSetsWon.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightSetsWon.Location = new System.Drawing.Point(569, 412);
			this.lednRightSetsWon.MaxValue = 9L;
			this.lednRightSetsWon.Name = "lednRightSetsWon";
			this.lednRightSetsWon.PaddingHoriz = 6;
			this.lednRightSetsWon.PaddingVertical = 6;
			this.lednRightSetsWon.Size = new System.Drawing.Size(73, 122);
			this.lednRightSetsWon.Spacing = 10;
			this.lednRightSetsWon.TabIndex = 3;
			this.lednRightSetsWon.Text = "8";
			// 
			// lednRightTol
			// 
			this.lednRightTol.BackColor = System.Drawing.Color.Black;
			this.lednRightTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightTol.FontSize = 70;
			this.lednRightTol.ForeColor = System.Drawing.Color.Red;
			this.lednRightTol.Location = new System.Drawing.Point(778, 515);
			this.lednRightTol.MaxValue = 9L;
			this.lednRightTol.Name = "lednRightTol";
			this.lednRightTol.PaddingHoriz = 6;
			this.lednRightTol.PaddingVertical = 5;
			this.lednRightTol.Size = new System.Drawing.Size(51, 80);
			this.lednRightTol.Spacing = 10;
			this.lednRightTol.TabIndex = 10;
			this.lednRightTol.Text = "9";
			this.lednRightTol.Visible = false;
			// 
			// lednRightScore
			// 
			this.lednRightScore.BackColor = System.Drawing.Color.Black;
			this.lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightScore.FontSize = 150;
			this.lednRightScore.ForeColor = System.Drawing.Color.Red;
			this.lednRightScore.Location = new System.Drawing.Point(688, 362);
			this.lednRightScore.MaxValue = 99L;
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 11;
			this.lednRightScore.PaddingVertical = 11;
			this.lednRightScore.Size = new System.Drawing.Size(213, 172);
			this.lednRightScore.Spacing = 25;
			this.lednRightScore.TabIndex = 4;
			this.lednRightScore.Text = "88";
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.BackColor = System.Drawing.Color.Transparent;
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(307, 231);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(346, 20);
			this.lblCreatedBy.TabIndex = 831;
			this.lblCreatedBy.Text = "www.display-vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			// 
			// lblLeftTimeoutsLeft
			// 
			this.lblLeftTimeoutsLeft.BackColor = System.Drawing.Color.Transparent;
			this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(12, 507);
			this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
			this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(122, 49);
			this.lblLeftTimeoutsLeft.TabIndex = 832;
			this.lblLeftTimeoutsLeft.Text = "T.O.L";
			this.lblLeftTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftTimeoutsLeft.UseMnemonic = false;
			this.lblLeftTimeoutsLeft.Visible = false;
			// 
			// picScoreboardLogo
			// 
			this.picScoreboardLogo.Location = new System.Drawing.Point(414, 280);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(133, 123);
			this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 833;
			this.picScoreboardLogo.TabStop = false;
			// 
			// lblSetsWon
			// 
			this.lblSetsWon.BackColor = System.Drawing.Color.Transparent;
			this.lblSetsWon.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblSetsWon.ForeColor = System.Drawing.Color.Black;
			this.lblSetsWon.Location = new System.Drawing.Point(400, 411);
			this.lblSetsWon.Name = "lblSetsWon";
			this.lblSetsWon.Size = new System.Drawing.Size(161, 124);
			this.lblSetsWon.TabIndex = 834;
			this.lblSetsWon.Text = "SETS WON";
			this.lblSetsWon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSetsWon.UseMnemonic = false;
			// 
			// lblRightTimeoutsLeft
			// 
			this.lblRightTimeoutsLeft.BackColor = System.Drawing.Color.Transparent;
			this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(835, 507);
			this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
			this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(122, 49);
			this.lblRightTimeoutsLeft.TabIndex = 835;
			this.lblRightTimeoutsLeft.Text = "T.O.L";
			this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightTimeoutsLeft.UseMnemonic = false;
			this.lblRightTimeoutsLeft.Visible = false;
			// 
			// DisplayScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblTeamNameRight);
			this.Controls.Add(this.lblTeamNameLeft);
			this.Controls.Add(this.lednLeftScore);
			this.Controls.Add(this.lednRightScore);
			this.Controls.Add(this.lblRightTimeoutsLeft);
			this.Controls.Add(this.lblSetsWon);
			this.Controls.Add(this.lednLeftSetsWon);
			this.Controls.Add(this.lednLeftTol);
			this.Controls.Add(this.lblLeftTimeoutsLeft);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lednRightTol);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.pnlRightIndicators);
			this.Controls.Add(this.picTeamLogoRight);
			this.Controls.Add(this.picTeamLogoLeft);
			this.Controls.Add(this.pnlLeftIndicators);
			this.Controls.Add(this.tlpTop);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.lednRightSetsWon);
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.Name = "DisplayScreen";
			this.Size = new System.Drawing.Size(960, 540);
			this.pnlRightIndicators.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).EndInit();
			this.pnlLeftIndicators.ResumeLayout(false);
			this.tlpTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
			this.ResumeLayout(false);
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
		{
			get
			{
				return _shpMainClockBorder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_shpMainClockBorder = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;
		
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer1 = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

		internal virtual GALRARIX.Common.Highlight ctlHighlight
		{
			get
			{
				return _ctlHighlight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlHighlight = value;
			}
		}
		private GALRARIX.Common.Highlight _ctlHighlight;

		internal virtual System.Windows.Forms.Panel pnlRightIndicators
		{
			get
			{
				return _pnlRightIndicators;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlRightIndicators = value;
			}
		}
		private System.Windows.Forms.Panel _pnlRightIndicators;
		
		internal virtual GALRARIX.Common.TriangleShape tsServingRight
		{
			get
			{
				return _tsServingRight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = tsServingRight_Click;
				if (_tsServingRight != null) {
					_tsServingRight.Click -= clickHandler;
				}
				_tsServingRight = value;
				if (_tsServingRight != null) {
					_tsServingRight.Click += clickHandler;
				}
			}
		}
		private GALRARIX.Common.TriangleShape _tsServingRight;

		internal virtual System.Windows.Forms.PictureBox picTeamLogoRight
		{
			get
			{
				return _picTeamLogoRight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoRight = value;
			}
		}
		private System.Windows.Forms.PictureBox _picTeamLogoRight;
		
		internal virtual System.Windows.Forms.PictureBox picTeamLogoLeft
		{
			get
			{
				return _picTeamLogoLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoLeft = value;
			}
		}
		private System.Windows.Forms.PictureBox _picTeamLogoLeft;
		
		internal virtual System.Windows.Forms.Panel pnlLeftIndicators
		{
			get
			{
				return _pnlLeftIndicators;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlLeftIndicators = value;
			}
		}
		private System.Windows.Forms.Panel _pnlLeftIndicators;
		
		internal virtual GALRARIX.Common.TriangleShape tsServingLeft
		{
			get
			{
				return _tsServingLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = tsServingLeft_Click;
				if (_tsServingLeft != null) {
					_tsServingLeft.Click -= clickHandler;
				}
				_tsServingLeft = value;
				if (_tsServingLeft != null) {
					_tsServingLeft.Click += clickHandler;
				}
			}
		}
		private GALRARIX.Common.TriangleShape _tsServingLeft;

		internal virtual System.Windows.Forms.Label lblTeamNameRight
		{
			get
			{
				return _lblTeamNameRight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameRight = value;
			}
		}
		private System.Windows.Forms.Label _lblTeamNameRight;
		
		internal virtual System.Windows.Forms.Label lblTeamNameLeft
		{
			get
			{
				return _lblTeamNameLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameLeft = value;
			}
		}
		private System.Windows.Forms.Label _lblTeamNameLeft;
		
		internal virtual System.Windows.Forms.TableLayoutPanel tlpTop
		{
			get
			{
				return _tlpTop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpTop = value;
			}
		}
		private System.Windows.Forms.TableLayoutPanel _tlpTop;
		
		internal virtual GALRARIX.Common.ContentDisplay cdTopDisplayContent
		{
			get
			{
				return _cdTopDisplayContent;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cdTopDisplayContent = value;
			}
		}
		private GALRARIX.Common.ContentDisplay _cdTopDisplayContent;
		
		internal virtual System.Windows.Forms.PictureBox picPictureTopRightPicture
		{
			get
			{
				return _picPictureTopRightPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picPictureTopRightPicture = value;
			}
		}
		private System.Windows.Forms.PictureBox _picPictureTopRightPicture;
		
		internal virtual System.Windows.Forms.PictureBox picPictureTopLeftPicture
		{
			get
			{
				return _picPictureTopLeftPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picPictureTopLeftPicture = value;
			}
		}
		private System.Windows.Forms.PictureBox _picPictureTopLeftPicture;
		
		internal virtual GALRARIX.LED.LEDTime ledtMainClock
		{
			get
			{
				return _ledtMainClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_ledtMainClock != null) {
					_ledtMainClock.Leave -= leaveHandler;
					_ledtMainClock.Enter -= enterHandler;
				}
				_ledtMainClock = value;
				if (_ledtMainClock != null) {
					_ledtMainClock.Leave += leaveHandler;
					_ledtMainClock.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDTime _ledtMainClock;

		internal virtual GALRARIX.LED.LEDNumber lednLeftSetsWon
		{
			get
			{
				return _lednLeftSetsWon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednLeftSetsWon != null) {
					_lednLeftSetsWon.Leave -= leaveHandler;
					_lednLeftSetsWon.Enter -= enterHandler;
				}
				_lednLeftSetsWon = value;
				if (_lednLeftSetsWon != null) {
					_lednLeftSetsWon.Leave += leaveHandler;
					_lednLeftSetsWon.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednLeftSetsWon;
		
		internal virtual GALRARIX.LED.LEDNumber lednLeftTol
		{
			get
			{
				return _lednLeftTol;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednLeftTol != null) {
					_lednLeftTol.Leave -= leaveHandler;
					_lednLeftTol.Enter -= enterHandler;
				}
				_lednLeftTol = value;
				if (_lednLeftTol != null) {
					_lednLeftTol.Leave += leaveHandler;
					_lednLeftTol.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednLeftTol;

		internal virtual GALRARIX.LED.LEDNumber lednLeftScore
		{
			get
			{
				return _lednLeftScore;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednLeftScore != null) {
					_lednLeftScore.Leave -= leaveHandler;
					_lednLeftScore.Enter -= enterHandler;
				}
				_lednLeftScore = value;
				if (_lednLeftScore != null) {
					_lednLeftScore.Leave += leaveHandler;
					_lednLeftScore.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednLeftScore;

		internal virtual GALRARIX.LED.LEDNumber lednRightSetsWon
		{
			get
			{
				return _lednRightSetsWon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednRightSetsWon != null) {
					_lednRightSetsWon.Leave -= leaveHandler;
					_lednRightSetsWon.Enter -= enterHandler;
				}
				_lednRightSetsWon = value;
				if (_lednRightSetsWon != null) {
					_lednRightSetsWon.Leave += leaveHandler;
					_lednRightSetsWon.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednRightSetsWon;
		
		internal virtual GALRARIX.LED.LEDNumber lednRightTol
		{
			get
			{
				return _lednRightTol;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednRightTol != null) {
					_lednRightTol.Leave -= leaveHandler;
					_lednRightTol.Enter -= enterHandler;
				}
				_lednRightTol = value;
				if (_lednRightTol != null) {
					_lednRightTol.Leave += leaveHandler;
					_lednRightTol.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednRightTol;

		internal virtual GALRARIX.LED.LEDNumber lednRightScore
		{
			get
			{
				return _lednRightScore;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednRightScore != null) {
					_lednRightScore.Leave -= leaveHandler;
					_lednRightScore.Enter -= enterHandler;
				}
				_lednRightScore = value;
				if (_lednRightScore != null) {
					_lednRightScore.Leave += leaveHandler;
					_lednRightScore.Enter += enterHandler;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednRightScore;

		internal virtual System.Windows.Forms.Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCreatedBy = value;
			}
		}
		private System.Windows.Forms.Label _lblCreatedBy;
		
		internal virtual System.Windows.Forms.Label lblLeftTimeoutsLeft
		{
			get
			{
				return _lblLeftTimeoutsLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftTimeoutsLeft = value;
			}
		}
		private System.Windows.Forms.Label _lblLeftTimeoutsLeft;
		
		internal virtual System.Windows.Forms.PictureBox picScoreboardLogo
		{
			get
			{
				return _picScoreboardLogo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboardLogo = value;
			}
		}
		private System.Windows.Forms.PictureBox _picScoreboardLogo;
		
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
		
		internal virtual System.Windows.Forms.Label lblRightTimeoutsLeft
		{
			get
			{
				return _lblRightTimeoutsLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightTimeoutsLeft = value;
			}
		}
		private System.Windows.Forms.Label _lblRightTimeoutsLeft;
	}
}
