// Stand-in for the maker's library (GALRARIX.Options), written here from its callers, doing the
// real work: a number box with up/down and clear buttons, and a time editor built of them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// A number box between a down and an up button, with an optional clear button after them.
	/// The value stays within Minimum..Maximum; an empty box is allowed when CanClear.
	/// </summary>
	public class NumberSelect : UserControl, ISupportInitialize
	{
		private TextBox m_oBox;
		private Button m_oDownButton;
		private Button m_oUpButton;
		private Button m_oClearButton;
		private decimal m_Value;
		private decimal m_Minimum;
		private decimal m_Maximum;
		private decimal m_Increment;
		private int m_DecimalPlaces;
		private bool m_IsEmpty;
		private bool m_CanClear;
		private bool m_ShowClearButton;
		private bool m_ReadOnly;
		private int m_BoxWidth;
		private int m_ButtonWidth;
		private bool m_ButtonWidthAutoSize;
		private bool m_Initializing;
		private bool m_ShowingValue;

		public NumberSelect()
		{
			m_Maximum = 100m;
			m_Increment = 1m;
			m_BoxWidth = 40;
			m_ButtonWidth = 25;
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			InterceptArrowKeys = true;
			m_oBox = new TextBox();
			m_oBox.TextChanged += Box_TextChanged;
			m_oBox.KeyDown += Box_KeyDown;
			m_oBox.KeyPress += Box_KeyPress;
			m_oBox.Leave += Box_Leave;
			m_oDownButton = CreateButton("-", DownButton_Click);
			m_oUpButton = CreateButton("+", UpButton_Click);
			m_oClearButton = CreateButton("\u00D7", ClearButton_Click);
			Controls.Add(m_oDownButton);
			Controls.Add(m_oBox);
			Controls.Add(m_oUpButton);
			Controls.Add(m_oClearButton);
			ShowValue();
			UpdateButtons();
		}

		public decimal Value {
			get { return m_Value; }
			set {
				m_Value = m_Initializing ? value : Constrain(value);
				m_IsEmpty = false;
				ShowValue();
			}
		}

		public bool IsEmpty {
			get { return m_IsEmpty; }
			set {
				m_IsEmpty = value;
				ShowValue();
			}
		}

		public decimal Minimum {
			get { return m_Minimum; }
			set {
				m_Minimum = value;
				if (m_Maximum < value) {
					m_Maximum = value;
				}
				RangeChanged();
			}
		}

		public decimal Maximum {
			get { return m_Maximum; }
			set {
				m_Maximum = value;
				if (m_Minimum > value) {
					m_Minimum = value;
				}
				RangeChanged();
			}
		}

		public decimal Increment {
			get { return m_Increment; }
			set { m_Increment = value; }
		}

		public int DecimalPlaces {
			get { return m_DecimalPlaces; }
			set {
				m_DecimalPlaces = Math.Max(0, value);
				RangeChanged();
			}
		}

		public bool CanClear {
			get { return m_CanClear; }
			set {
				m_CanClear = value;
				UpdateButtons();
			}
		}

		public bool ShowClearButton {
			get { return m_ShowClearButton; }
			set {
				m_ShowClearButton = value;
				UpdateButtons();
			}
		}

		public bool ReadOnly {
			get { return m_ReadOnly; }
			set {
				m_ReadOnly = value;
				m_oBox.ReadOnly = value;
				UpdateButtons();
			}
		}

		public Font BoxFont {
			get { return m_oBox.Font; }
			set {
				m_oBox.Font = value;
				PerformLayout();
			}
		}

		public int BoxWidth {
			get { return m_BoxWidth; }
			set {
				m_BoxWidth = value;
				PerformLayout();
			}
		}

		public int ButtonWidth {
			get { return m_ButtonWidth; }
			set {
				m_ButtonWidth = value;
				PerformLayout();
			}
		}

		/// <summary>
		/// True: the buttons are square, as wide as the box is high.
		/// </summary>
		public bool ButtonWidthAutoSize {
			get { return m_ButtonWidthAutoSize; }
			set {
				m_ButtonWidthAutoSize = value;
				PerformLayout();
			}
		}

		/// <summary>
		/// Up and Down in the box change the value by Increment.
		/// </summary>
		public bool InterceptArrowKeys { get; set; }

		public HorizontalAlignment TextAlign {
			get { return m_oBox.TextAlign; }
			set { m_oBox.TextAlign = value; }
		}

		/// <summary>
		/// The text of the box; setting it is like typing it.
		/// </summary>
		public string ValueString {
			get { return m_oBox.Text; }
			set { m_oBox.Text = value; }
		}

		public void BeginInit()
		{
			m_Initializing = true;
		}

		public void EndInit()
		{
			m_Initializing = false;
			m_Value = Constrain(m_Value);
			ShowValue();
			PerformLayout();
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			int iButtonWidth = GetButtonWidth();
			int iButtons = ClearButtonShown ? 3 : 2;
			return new Size(m_BoxWidth + iButtons * iButtonWidth, GetRowHeight());
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			ArrangeParts();
		}

		/// <summary>
		/// The widths follow the scaling of the form, as the bounds of its other controls do.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			if ((specified & BoundsSpecified.Width) != 0 && factor.Width != 1f) {
				m_BoxWidth = (int)Math.Round(m_BoxWidth * factor.Width);
				m_ButtonWidth = (int)Math.Round(m_ButtonWidth * factor.Width);
			}
			base.ScaleControl(factor, specified);
		}

		private Button CreateButton(string TheText, EventHandler TheClick)
		{
			Button oButton = new Button();
			oButton.Text = TheText;
			oButton.TabStop = false;
			oButton.Padding = Padding.Empty;
			oButton.Margin = Padding.Empty;
			oButton.Click += TheClick;
			return oButton;
		}

		private bool ClearButtonShown {
			get { return m_ShowClearButton && m_CanClear; }
		}

		private int GetRowHeight()
		{
			return m_oBox.PreferredHeight;
		}

		private int GetButtonWidth()
		{
			return m_ButtonWidthAutoSize ? GetRowHeight() : m_ButtonWidth;
		}

		private void ArrangeParts()
		{
			int iHeight = GetRowHeight();
			int iButtonWidth = GetButtonWidth();
			int iLeft = 0;
			m_oDownButton.SetBounds(iLeft, 0, iButtonWidth, iHeight);
			iLeft += iButtonWidth;
			m_oBox.SetBounds(iLeft, 0, m_BoxWidth, iHeight);
			iLeft += m_BoxWidth;
			m_oUpButton.SetBounds(iLeft, 0, iButtonWidth, iHeight);
			iLeft += iButtonWidth;
			m_oClearButton.SetBounds(iLeft, 0, iButtonWidth, iHeight);
			if (AutoSize) {
				Size oSize = GetPreferredSize(Size.Empty);
				if (Size != oSize) {
					Size = oSize;
				}
			}
		}

		private void UpdateButtons()
		{
			m_oClearButton.Visible = ClearButtonShown;
			PerformLayout();
			m_oDownButton.Enabled = !m_ReadOnly;
			m_oUpButton.Enabled = !m_ReadOnly;
			m_oClearButton.Enabled = !m_ReadOnly;
		}

		private decimal Constrain(decimal TheValue)
		{
			decimal oValue = Math.Round(TheValue, Math.Min(m_DecimalPlaces, 28), MidpointRounding.AwayFromZero);
			if (oValue < m_Minimum) {
				oValue = m_Minimum;
			}
			if (oValue > m_Maximum) {
				oValue = m_Maximum;
			}
			return oValue;
		}

		private void RangeChanged()
		{
			if (m_Initializing) {
				return;
			}
			m_Value = Constrain(m_Value);
			ShowValue();
		}

		private void ShowValue()
		{
			m_ShowingValue = true;
			try {
				m_oBox.Text = m_IsEmpty ? "" : m_Value.ToString("F" + m_DecimalPlaces, CultureInfo.CurrentCulture);
			} finally {
				m_ShowingValue = false;
			}
		}

		private void StepValue(int TheDirection)
		{
			if (m_ReadOnly) {
				return;
			}
			Value = m_Value + TheDirection * m_Increment;
		}

		/// <summary>
		/// Typing edits the value at once (kept within range); the box shows the kept value when
		/// it is left.
		/// </summary>
		private void Box_TextChanged(object sender, EventArgs e)
		{
			if (m_ShowingValue) {
				return;
			}
			string oText = m_oBox.Text.Trim();
			if (oText.Length == 0) {
				if (m_CanClear) {
					m_IsEmpty = true;
				}
				return;
			}
			decimal oTyped;
			if (decimal.TryParse(oText, NumberStyles.Number, CultureInfo.CurrentCulture, out oTyped)) {
				m_Value = m_Initializing ? oTyped : Constrain(oTyped);
				m_IsEmpty = false;
			}
		}

		private void Box_Leave(object sender, EventArgs e)
		{
			ShowValue();
		}

		private void Box_KeyDown(object sender, KeyEventArgs e)
		{
			if (!InterceptArrowKeys || m_ReadOnly) {
				return;
			}
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
				StepValue(e.KeyCode == Keys.Up ? 1 : -1);
				m_oBox.SelectionStart = m_oBox.TextLength;
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Only what can make a number gets into the box.
		/// </summary>
		private void Box_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) {
				return;
			}
			NumberFormatInfo oFormat = CultureInfo.CurrentCulture.NumberFormat;
			string oChar = e.KeyChar.ToString();
			if (m_DecimalPlaces > 0 && oChar == oFormat.NumberDecimalSeparator) {
				return;
			}
			e.Handled = true;
		}

		/// <summary>
		/// The buttons hand the focus back to the box, so the arrow keys go on working.
		/// </summary>
		private void DownButton_Click(object sender, EventArgs e)
		{
			StepValue(-1);
			m_oBox.Focus();
		}

		private void UpButton_Click(object sender, EventArgs e)
		{
			StepValue(1);
			m_oBox.Focus();
		}

		private void ClearButton_Click(object sender, EventArgs e)
		{
			if (m_ReadOnly || !m_CanClear) {
				return;
			}
			IsEmpty = true;
			m_oBox.Focus();
		}
	}

	/// <summary>
	/// A time editor: a minutes and a seconds number box with a ":" between them. The minutes
	/// hold the whole minutes of the time.
	/// </summary>
	public class TimeSelect2 : UserControl, ISupportInitialize
	{
		private const int SEPARATOR_WIDTH = 12;

		private NumberSelect m_oMinutes;
		private NumberSelect m_oSeconds;
		private Label m_oMinutesSeparator;
		private bool m_Initializing;
		private TimeSpan m_InitTime;
		private bool m_InitTimeSet;

		public TimeSelect2()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			m_oMinutes = CreateNumberSelect(0m, 59m);
			m_oMinutesSeparator = CreateLabel(":", ContentAlignment.MiddleCenter);
			m_oSeconds = CreateNumberSelect(0m, 59m);
			Controls.AddRange(new Control[] { m_oMinutes, m_oMinutesSeparator, m_oSeconds });
		}

		public TimeSpan Time {
			get {
				if (m_Initializing && m_InitTimeSet) {
					return m_InitTime;
				}
				decimal oSeconds = PartValue(m_oSeconds) + 60m * PartValue(m_oMinutes);
				return TimeSpan.FromTicks((long)(oSeconds * TimeSpan.TicksPerSecond));
			}
			set {
				if (m_Initializing) {
					m_InitTime = value;
					m_InitTimeSet = true;
				}
				ShowTime(value);
			}
		}

		/// <summary>
		/// True when both boxes are empty.
		/// </summary>
		public bool IsEmpty {
			get { return m_oMinutes.IsEmpty && m_oSeconds.IsEmpty; }
			set {
				m_oMinutes.IsEmpty = value;
				m_oSeconds.IsEmpty = value;
			}
		}

		public bool CanClear {
			get { return m_oMinutes.CanClear; }
			set {
				m_oMinutes.CanClear = value;
				m_oSeconds.CanClear = value;
				PerformLayout();
			}
		}

		public bool ShowClearButton {
			get { return m_oMinutes.ShowClearButton; }
			set {
				m_oMinutes.ShowClearButton = value;
				m_oSeconds.ShowClearButton = value;
				PerformLayout();
			}
		}

		/// <summary>
		/// Only stored: there is no hours box.
		/// </summary>
		public int MinHours { get; set; }

		/// <summary>
		/// Only stored: there is no hours box.
		/// </summary>
		public int MaxHours { get; set; }

		public int MinMinutes {
			get { return (int)m_oMinutes.Minimum; }
			set { m_oMinutes.Minimum = value; }
		}

		public int MaxMinutes {
			get { return (int)m_oMinutes.Maximum; }
			set { m_oMinutes.Maximum = value; }
		}

		public decimal MinSeconds {
			get { return m_oSeconds.Minimum; }
			set { m_oSeconds.Minimum = value; }
		}

		public decimal MaxSeconds {
			get { return m_oSeconds.Maximum; }
			set { m_oSeconds.Maximum = value; }
		}

		public int SecondsDecimals {
			get { return m_oSeconds.DecimalPlaces; }
			set {
				m_oSeconds.DecimalPlaces = value;
				PerformLayout();
			}
		}

		/// <summary>
		/// Only stored: there are no labels after the boxes and no caption.
		/// </summary>
		public Font LabelFont { get; set; }

		/// <summary>
		/// Only stored: there are no labels after the boxes.
		/// </summary>
		public int LabelWidth { get; set; }

		/// <summary>
		/// Only stored: there is no caption before the boxes.
		/// </summary>
		public string TimeLabel { get; set; }

		/// <summary>
		/// The font of the boxes and of the ":" between them.
		/// </summary>
		public Font TimeFont {
			get { return m_oMinutes.BoxFont; }
			set {
				m_oMinutes.BoxFont = value;
				m_oSeconds.BoxFont = value;
				m_oMinutesSeparator.Font = value;
				PerformLayout();
			}
		}

		/// <summary>
		/// Only stored: there is no hours box.
		/// </summary>
		public int BoxWidthHours { get; set; }

		public int BoxWidthMinutes {
			get { return m_oMinutes.BoxWidth; }
			set {
				m_oMinutes.BoxWidth = value;
				PerformLayout();
			}
		}

		public int BoxWidthSeconds {
			get { return m_oSeconds.BoxWidth; }
			set {
				m_oSeconds.BoxWidth = value;
				PerformLayout();
			}
		}

		public int ButtonWidth {
			get { return m_oMinutes.ButtonWidth; }
			set {
				m_oMinutes.ButtonWidth = value;
				m_oSeconds.ButtonWidth = value;
				PerformLayout();
			}
		}

		public bool ButtonWidthAutoSize {
			get { return m_oMinutes.ButtonWidthAutoSize; }
			set {
				m_oMinutes.ButtonWidthAutoSize = value;
				m_oSeconds.ButtonWidthAutoSize = value;
				PerformLayout();
			}
		}

		public void BeginInit()
		{
			m_Initializing = true;
			m_InitTimeSet = false;
			m_oMinutes.BeginInit();
			m_oSeconds.BeginInit();
		}

		public void EndInit()
		{
			m_oMinutes.EndInit();
			m_oSeconds.EndInit();
			m_Initializing = false;
			if (m_InitTimeSet) {
				// The ranges are all known now: split the time again with them.
				ShowTime(m_InitTime);
				m_InitTimeSet = false;
			}
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			ArrangeParts();
		}

		private NumberSelect CreateNumberSelect(decimal TheMinimum, decimal TheMaximum)
		{
			NumberSelect oNumber = new NumberSelect();
			oNumber.Minimum = TheMinimum;
			oNumber.Maximum = TheMaximum;
			oNumber.TextAlign = HorizontalAlignment.Right;
			oNumber.Margin = Padding.Empty;
			return oNumber;
		}

		private Label CreateLabel(string TheText, ContentAlignment TheAlign)
		{
			Label oLabel = new Label();
			oLabel.Text = TheText;
			oLabel.TextAlign = TheAlign;
			oLabel.UseMnemonic = false;
			oLabel.AutoSize = false;
			oLabel.Margin = Padding.Empty;
			oLabel.BackColor = Color.Transparent;
			return oLabel;
		}

		private static decimal PartValue(NumberSelect TheNumber)
		{
			return TheNumber.IsEmpty ? 0m : TheNumber.Value;
		}

		private void ShowTime(TimeSpan TheTime)
		{
			decimal oRest = (decimal)TheTime.Ticks / TimeSpan.TicksPerSecond;
			if (oRest < 0m) {
				oRest = 0m;
			}
			decimal oMinutes = Math.Floor(oRest / 60m);
			m_oMinutes.Value = oMinutes;
			oRest -= oMinutes * 60m;
			// Cut, not rounded, to the decimals shown, so 59.96 s does not become 60.0 s.
			decimal oScale = 1m;
			for (int iDecimal = 0; iDecimal < m_oSeconds.DecimalPlaces; iDecimal++) {
				oScale *= 10m;
			}
			m_oSeconds.Value = Math.Floor(oRest * oScale) / oScale;
		}

		private void ArrangeParts()
		{
			int iHeight = Math.Max(m_oMinutes.GetPreferredSize(Size.Empty).Height, 1);
			int iLeft = 0;

			iLeft = PlacePart(m_oMinutes, iLeft, iHeight);
			m_oMinutesSeparator.SetBounds(iLeft, 0, SEPARATOR_WIDTH, iHeight);
			iLeft += SEPARATOR_WIDTH;

			PlacePart(m_oSeconds, iLeft, iHeight);
		}

		/// <summary>
		/// Places a box from TheLeft; returns the left of what follows.
		/// </summary>
		private int PlacePart(NumberSelect TheNumber, int TheLeft, int TheHeight)
		{
			Size oSize = TheNumber.GetPreferredSize(Size.Empty);
			TheNumber.SetBounds(TheLeft, 0, oSize.Width, TheHeight);
			return TheLeft + oSize.Width;
		}
	}
}
