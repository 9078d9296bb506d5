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

		private readonly VolleyballScoreboardStandard m_oScoreboard;
		private readonly DisplayScreen m_oDisplayScreen;
		private readonly KeyDebounce m_oKeyDebounce = new KeyDebounce();

		public frmDisplayScreen(VolleyballScoreboardStandard TheScoreboard)
		{
			m_oScoreboard = TheScoreboard;
			m_oDisplayScreen = new DisplayScreen(TheScoreboard) { Dock = DockStyle.Fill };
			this.Text = SCREEN_NAME;
			this.ClientSize = m_oDisplayScreen.Size;
			this.KeyPreview = true;
			this.Controls.Add(m_oDisplayScreen);
			m_oKeyDebounce.Options = TheScoreboard.Options.KeyDebounce;
			m_oKeyDebounce.DebouncedKeyDown += (sender, TheKey) => UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
			this.CodeResizingChanged += (sender, IsCodeResizing) => m_oDisplayScreen.CodeResizing = IsCodeResizing;
			this.Activated += (sender, e) => m_oDisplayScreen.IsFormActive = true;
			this.Deactivate += (sender, e) => {
				m_oDisplayScreen.IsFormActive = false;
				m_oKeyDebounce.ClearKeyUpRequirements();
			};
			this.KeyDown += frmDisplayScreen_KeyDown;
			this.KeyUp += frmDisplayScreen_KeyUp;
			this.Disposed += (sender, e) => m_oKeyDebounce.Dispose();
		}

		private void frmDisplayScreen_KeyDown(object sender, KeyEventArgs e)
		{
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
