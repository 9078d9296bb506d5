using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Common;
using GALRARIX.Options;
namespace Volleyball_Scoreboard_Standard.My
{
	// NOTE: This file is auto-generated; do not modify it directly.  To make changes,
	// or if you encounter build errors in this file, go to the Project Designer
	// (go to Project Properties or double-click the My Project node in
	// Solution Explorer), and make changes on the Application tab.
	//
	internal partial class MyApplication
	{
	}
}
