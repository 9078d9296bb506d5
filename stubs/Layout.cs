// Stand-in for the maker's library (GALRARIX.Common, GALRARIX.Stretch, GALRARIX.Scoreboard),
// written here from its callers, doing the real work: a redraw cover, text that shrinks to fit,
// the stretch of a screen's contents to its size, and the base form of the scoreboard windows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Common
{
	/// <summary>
	/// Keeps a control from laying out and repainting piece by piece while it changes: Cover()
	/// and Uncover() come in pairs and nest; the outermost Uncover() lays it out and repaints it
	/// once.
	/// </summary>
	public class RedrawCover
	{
		private Control m_oControl;
		private int m_CoverCount;

		public RedrawCover(ref Control TheControl)
		{
			m_oControl = TheControl;
		}

		public void Cover()
		{
			m_CoverCount++;
			if (m_CoverCount == 1 && !m_oControl.IsDisposed) {
				m_oControl.SuspendLayout();
			}
		}

		public void Uncover()
		{
			if (m_CoverCount == 0) {
				return;
			}
			m_CoverCount--;
			if (m_CoverCount == 0 && !m_oControl.IsDisposed) {
				m_oControl.ResumeLayout(true);
				m_oControl.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// Makes the text of its controls fit their bounds by shrinking their font, from the font
	/// last set on each control from outside (the wanted font), never above it. A font set from
	/// outside in the size that the fit gave changes only the wanted family and style.
	/// </summary>
	public class TextAutoSize
	{
		private const float MIN_FONT_SIZE = 1f;
		private const float SIZE_PRECISION = 0.25f;

		private bool m_WordWrap;
		private List<Control> m_oControls;
		private Dictionary<Control, Font> m_oWantedFonts;
		private Dictionary<Control, float> m_oFittedSizes;
		private bool m_SettingFont;

		public TextAutoSize(bool TheWordWrap, params Control[] TheControls)
		{
			m_oControls = new List<Control>();
			m_oWantedFonts = new Dictionary<Control, Font>();
			m_oFittedSizes = new Dictionary<Control, float>();
			m_WordWrap = TheWordWrap;
			if (TheControls == null) {
				return;
			}
			foreach (Control oControl in TheControls) {
				if (oControl == null || m_oWantedFonts.ContainsKey(oControl)) {
					continue;
				}
				m_oControls.Add(oControl);
				m_oWantedFonts[oControl] = oControl.Font;
				oControl.FontChanged += Control_FontChanged;
				oControl.TextChanged += Control_TextChanged;
			}
		}

		public void RefreshFont()
		{
			foreach (Control oControl in m_oControls) {
				if (!oControl.IsDisposed) {
					RefreshFont(oControl);
				}
			}
		}

		private void RefreshFont(Control TheControl)
		{
			Font oFit = FitFont(TheControl, m_oWantedFonts[TheControl]);
			if (!oFit.Equals(TheControl.Font)) {
				m_SettingFont = true;
				try {
					TheControl.Font = oFit;
				} finally {
					m_SettingFont = false;
				}
			}
			m_oFittedSizes[TheControl] = oFit.Size;
		}

		/// <summary>
		/// A new text is fitted at once, as a resize would fit it.
		/// </summary>
		private void Control_TextChanged(object sender, EventArgs e)
		{
			RefreshFont((Control)sender);
		}

		private void Control_FontChanged(object sender, EventArgs e)
		{
			if (m_SettingFont) {
				return;
			}
			Control oControl = (Control)sender;
			Font oFont = oControl.Font;
			float fFittedSize;
			if (m_oFittedSizes.TryGetValue(oControl, out fFittedSize) && Math.Abs(oFont.Size - fFittedSize) < 0.01f) {
				Font oWanted = m_oWantedFonts[oControl];
				oFont = new Font(oFont.FontFamily, oWanted.Size, oFont.Style, oWanted.Unit);
			}
			m_oWantedFonts[oControl] = oFont;
		}

		/// <summary>
		/// The wanted font when the text fits in it, else the biggest smaller size of it that
		/// fits (found by halving), else the smallest size.
		/// </summary>
		private Font FitFont(Control TheControl, Font TheWanted)
		{
			string sText = TheControl.Text;
			Rectangle oArea = TheControl.ClientRectangle;
			Size oAvailable = new Size(oArea.Width - TheControl.Padding.Horizontal, oArea.Height - TheControl.Padding.Vertical);
			if (string.IsNullOrEmpty(sText) || oAvailable.Width <= 0 || oAvailable.Height <= 0) {
				return TheWanted;
			}
			if (TextFits(sText, TheWanted, oAvailable)) {
				return TheWanted;
			}
			float fLow = MIN_FONT_SIZE;
			float fHigh = TheWanted.Size;
			if (fHigh <= fLow) {
				return TheWanted;
			}
			while (fHigh - fLow > SIZE_PRECISION) {
				float fMiddle = (fLow + fHigh) / 2f;
				using (Font oTry = new Font(TheWanted.FontFamily, fMiddle, TheWanted.Style, TheWanted.Unit)) {
					if (TextFits(sText, oTry, oAvailable)) {
						fLow = fMiddle;
					} else {
						fHigh = fMiddle;
					}
				}
			}
			return new Font(TheWanted.FontFamily, fLow, TheWanted.Style, TheWanted.Unit);
		}

		private bool TextFits(string TheText, Font TheFont, Size TheAvailable)
		{
			Size oMeasured;
			if (m_WordWrap) {
				oMeasured = TextRenderer.MeasureText(TheText, TheFont, new Size(TheAvailable.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
			} else {
				oMeasured = TextRenderer.MeasureText(TheText, TheFont, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
			}
			return oMeasured.Width <= TheAvailable.Width && oMeasured.Height <= TheAvailable.Height;
		}
	}
}

namespace GALRARIX.Stretch
{
	/// <summary>
	/// Records the layout of a container's contents against its client size, and scales it to
	/// the container's current client size, always from the recorded values.
	/// </summary>
	public class Stretch
	{
		private Control m_oContainer;
		private List<ControlProps> m_oControls;
		private List<RectangleProps> m_oRectangles;
		private List<LineProps> m_oLines;
		private Size m_RecordedSize;

		private class ControlProps
		{
			public Control Control;
			public bool HasBounds;
			public Rectangle Bounds;
			public float FontSize;
		}

		private class RectangleProps
		{
			public RectangleShape Shape;
			public Rectangle Bounds;
		}

		private class LineProps
		{
			public LineShape Shape;
			public Point Start;
			public Point End;
		}

		/// <summary>
		/// TheExclusions is not used: callers pass null.
		/// </summary>
		public Stretch(ref Control TheContainer, ref Microsoft.VisualBasic.Collection TheExclusions)
		{
			m_oControls = new List<ControlProps>();
			m_oRectangles = new List<RectangleProps>();
			m_oLines = new List<LineProps>();
			m_oContainer = TheContainer;
		}

		public void RecordProps()
		{
			m_oControls.Clear();
			m_oRectangles.Clear();
			m_oLines.Clear();
			m_RecordedSize = m_oContainer.ClientSize;
			RecordChildren(m_oContainer);
		}

		/// <summary>
		/// TheExtra is not used: callers pass null.
		/// </summary>
		public void StretchProps(ref Microsoft.VisualBasic.Collection TheExtra)
		{
			if (m_RecordedSize.Width <= 0 || m_RecordedSize.Height <= 0) {
				return;
			}
			Size oSize = m_oContainer.ClientSize;
			if (oSize.Width <= 0 || oSize.Height <= 0) {
				// A minimized window: nothing sensible to scale to.
				return;
			}
			float fRatioX = (float)oSize.Width / m_RecordedSize.Width;
			float fRatioY = (float)oSize.Height / m_RecordedSize.Height;
			float fRatioFont = Math.Min(fRatioX, fRatioY);

			foreach (ControlProps oProps in m_oControls) {
				Control oControl = oProps.Control;
				if (oControl.IsDisposed) {
					continue;
				}
				if (oProps.HasBounds) {
					oControl.Bounds = ScaleRectangle(oProps.Bounds, fRatioX, fRatioY);
				}
				float fFontSize = Math.Max(1f, oProps.FontSize * fRatioFont);
				Font oFont = oControl.Font;
				if (Math.Abs(oFont.Size - fFontSize) > 0.01f) {
					oControl.Font = new Font(oFont.FontFamily, fFontSize, oFont.Style, oFont.Unit);
				}
			}
			foreach (RectangleProps oProps in m_oRectangles) {
				Rectangle oBounds = ScaleRectangle(oProps.Bounds, fRatioX, fRatioY);
				oProps.Shape.Location = oBounds.Location;
				oProps.Shape.Size = oBounds.Size;
			}
			foreach (LineProps oProps in m_oLines) {
				oProps.Shape.X1 = (int)Math.Round(oProps.Start.X * fRatioX);
				oProps.Shape.Y1 = (int)Math.Round(oProps.Start.Y * fRatioY);
				oProps.Shape.X2 = (int)Math.Round(oProps.End.X * fRatioX);
				oProps.Shape.Y2 = (int)Math.Round(oProps.End.Y * fRatioY);
			}
		}

		private void RecordChildren(Control TheParent)
		{
			foreach (Control oChild in TheParent.Controls) {
				// Docked controls and the cells of a table are placed by their parent.
				bool bHasBounds = oChild.Dock == DockStyle.None && !(TheParent is TableLayoutPanel);
				m_oControls.Add(new ControlProps { Control = oChild, HasBounds = bHasBounds, Bounds = oChild.Bounds, FontSize = oChild.Font.Size });
				ShapeContainer oShapes = oChild as ShapeContainer;
				if (oShapes != null) {
					RecordShapes(oShapes);
				}
				RecordChildren(oChild);
			}
		}

		private void RecordShapes(ShapeContainer TheShapes)
		{
			foreach (Shape oShape in TheShapes.Shapes) {
				RectangleShape oRectangle = oShape as RectangleShape;
				if (oRectangle != null) {
					m_oRectangles.Add(new RectangleProps { Shape = oRectangle, Bounds = new Rectangle(oRectangle.Location, oRectangle.Size) });
				}
				LineShape oLine = oShape as LineShape;
				if (oLine != null) {
					m_oLines.Add(new LineProps { Shape = oLine, Start = new Point(oLine.X1, oLine.Y1), End = new Point(oLine.X2, oLine.Y2) });
				}
			}
		}

		private static Rectangle ScaleRectangle(Rectangle TheBounds, float TheRatioX, float TheRatioY)
		{
			int iLeft = (int)Math.Round(TheBounds.Left * TheRatioX);
			int iTop = (int)Math.Round(TheBounds.Top * TheRatioY);
			// Scaling both edges keeps neighbouring controls that touch touching.
			int iRight = (int)Math.Round(TheBounds.Right * TheRatioX);
			int iBottom = (int)Math.Round(TheBounds.Bottom * TheRatioY);
			return new Rectangle(iLeft, iTop, iRight - iLeft, iBottom - iTop);
		}
	}
}

namespace GALRARIX.Scoreboard
{
	/// <summary>
	/// The base of the scoreboard windows: tells when the form resizes itself (its full-screen
	/// switch) and when a close is under way.
	/// </summary>
	public class BaseScoreboardForm : Form
	{
		private bool m_CodeResizing;
		private bool m_IsClosing;
		private bool m_IsFullScreen;
		private FormBorderStyle m_NormalBorderStyle;
		private FormWindowState m_NormalWindowState;
		private Rectangle m_NormalBounds;

		public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);
		public event CodeResizingChangedEventHandler CodeResizingChanged;

		public bool CodeResizing {
			get { return m_CodeResizing; }
			private set {
				if (m_CodeResizing == value) {
					return;
				}
				m_CodeResizing = value;
				if (CodeResizingChanged != null) {
					CodeResizingChanged(this, value);
				}
			}
		}

		public bool IsClosing {
			get { return m_IsClosing; }
		}

		/// <summary>
		/// Switches to a borderless maximized window, and back to the border, state and bounds
		/// it had before.
		/// </summary>
		public void ToggleFullScreen()
		{
			CodeResizing = true;
			try {
				if (!m_IsFullScreen) {
					m_NormalBorderStyle = FormBorderStyle;
					m_NormalWindowState = WindowState;
					m_NormalBounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
					// Full screen is a borderless normal window with the screen's bounds, not a
					// maximized one, whose old size a window manager would keep to itself.
					if (WindowState != FormWindowState.Normal) {
						WindowState = FormWindowState.Normal;
					}
					FormBorderStyle = FormBorderStyle.None;
					Bounds = Screen.FromControl(this).Bounds;
					m_IsFullScreen = true;
				} else {
					FormBorderStyle = m_NormalBorderStyle;
					Bounds = m_NormalBounds;
					WindowState = m_NormalWindowState;
					m_IsFullScreen = false;
				}
			} finally {
				CodeResizing = false;
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (!e.Cancel) {
				m_IsClosing = true;
			}
		}
	}
}
