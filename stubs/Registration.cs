// Stand-in for the maker's licence component behind VolleyballScoreboardStandard.RegistrationMain:
// it always answers unlicensed. No key, setting or date changes that; it only shows the notice.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	public class Registration
	{
		private UnlicensedNoticeContainerList m_oUnlicensedNoticeContainers;

		public Registration()
		{
			m_oUnlicensedNoticeContainers = new UnlicensedNoticeContainerList();
		}

		public UnlicensedNoticeContainerList UnlicensedNoticeContainers {
			get { return m_oUnlicensedNoticeContainers; }
		}
	}

	/// <summary>
	/// Each form in the list shows an "unlicensed" notice while it is in it.
	/// </summary>
	public class UnlicensedNoticeContainerList
	{
		private Dictionary<Form, Label> m_oNotices;

		public UnlicensedNoticeContainerList()
		{
			m_oNotices = new Dictionary<Form, Label>();
		}

		public void Add(Form TheForm)
		{
			if (m_oNotices.ContainsKey(TheForm)) {
				return;
			}
			var oNotice = new Label { Text = "Unlicensed copy", AutoSize = true, ForeColor = Color.White, BackColor = Color.Red, Font = new Font("Arial", 9f, FontStyle.Bold) };
			TheForm.Controls.Add(oNotice);
			oNotice.Location = new Point(TheForm.ClientSize.Width - oNotice.PreferredWidth - 4, 4);
			oNotice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			oNotice.BringToFront();
			m_oNotices.Add(TheForm, oNotice);
		}

		public void Remove(Form TheForm)
		{
			Label oNotice;
			if (m_oNotices.TryGetValue(TheForm, out oNotice)) {
				TheForm.Controls.Remove(oNotice);
				oNotice.Dispose();
				m_oNotices.Remove(TheForm);
			}
		}
	}
}
