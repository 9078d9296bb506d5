using System;
using System.IO;
using System.Windows.Forms;

namespace Volleyball_Scoreboard_Standard.My
{
	internal partial class MyApplication
	{
		/// <summary>
		/// Creates the scoreboard, with its options from the user's application-data folder, and
		/// runs the control screen on it.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string sOptionsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Volleyball Scoreboard Standard", "Options.xml");
			Application.Run(new frmControlScreen(new VolleyballScoreboardStandard(sOptionsFile)));
		}
	}
}
