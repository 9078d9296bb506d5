// Stand-in for the maker's library (GALRARIX.Common), written here from its callers: hands a form
// to the scoreboard as the owner of the dialogs it opens.
using System;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	public class FormWrapper : IWin32Window
	{
		public Form Form { get; }

		public FormWrapper(Form TheForm)
		{
			Form = TheForm;
		}

		public IntPtr Handle => Form.Handle;
	}
}
