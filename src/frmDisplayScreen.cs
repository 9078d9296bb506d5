using System;
using System.Windows.Forms;
using GALRARIX.Common;

namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// The window that shows the display screen to the audience.
	/// </summary>
	internal class frmDisplayScreen : GALRARIX.Scoreboard.BaseScoreboardForm
	{
		private const string SCREEN_NAME = "Display Screen";

		private VolleyballScoreboardStandard m_oScoreboard;
		private DisplayScreen m_oDisplayScreen;
		private KeyDebounce m_oKeyDebounce;

		public frmDisplayScreen(VolleyballScoreboardStandard TheScoreboard)
		{
			m_oKeyDebounce = new KeyDebounce();
			m_oScoreboard = TheScoreboard;
			m_oDisplayScreen = new DisplayScreen(TheScoreboard);
			m_oDisplayScreen.Dock = DockStyle.Fill;
			this.Text = SCREEN_NAME;
			// The window takes the screen's own size, read before the control is added and filled.
			this.ClientSize = m_oDisplayScreen.Size;
			// The form sees key presses before the focused control does.
			this.KeyPreview = true;
			this.Controls.Add(m_oDisplayScreen);
			// This is the same KeyDebounceOptions object the scoreboard's options hold.
			m_oKeyDebounce.Options = TheScoreboard.Options.KeyDebounce;
			m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
			this.CodeResizingChanged += frmDisplayScreen_CodeResizingChanged;
			this.Activated += frmDisplayScreen_Activated;
			this.Deactivate += frmDisplayScreen_Deactivate;
			this.KeyDown += frmDisplayScreen_KeyDown;
			this.KeyUp += frmDisplayScreen_KeyUp;
			this.Disposed += frmDisplayScreen_Disposed;
		}

		private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
		{
			UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
		}

		private void frmDisplayScreen_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
		{
			m_oDisplayScreen.CodeResizing = IsCodeResizing;
		}

		private void frmDisplayScreen_Activated(object sender, EventArgs e)
		{
			m_oDisplayScreen.IsFormActive = true;
		}

		private void frmDisplayScreen_Deactivate(object sender, EventArgs e)
		{
			m_oDisplayScreen.IsFormActive = false;
			// A key released while another window has focus sends no KeyUp here, so anything still
			// waiting for a key-up is cleared.
			m_oKeyDebounce.ClearKeyUpRequirements();
		}

		private void frmDisplayScreen_Disposed(object sender, EventArgs e)
		{
			m_oKeyDebounce.Dispose();
		}

		private void frmDisplayScreen_KeyDown(object sender, KeyEventArgs e)
		{
			// Every key goes both to the debounce, which may raise DebouncedKeyDown, and to the
			// immediate handler.
			m_oKeyDebounce.KeyDown(e.KeyCode);
			UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
		}

		private void frmDisplayScreen_KeyUp(object sender, KeyEventArgs e)
		{
			m_oKeyDebounce.KeyUp(e.KeyCode);
			UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
		}
	}
}
