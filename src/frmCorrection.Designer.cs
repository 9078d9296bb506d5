namespace Volleyball_Scoreboard_Standard
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmCorrection : global::System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button _btnClose;
		private System.Windows.Forms.Button _btnRightSetsWonSet;
		private System.Windows.Forms.Button _btnRightScoreSet;
		private System.Windows.Forms.Button _btnPeriodTimeSet;
		private System.Windows.Forms.Button _btnLeftSetsWonSet;
		private System.Windows.Forms.Button _btnLeftScoreSet;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lblPeriodTimeMin = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnRightTolSet = new System.Windows.Forms.Button();
			this.lblRightTol = new System.Windows.Forms.Label();
			this.btnRightSetsWonSet = new System.Windows.Forms.Button();
			this.lblRightSetsWon = new System.Windows.Forms.Label();
			this.btnRightScoreSet = new System.Windows.Forms.Button();
			this.lblRightScore = new System.Windows.Forms.Label();
			this.lblPeriodTimeSec = new System.Windows.Forms.Label();
			this.nsRightTol = new GALRARIX.Options.NumberSelect();
			this.nsRightSetsWon = new GALRARIX.Options.NumberSelect();
			this.nsRightScore = new GALRARIX.Options.NumberSelect();
			this.btnPeriodTimeSet = new System.Windows.Forms.Button();
			this.lblPeriodTime = new System.Windows.Forms.Label();
			this.btnLeftTolSet = new System.Windows.Forms.Button();
			this.lblLeftTol = new System.Windows.Forms.Label();
			this.btnLeftSetsWonSet = new System.Windows.Forms.Button();
			this.lblLeftSetsWon = new System.Windows.Forms.Label();
			this.btnLeftScoreSet = new System.Windows.Forms.Button();
			this.lblLeftScore = new System.Windows.Forms.Label();
			this.nsLeftTol = new GALRARIX.Options.NumberSelect();
			this.nsLeftSetsWon = new GALRARIX.Options.NumberSelect();
			this.nsLeftScore = new GALRARIX.Options.NumberSelect();
			this.lblLeftTeamName = new System.Windows.Forms.Label();
			this.lblRightTeamName = new System.Windows.Forms.Label();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lineMiddleRight = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.lineMiddleLeft = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.ts2PeriodTime = new GALRARIX.Options.TimeSelect2();
			((System.ComponentModel.ISupportInitialize)this.nsRightTol).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nsRightSetsWon).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nsRightScore).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nsLeftTol).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nsLeftSetsWon).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nsLeftScore).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ts2PeriodTime).BeginInit();
			this.SuspendLayout();
			// 
			// lblPeriodTimeMin
			// 
			this.lblPeriodTimeMin.AutoSize = true;
			this.lblPeriodTimeMin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblPeriodTimeMin.Location = new System.Drawing.Point(294, 88);
			this.lblPeriodTimeMin.Name = "lblPeriodTimeMin";
			this.lblPeriodTimeMin.Size = new System.Drawing.Size(28, 15);
			this.lblPeriodTimeMin.TabIndex = 13;
			this.lblPeriodTimeMin.Text = "min";
			this.lblPeriodTimeMin.UseMnemonic = false;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.btnClose.Location = new System.Drawing.Point(667, 269);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(105, 32);
			this.btnClose.TabIndex = 45;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = false;
			// 
			// btnRightTolSet
			// 
			this.btnRightTolSet.BackColor = System.Drawing.Color.Transparent;
			this.btnRightTolSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightTolSet.Location = new System.Drawing.Point(322, 305);
			this.btnRightTolSet.Name = "btnRightTolSet";
			this.btnRightTolSet.Size = new System.Drawing.Size(61, 25);
			this.btnRightTolSet.TabIndex = 44;
			this.btnRightTolSet.Text = "Set";
			this.btnRightTolSet.UseVisualStyleBackColor = false;
			this.btnRightTolSet.Visible = false;
			// 
			// lblRightTol
			// 
			this.lblRightTol.AutoEllipsis = true;
			this.lblRightTol.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRightTol.Location = new System.Drawing.Point(211, 283);
			this.lblRightTol.Name = "lblRightTol";
			this.lblRightTol.Size = new System.Drawing.Size(172, 18);
			this.lblRightTol.TabIndex = 42;
			this.lblRightTol.Text = "T.O.L.";
			this.lblRightTol.UseMnemonic = false;
			this.lblRightTol.Visible = false;
			// 
			// btnRightSetsWonSet
			// 
			this.btnRightSetsWonSet.BackColor = System.Drawing.Color.Transparent;
			this.btnRightSetsWonSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightSetsWonSet.Location = new System.Drawing.Point(698, 189);
			this.btnRightSetsWonSet.Name = "btnRightSetsWonSet";
			this.btnRightSetsWonSet.Size = new System.Drawing.Size(61, 25);
			this.btnRightSetsWonSet.TabIndex = 41;
			this.btnRightSetsWonSet.Text = "Set";
			this.btnRightSetsWonSet.UseVisualStyleBackColor = false;
			// 
			// lblRightSetsWon
			// 
			this.lblRightSetsWon.AutoEllipsis = true;
			this.lblRightSetsWon.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRightSetsWon.Location = new System.Drawing.Point(587, 167);
			this.lblRightSetsWon.Name = "lblRightSetsWon";
			this.lblRightSetsWon.Size = new System.Drawing.Size(176, 18);
			this.lblRightSetsWon.TabIndex = 39;
			this.lblRightSetsWon.Text = "SETS WON";
			this.lblRightSetsWon.UseMnemonic = false;
			// 
			// btnRightScoreSet
			// 
			this.btnRightScoreSet.BackColor = System.Drawing.Color.Transparent;
			this.btnRightScoreSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightScoreSet.Location = new System.Drawing.Point(704, 99);
			this.btnRightScoreSet.Name = "btnRightScoreSet";
			this.btnRightScoreSet.Size = new System.Drawing.Size(61, 25);
			this.btnRightScoreSet.TabIndex = 38;
			this.btnRightScoreSet.Text = "Set";
			this.btnRightScoreSet.UseVisualStyleBackColor = false;
			// 
			// lblRightScore
			// 
			this.lblRightScore.AutoEllipsis = true;
			this.lblRightScore.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRightScore.Location = new System.Drawing.Point(587, 77);
			this.lblRightScore.Name = "lblRightScore";
			this.lblRightScore.Size = new System.Drawing.Size(184, 18);
			this.lblRightScore.TabIndex = 36;
			this.lblRightScore.Text = "SCORE";
			this.lblRightScore.UseMnemonic = false;
			// 
			// lblPeriodTimeSec
			// 
			this.lblPeriodTimeSec.AutoSize = true;
			this.lblPeriodTimeSec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblPeriodTimeSec.Location = new System.Drawing.Point(398, 89);
			this.lblPeriodTimeSec.Name = "lblPeriodTimeSec";
			this.lblPeriodTimeSec.Size = new System.Drawing.Size(28, 15);
			this.lblPeriodTimeSec.TabIndex = 14;
			this.lblPeriodTimeSec.Text = "sec";
			this.lblPeriodTimeSec.UseMnemonic = false;
			// 
			// nsRightTol
			// 
			this.nsRightTol.AutoSize = true;
			this.nsRightTol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsRightTol.BoxFont = new System.Drawing.Font("Arial", 11.25F);
			this.nsRightTol.BoxWidth = 28;
			this.nsRightTol.ButtonWidth = 25;
			this.nsRightTol.ButtonWidthAutoSize = false;
			this.nsRightTol.CanClear = true;
			this.nsRightTol.DecimalPlaces = 0;
			this.nsRightTol.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsRightTol.InterceptArrowKeys = true;
			this.nsRightTol.IsEmpty = false;
			this.nsRightTol.Location = new System.Drawing.Point(211, 305);
			this.nsRightTol.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.nsRightTol.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nsRightTol.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightTol.Name = "nsRightTol";
			this.nsRightTol.ReadOnly = false;
			this.nsRightTol.ShowClearButton = true;
			this.nsRightTol.Size = new System.Drawing.Size(103, 25);
			this.nsRightTol.TabIndex = 43;
			this.nsRightTol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsRightTol.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightTol.ValueString = "0";
			this.nsRightTol.Visible = false;
			// 
			// nsRightSetsWon
			// 
			this.nsRightSetsWon.AccessibleDescription = "";
			this.nsRightSetsWon.AutoSize = true;
			this.nsRightSetsWon.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsRightSetsWon.BoxFont = new System.Drawing.Font("Arial", 11.25F);
			this.nsRightSetsWon.BoxWidth = 28;
			this.nsRightSetsWon.ButtonWidth = 25;
			this.nsRightSetsWon.ButtonWidthAutoSize = false;
			this.nsRightSetsWon.CanClear = true;
			this.nsRightSetsWon.DecimalPlaces = 0;
			this.nsRightSetsWon.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsRightSetsWon.InterceptArrowKeys = true;
			this.nsRightSetsWon.IsEmpty = false;
			this.nsRightSetsWon.Location = new System.Drawing.Point(587, 189);
			this.nsRightSetsWon.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.nsRightSetsWon.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nsRightSetsWon.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightSetsWon.Name = "nsRightSetsWon";
			this.nsRightSetsWon.ReadOnly = false;
			this.nsRightSetsWon.ShowClearButton = true;
			this.nsRightSetsWon.Size = new System.Drawing.Size(103, 25);
			this.nsRightSetsWon.TabIndex = 40;
			this.nsRightSetsWon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsRightSetsWon.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightSetsWon.ValueString = "0";
			// 
			// nsRightScore
			// 
			this.nsRightScore.AutoSize = true;
			this.nsRightScore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsRightScore.BoxFont = new System.Drawing.Font("Arial", 11.25F);
			this.nsRightScore.BoxWidth = 34;
			this.nsRightScore.ButtonWidth = 25;
			this.nsRightScore.ButtonWidthAutoSize = false;
			this.nsRightScore.CanClear = true;
			this.nsRightScore.DecimalPlaces = 0;
			this.nsRightScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsRightScore.InterceptArrowKeys = true;
			this.nsRightScore.IsEmpty = false;
			this.nsRightScore.Location = new System.Drawing.Point(587, 99);
			this.nsRightScore.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.nsRightScore.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nsRightScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightScore.Name = "nsRightScore";
			this.nsRightScore.ReadOnly = false;
			this.nsRightScore.ShowClearButton = true;
			this.nsRightScore.Size = new System.Drawing.Size(109, 25);
			this.nsRightScore.TabIndex = 37;
			this.nsRightScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsRightScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightScore.ValueString = "0";
			// 
			// btnPeriodTimeSet
			// 
			this.btnPeriodTimeSet.BackColor = System.Drawing.Color.Transparent;
			this.btnPeriodTimeSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnPeriodTimeSet.Location = new System.Drawing.Point(466, 62);
			this.btnPeriodTimeSet.Name = "btnPeriodTimeSet";
			this.btnPeriodTimeSet.Size = new System.Drawing.Size(61, 25);
			this.btnPeriodTimeSet.TabIndex = 12;
			this.btnPeriodTimeSet.Text = "Set";
			this.btnPeriodTimeSet.UseVisualStyleBackColor = false;
			// 
			// lblPeriodTime
			// 
			this.lblPeriodTime.AutoEllipsis = true;
			this.lblPeriodTime.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriodTime.Location = new System.Drawing.Point(268, 40);
			this.lblPeriodTime.Name = "lblPeriodTime";
			this.lblPeriodTime.Size = new System.Drawing.Size(259, 18);
			this.lblPeriodTime.TabIndex = 10;
			this.lblPeriodTime.Text = "GAME TIME";
			this.lblPeriodTime.UseMnemonic = false;
			// 
			// btnLeftTolSet
			// 
			this.btnLeftTolSet.BackColor = System.Drawing.Color.Transparent;
			this.btnLeftTolSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftTolSet.Location = new System.Drawing.Point(114, 305);
			this.btnLeftTolSet.Name = "btnLeftTolSet";
			this.btnLeftTolSet.Size = new System.Drawing.Size(61, 25);
			this.btnLeftTolSet.TabIndex = 9;
			this.btnLeftTolSet.Text = "Set";
			this.btnLeftTolSet.UseVisualStyleBackColor = false;
			this.btnLeftTolSet.Visible = false;
			// 
			// lblLeftTol
			// 
			this.lblLeftTol.AutoEllipsis = true;
			this.lblLeftTol.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeftTol.Location = new System.Drawing.Point(3, 283);
			this.lblLeftTol.Name = "lblLeftTol";
			this.lblLeftTol.Size = new System.Drawing.Size(172, 18);
			this.lblLeftTol.TabIndex = 7;
			this.lblLeftTol.Text = "T.O.L.";
			this.lblLeftTol.UseMnemonic = false;
			this.lblLeftTol.Visible = false;
			// 
			// btnLeftSetsWonSet
			// 
			this.btnLeftSetsWonSet.BackColor = System.Drawing.Color.Transparent;
			this.btnLeftSetsWonSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftSetsWonSet.Location = new System.Drawing.Point(141, 189);
			this.btnLeftSetsWonSet.Name = "btnLeftSetsWonSet";
			this.btnLeftSetsWonSet.Size = new System.Drawing.Size(61, 25);
			this.btnLeftSetsWonSet.TabIndex = 6;
			this.btnLeftSetsWonSet.Text = "Set";
			this.btnLeftSetsWonSet.UseVisualStyleBackColor = false;
			// 
			// lblLeftSetsWon
			// 
			this.lblLeftSetsWon.AutoEllipsis = true;
			this.lblLeftSetsWon.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeftSetsWon.Location = new System.Drawing.Point(30, 167);
			this.lblLeftSetsWon.Name = "lblLeftSetsWon";
			this.lblLeftSetsWon.Size = new System.Drawing.Size(176, 18);
			this.lblLeftSetsWon.TabIndex = 4;
			this.lblLeftSetsWon.Text = "SETS WON";
			this.lblLeftSetsWon.UseMnemonic = false;
			// 
			// btnLeftScoreSet
			// 
			this.btnLeftScoreSet.BackColor = System.Drawing.Color.Transparent;
			this.btnLeftScoreSet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftScoreSet.Location = new System.Drawing.Point(147, 99);
			this.btnLeftScoreSet.Name = "btnLeftScoreSet";
			this.btnLeftScoreSet.Size = new System.Drawing.Size(61, 25);
			this.btnLeftScoreSet.TabIndex = 3;
			this.btnLeftScoreSet.Text = "Set";
			this.btnLeftScoreSet.UseVisualStyleBackColor = false;
			// 
			// lblLeftScore
			// 
			this.lblLeftScore.AutoEllipsis = true;
			this.lblLeftScore.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLeftScore.Location = new System.Drawing.Point(30, 77);
			this.lblLeftScore.Name = "lblLeftScore";
			this.lblLeftScore.Size = new System.Drawing.Size(184, 18);
			this.lblLeftScore.TabIndex = 1;
			this.lblLeftScore.Text = "SCORE";
			this.lblLeftScore.UseMnemonic = false;
			// 
			// nsLeftTol
			// 
			this.nsLeftTol.AutoSize = true;
			this.nsLeftTol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsLeftTol.BoxFont = new System.Drawing.Font("Arial", 11.25F);
			this.nsLeftTol.BoxWidth = 28;
			this.nsLeftTol.ButtonWidth = 25;
			this.nsLeftTol.ButtonWidthAutoSize = false;
			this.nsLeftTol.CanClear = true;
			this.nsLeftTol.DecimalPlaces = 0;
			this.nsLeftTol.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsLeftTol.InterceptArrowKeys = true;
			this.nsLeftTol.IsEmpty = false;
			this.nsLeftTol.Location = new System.Drawing.Point(3, 305);
			this.nsLeftTol.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.nsLeftTol.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nsLeftTol.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftTol.Name = "nsLeftTol";
			this.nsLeftTol.ReadOnly = false;
			this.nsLeftTol.ShowClearButton = true;
			this.nsLeftTol.Size = new System.Drawing.Size(103, 25);
			this.nsLeftTol.TabIndex = 8;
			this.nsLeftTol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsLeftTol.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftTol.ValueString = "0";
			this.nsLeftTol.Visible = false;
			// 
			// nsLeftSetsWon
			// 
			this.nsLeftSetsWon.AutoSize = true;
			this.nsLeftSetsWon.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsLeftSetsWon.BoxFont = new System.Drawing.Font("Arial", 11.25F);
			this.nsLeftSetsWon.BoxWidth = 28;
			this.nsLeftSetsWon.ButtonWidth = 25;
			this.nsLeftSetsWon.ButtonWidthAutoSize = false;
			this.nsLeftSetsWon.CanClear = true;
			this.nsLeftSetsWon.DecimalPlaces = 0;
			this.nsLeftSetsWon.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsLeftSetsWon.InterceptArrowKeys = true;
			this.nsLeftSetsWon.IsEmpty = false;
			this.nsLeftSetsWon.Location = new System.Drawing.Point(30, 189);
			this.nsLeftSetsWon.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.nsLeftSetsWon.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nsLeftSetsWon.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftSetsWon.Name = "nsLeftSetsWon";
			this.nsLeftSetsWon.ReadOnly = false;
			this.nsLeftSetsWon.ShowClearButton = true;
			this.nsLeftSetsWon.Size = new System.Drawing.Size(103, 25);
			this.nsLeftSetsWon.TabIndex = 5;
			this.nsLeftSetsWon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsLeftSetsWon.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftSetsWon.ValueString = "0";
			// 
			// nsLeftScore
			// 
			this.nsLeftScore.AutoSize = true;
			this.nsLeftScore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsLeftScore.BoxFont = new System.Drawing.Font("Arial", 11.25F);
			this.nsLeftScore.BoxWidth = 34;
			this.nsLeftScore.ButtonWidth = 25;
			this.nsLeftScore.ButtonWidthAutoSize = false;
			this.nsLeftScore.CanClear = true;
			this.nsLeftScore.DecimalPlaces = 0;
			this.nsLeftScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsLeftScore.InterceptArrowKeys = true;
			this.nsLeftScore.IsEmpty = false;
			this.nsLeftScore.Location = new System.Drawing.Point(30, 99);
			this.nsLeftScore.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.nsLeftScore.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nsLeftScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftScore.Name = "nsLeftScore";
			this.nsLeftScore.ReadOnly = false;
			this.nsLeftScore.ShowClearButton = true;
			this.nsLeftScore.Size = new System.Drawing.Size(109, 25);
			this.nsLeftScore.TabIndex = 2;
			this.nsLeftScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsLeftScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftScore.ValueString = "0";
			// 
			// lblLeftTeamName
			// 
			this.lblLeftTeamName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lblLeftTeamName.Location = new System.Drawing.Point(20, 20);
			this.lblLeftTeamName.Name = "lblLeftTeamName";
			this.lblLeftTeamName.Size = new System.Drawing.Size(195, 28);
			this.lblLeftTeamName.TabIndex = 0;
			this.lblLeftTeamName.Text = "Label1";
			this.lblLeftTeamName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftTeamName.UseMnemonic = false;
			// 
			// lblRightTeamName
			// 
			this.lblRightTeamName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lblRightTeamName.Location = new System.Drawing.Point(577, 20);
			this.lblRightTeamName.Name = "lblRightTeamName";
			this.lblRightTeamName.Size = new System.Drawing.Size(195, 28);
			this.lblRightTeamName.TabIndex = 35;
			this.lblRightTeamName.Text = "Label1";
			this.lblRightTeamName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightTeamName.UseMnemonic = false;
			// 
			// ShapeContainer1
			// 
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.lineMiddleRight, this.lineMiddleLeft });
			this.ShapeContainer1.Size = new System.Drawing.Size(792, 321);
			this.ShapeContainer1.TabIndex = 24;
			this.ShapeContainer1.TabStop = false;
			// 
			// lineMiddleRight
			// 
			this.lineMiddleRight.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.lineMiddleRight.Name = "lineMiddleRight";
			this.lineMiddleRight.X1 = 557;
			this.lineMiddleRight.X2 = 557;
			this.lineMiddleRight.Y1 = 20;
			this.lineMiddleRight.Y2 = 234;
			// 
			// lineMiddleLeft
			// 
			this.lineMiddleLeft.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.lineMiddleLeft.Name = "lineMiddleLeft";
			this.lineMiddleLeft.X1 = 238;
			this.lineMiddleLeft.X2 = 238;
			this.lineMiddleLeft.Y1 = 20;
			this.lineMiddleLeft.Y2 = 234;
			// 
			// ts2PeriodTime
			// 
			this.ts2PeriodTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ts2PeriodTime.BackColor = System.Drawing.Color.Transparent;
			this.ts2PeriodTime.BoxWidthHours = 30;
			this.ts2PeriodTime.BoxWidthMinutes = 35;
			this.ts2PeriodTime.BoxWidthSeconds = 45;
			this.ts2PeriodTime.ButtonWidth = 25;
			this.ts2PeriodTime.ButtonWidthAutoSize = false;
			this.ts2PeriodTime.CanClear = false;
			this.ts2PeriodTime.IsEmpty = false;
			this.ts2PeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ts2PeriodTime.LabelWidth = 0;
			this.ts2PeriodTime.Location = new System.Drawing.Point(268, 62);
			this.ts2PeriodTime.MaxHours = 0;
			this.ts2PeriodTime.MaxMinutes = 99;
			this.ts2PeriodTime.MaxSeconds = new decimal(new int[] { 599, 0, 0, 65536 });
			this.ts2PeriodTime.MinHours = 0;
			this.ts2PeriodTime.MinMinutes = 0;
			this.ts2PeriodTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this.ts2PeriodTime.Name = "ts2PeriodTime";
			this.ts2PeriodTime.SecondsDecimals = 1;
			this.ts2PeriodTime.ShowClearButton = false;
			this.ts2PeriodTime.Size = new System.Drawing.Size(192, 25);
			this.ts2PeriodTime.TabIndex = 11;
			this.ts2PeriodTime.Time = System.TimeSpan.Parse("00:59:59.9000000");
			this.ts2PeriodTime.TimeFont = new System.Drawing.Font("Arial", 11.25F);
			this.ts2PeriodTime.TimeLabel = "";
			// 
			// frmCorrection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 321);
			this.Controls.Add(this.ts2PeriodTime);
			this.Controls.Add(this.nsRightTol);
			this.Controls.Add(this.nsLeftTol);
			this.Controls.Add(this.lblRightTeamName);
			this.Controls.Add(this.btnRightTolSet);
			this.Controls.Add(this.nsRightSetsWon);
			this.Controls.Add(this.nsLeftSetsWon);
			this.Controls.Add(this.lblRightTol);
			this.Controls.Add(this.lblLeftTeamName);
			this.Controls.Add(this.nsRightScore);
			this.Controls.Add(this.btnLeftTolSet);
			this.Controls.Add(this.btnRightSetsWonSet);
			this.Controls.Add(this.lblRightSetsWon);
			this.Controls.Add(this.lblLeftTol);
			this.Controls.Add(this.btnRightScoreSet);
			this.Controls.Add(this.lblRightScore);
			this.Controls.Add(this.nsLeftScore);
			this.Controls.Add(this.lblPeriodTimeMin);
			this.Controls.Add(this.btnLeftSetsWonSet);
			this.Controls.Add(this.lblLeftSetsWon);
			this.Controls.Add(this.btnLeftScoreSet);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblLeftScore);
			this.Controls.Add(this.lblPeriodTimeSec);
			this.Controls.Add(this.btnPeriodTimeSet);
			this.Controls.Add(this.lblPeriodTime);
			this.Controls.Add(this.ShapeContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCorrection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = SCREEN_NAME;
			((System.ComponentModel.ISupportInitialize)this.nsRightTol).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nsRightSetsWon).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nsRightScore).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nsLeftTol).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nsLeftSetsWon).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nsLeftScore).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ts2PeriodTime).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual System.Windows.Forms.Label lblPeriodTimeMin { get; set; }
		internal virtual System.Windows.Forms.Button btnClose {
			get { return _btnClose; }
			set {
				System.EventHandler eventHandler = btnClose_Click;
				if (_btnClose != null) {
					_btnClose.Click -= eventHandler;
				}
				_btnClose = value;
				if (_btnClose != null) {
					_btnClose.Click += eventHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnRightTolSet { get; set; }
		internal virtual System.Windows.Forms.Label lblRightTol { get; set; }
		internal virtual System.Windows.Forms.Button btnRightSetsWonSet {
			get { return _btnRightSetsWonSet; }
			set {
				System.EventHandler eventHandler = btnRightSetsWonSet_Click;
				if (_btnRightSetsWonSet != null) {
					_btnRightSetsWonSet.Click -= eventHandler;
				}
				_btnRightSetsWonSet = value;
				if (_btnRightSetsWonSet != null) {
					_btnRightSetsWonSet.Click += eventHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblRightSetsWon { get; set; }
		internal virtual System.Windows.Forms.Button btnRightScoreSet {
			get { return _btnRightScoreSet; }
			set {
				System.EventHandler eventHandler = btnRightScoreSet_Click;
				if (_btnRightScoreSet != null) {
					_btnRightScoreSet.Click -= eventHandler;
				}
				_btnRightScoreSet = value;
				if (_btnRightScoreSet != null) {
					_btnRightScoreSet.Click += eventHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblRightScore { get; set; }
		internal virtual System.Windows.Forms.Label lblPeriodTimeSec { get; set; }
		internal virtual System.Windows.Forms.Button btnPeriodTimeSet {
			get { return _btnPeriodTimeSet; }
			set {
				System.EventHandler eventHandler = btnPeriodTimeSet_Click;
				if (_btnPeriodTimeSet != null) {
					_btnPeriodTimeSet.Click -= eventHandler;
				}
				_btnPeriodTimeSet = value;
				if (_btnPeriodTimeSet != null) {
					_btnPeriodTimeSet.Click += eventHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblPeriodTime { get; set; }
		internal virtual System.Windows.Forms.Button btnLeftTolSet { get; set; }
		internal virtual System.Windows.Forms.Label lblLeftTol { get; set; }
		internal virtual System.Windows.Forms.Button btnLeftSetsWonSet {
			get { return _btnLeftSetsWonSet; }
			set {
				System.EventHandler eventHandler = btnLeftSetsWonSet_Click;
				if (_btnLeftSetsWonSet != null) {
					_btnLeftSetsWonSet.Click -= eventHandler;
				}
				_btnLeftSetsWonSet = value;
				if (_btnLeftSetsWonSet != null) {
					_btnLeftSetsWonSet.Click += eventHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblLeftSetsWon { get; set; }
		internal virtual System.Windows.Forms.Button btnLeftScoreSet {
			get { return _btnLeftScoreSet; }
			set {
				System.EventHandler eventHandler = btnLeftScoreSet_Click;
				if (_btnLeftScoreSet != null) {
					_btnLeftScoreSet.Click -= eventHandler;
				}
				_btnLeftScoreSet = value;
				if (_btnLeftScoreSet != null) {
					_btnLeftScoreSet.Click += eventHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblLeftScore { get; set; }
		internal virtual GALRARIX.Options.NumberSelect nsLeftScore { get; set; }
		internal virtual GALRARIX.Options.NumberSelect nsLeftSetsWon { get; set; }
		internal virtual GALRARIX.Options.NumberSelect nsLeftTol { get; set; }
		internal virtual GALRARIX.Options.NumberSelect nsRightTol { get; set; }
		internal virtual GALRARIX.Options.NumberSelect nsRightSetsWon { get; set; }
		internal virtual GALRARIX.Options.NumberSelect nsRightScore { get; set; }
		internal virtual System.Windows.Forms.Label lblLeftTeamName { get; set; }
		internal virtual System.Windows.Forms.Label lblRightTeamName { get; set; }
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 { get; set; }
		internal virtual GALRARIX.Options.TimeSelect2 ts2PeriodTime { get; set; }
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineMiddleLeft { get; set; }
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineMiddleRight { get; set; }
	}
}
