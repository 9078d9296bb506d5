using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Volleyball_Scoreboard_Standard;
using Xunit;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: Tests.EndDialogAnswers]

namespace Tests
{
	/// <summary>
	/// A scoreboard with its options in a new folder, and its control screen shown, as the program
	/// starts them; the display screen once Show Scoreboard is clicked.
	/// </summary>
	internal sealed class Screens : IDisposable
	{
		public string OptionsFile;
		public VolleyballScoreboardStandard Scoreboard;
		public frmControlScreen Control;

		public Screens()
		{
			OptionsFile = Path.Combine(Path.GetTempPath(), "vss-tests-" + Guid.NewGuid().ToString("N"), "Options.xml");
			Scoreboard = new VolleyballScoreboardStandard(OptionsFile);
			Control = new frmControlScreen(Scoreboard);
			Control.Show();
			UI.Pump();
		}

		public frmDisplayScreen Window {
			get { return Application.OpenForms.OfType<frmDisplayScreen>().SingleOrDefault(); }
		}

		public DisplayScreen Display {
			get { return Window.Controls.OfType<DisplayScreen>().Single(); }
		}

		public DisplayScreen ShowDisplay()
		{
			Control.btnShowScoreboard.PerformClick();
			UI.Pump();
			return Display;
		}

		public void Dispose()
		{
			if (Window != null) {
				Window.Close();
			}
			Scoreboard.Options.ConfirmCloseScoreboard.Value = false;
			Control.Close();
			Control.Dispose();
			UI.Pump();
		}
	}

	/// <summary>
	/// After each test, ends the dialog answers that it set up and that no dialog took, so that
	/// none of them answers the next test's dialog.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	internal sealed class EndDialogAnswersAttribute : BeforeAfterTestAttribute
	{
		public override void After(MethodInfo TheMethod)
		{
			UI.EndDialogAnswers();
		}
	}

	internal static class UI
	{
		private static List<System.Windows.Forms.Timer> s_oDialogAnswers = new List<System.Windows.Forms.Timer>();

		public static void Pump(int TheMilliseconds = 50)
		{
			DateTime oEnd = DateTime.UtcNow.AddMilliseconds(TheMilliseconds);
			do {
				Application.DoEvents();
				Thread.Sleep(5);
			} while (DateTime.UtcNow < oEnd);
		}

		/// <summary>
		/// Runs TheAction on the next shown form of type T (a dialog that the next call opens).
		/// </summary>
		public static void OnDialog<T>(Action<T> TheAction, string TheTypeName = null) where T : Form
		{
			new DialogAnswer<T>(TheAction, TheTypeName);
		}

		/// <summary>
		/// Looks every 50 ms for a shown form of type T (and of TheTypeName, when given), and runs
		/// the action once on the first it finds.
		/// </summary>
		private sealed class DialogAnswer<T> where T : Form
		{
			private System.Windows.Forms.Timer m_oTimer;
			private Action<T> m_oAction;
			private string m_TypeName;

			public DialogAnswer(Action<T> TheAction, string TheTypeName)
			{
				m_oAction = TheAction;
				m_TypeName = TheTypeName;
				m_oTimer = new System.Windows.Forms.Timer();
				m_oTimer.Interval = 50;
				m_oTimer.Tick += m_oTimer_Tick;
				s_oDialogAnswers.Add(m_oTimer);
				m_oTimer.Start();
			}

			private void m_oTimer_Tick(object sender, EventArgs e)
			{
				T oForm = Application.OpenForms.OfType<T>().FirstOrDefault(delegate(T f) { return f.Visible && (m_TypeName == null || f.GetType().Name == m_TypeName); });
				if (oForm != null) {
					s_oDialogAnswers.Remove(m_oTimer);
					m_oTimer.Dispose();
					try {
						m_oAction(oForm);
					} catch (Exception) {
						// A failure closes the dialog, so the test goes on to fail on what it saw.
						oForm.Close();
					}
				}
			}
		}

		public static void EndDialogAnswers()
		{
			foreach (System.Windows.Forms.Timer oTimer in s_oDialogAnswers) {
				oTimer.Dispose();
			}
			s_oDialogAnswers.Clear();
		}

		/// <summary>
		/// Answers the next message box, and returns a function that tells whether one was asked.
		/// </summary>
		public static Func<bool> Answer(DialogResult TheAnswer)
		{
			bool bAsked = false;
			OnDialog<Form>(delegate(Form oBox) {
				bAsked = true;
				oBox.DialogResult = TheAnswer;
			}, "MessageBoxForm");
			return delegate() { return bAsked; };
		}

		/// <summary>
		/// A key as the form gets it: the form first (KeyPreview), then the focused control unless
		/// the form handled it.
		/// </summary>
		public static void Key(Form TheForm, Keys TheKey, bool TheUp = false)
		{
			string sMethod = TheUp ? "OnKeyUp" : "OnKeyDown";
			var oArgs = new KeyEventArgs(TheKey);
			Raise(TheForm, sMethod, oArgs);
			Control oFocused = TheForm.ActiveControl;
			while (oFocused is ContainerControl && ((ContainerControl)oFocused).ActiveControl != null) {
				oFocused = ((ContainerControl)oFocused).ActiveControl;
			}
			if (!oArgs.Handled && oFocused != null) {
				Raise(oFocused, sMethod, oArgs);
			}
			Pump(10);
		}

		public static void Raise(Control TheControl, string TheMethod, EventArgs TheArgs)
		{
			TheControl.GetType().GetMethod(TheMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(TheControl, new object[] {TheArgs});
		}
	}
}
