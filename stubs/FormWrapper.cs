// Stand-in for the maker's library (GALRARIX.Common), written here from its callers: hands a form
// to the scoreboard as the owner of the dialogs it opens.
using System;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	public class FormWrapper : IWin32Window
	{
		private Form m_oForm;

		public FormWrapper(Form TheForm)
		{
			m_oForm = TheForm;
		}

		public Form Form {
			get { return m_oForm; }
		}

		public IntPtr Handle {
			get { return m_oForm.Handle; }
		}
	}
}
