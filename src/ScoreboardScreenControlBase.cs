using System.Windows.Forms;

namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// The base of a screen that shows the scoreboard inside a window: it applies the options on
	/// each OptionsChanged, and its window tells it when it resizes itself and when it is active.
	/// </summary>
	internal class ScoreboardScreenControlBase : UserControl
	{
		private VolleyballScoreboardStandard m_oScoreboardBase;
		private bool m_CodeResizing;
		private bool m_IsFormActive;

		public delegate void CodeResizingChangedEventHandler(ScoreboardScreenControlBase sender, bool IsCodeResizing);
		public event CodeResizingChangedEventHandler CodeResizingChanged;
		public delegate void IsFormActiveChangedEventHandler(ScoreboardScreenControlBase sender, bool IsFormActive);
		public event IsFormActiveChangedEventHandler IsFormActiveChanged;

		public ScoreboardScreenControlBase(VolleyballScoreboardStandard TheScoreboard)
		{
			m_oScoreboardBase = TheScoreboard;
			m_oScoreboardBase.OptionsChanged += m_oScoreboardBase_OptionsChanged;
			this.Disposed += ScoreboardScreenControlBase_Disposed;
		}

		private void ScoreboardScreenControlBase_Disposed(object sender, System.EventArgs e)
		{
			m_oScoreboardBase.OptionsChanged -= m_oScoreboardBase_OptionsChanged;
		}

		private void m_oScoreboardBase_OptionsChanged(VolleyballScoreboardStandard sender)
		{
			ApplyOptions();
		}

		protected virtual void ApplyOptions()
		{
		}

		public bool CodeResizing {
			get { return m_CodeResizing; }
			set {
				if (value == m_CodeResizing) {
					return;
				}
				m_CodeResizing = value;
				if (CodeResizingChanged != null) {
					CodeResizingChanged(this, value);
				}
			}
		}

		public bool IsFormActive {
			get { return m_IsFormActive; }
			set {
				if (value == m_IsFormActive) {
					return;
				}
				m_IsFormActive = value;
				if (IsFormActiveChanged != null) {
					IsFormActiveChanged(this, value);
				}
			}
		}
	}
}
