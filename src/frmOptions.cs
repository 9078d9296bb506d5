using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// The options screen: an editor for each option of the scoreboard, on the tab of its kind. OK
	/// applies the edits to both screens and saves them; Cancel leaves the options as they were.
	/// </summary>
	internal class frmOptions : Form
	{
		public enum OptionsTabEnum { General, Teams, Texts, Colors, Fonts, Pictures, Keys, Highlight, Timeouts, Videos }

		private VolleyballScoreboardStandard m_oScoreboard;
		private TabControl m_oTabs;
		/// <summary>
		/// Each option paired with a function that reads its editor's current value.
		/// </summary>
		private List<KeyValuePair<object, Func<object>>> m_oEditors;

		public frmOptions(VolleyballScoreboardStandard TheScoreboard, OptionsTabEnum TheTab)
		{
			m_oTabs = new TabControl();
			m_oTabs.Dock = DockStyle.Fill;
			m_oEditors = new List<KeyValuePair<object, Func<object>>>();
			m_oScoreboard = TheScoreboard;
			this.Text = "Options";
			this.ClientSize = new Size(560, 420);
			this.StartPosition = FormStartPosition.CenterParent;
			foreach (OptionsTabEnum lTab in Enum.GetValues(typeof(OptionsTabEnum))) {
				var oPage = new TabPage(lTab.ToString()) { Name = lTab.ToString(), AutoScroll = true };
				// Each page holds one table as Controls[0]. AddEditor finds the table there.
				oPage.Controls.Add(new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true });
				m_oTabs.TabPages.Add(oPage);
			}
			foreach (var oPair in m_oScoreboard.Options.AllOptions()) {
				AddEditor(oPair.Key, oPair.Value);
			}
			// Pages are named after the enum values, so the requested tab is found by name.
			m_oTabs.SelectedTab = m_oTabs.TabPages[TheTab.ToString()];

			var btnOK = new Button { Text = "OK", Name = "btnOK", DialogResult = DialogResult.OK };
			var btnCancel = new Button { Text = "Cancel", Name = "btnCancel", DialogResult = DialogResult.Cancel };
			btnOK.Click += btnOK_Click;
			var oButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			oButtons.Controls.AddRange(new Control[] {btnCancel, btnOK});
			this.Controls.Add(m_oTabs);
			this.Controls.Add(oButtons);
			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;
		}

		private static OptionsTabEnum TabOf(string TheName)
		{
			// The first prefix that matches wins, and the match is case-sensitive. "TextScore"
			// goes to Texts and "Videos.x" to Videos. Names such as "DigitType" match no prefix
			// and fall to General.
			foreach (var oPair in new[] {
				Tuple.Create("Team", OptionsTabEnum.Teams), Tuple.Create("Text", OptionsTabEnum.Texts), Tuple.Create("TopDisplayContent", OptionsTabEnum.Texts),
				Tuple.Create("Color", OptionsTabEnum.Colors), Tuple.Create("Font", OptionsTabEnum.Fonts), Tuple.Create("Picture", OptionsTabEnum.Pictures),
				Tuple.Create("Key", OptionsTabEnum.Keys), Tuple.Create("SelectedElement", OptionsTabEnum.Highlight), Tuple.Create("Time", OptionsTabEnum.Timeouts),
				Tuple.Create("Video", OptionsTabEnum.Videos)}) {
				if (TheName.StartsWith(oPair.Item1)) {
					return oPair.Item2;
				}
			}
			return OptionsTabEnum.General;
		}

		/// <summary>
		/// Adds a label and an editor that fits the option's type; the editor starts from the
		/// option's value and is read back only on OK.
		/// </summary>
		private void AddEditor(string TheName, object TheOption)
		{
			Type oType = ScoreboardOptions.ValueTypeOf(TheOption);
			object oValue = ScoreboardOptions.GetValue(TheOption);
			Control oEditor;
			Func<object> oRead;
			if (oType == typeof(bool)) {
				var oCheckBox = new CheckBox { Checked = (bool)oValue };
				oEditor = oCheckBox;
				oRead = delegate() { return oCheckBox.Checked; };
			} else if (oType == typeof(int)) {
				// The minimum is 0. A saved int outside 0 to 10000 makes this assignment throw
				// when the form opens.
				var oNumber = new NumericUpDown { Maximum = 10000, Value = (int)oValue };
				oEditor = oNumber;
				oRead = delegate() { return (int)oNumber.Value; };
			} else if (oType == typeof(TimeSpan)) {
				// The timeout is edited in whole seconds, up to 5999, which is 99:59. A longer
				// saved timeout throws here.
				var oSeconds = new NumericUpDown { Maximum = 5999, Value = (decimal)((TimeSpan)oValue).TotalSeconds };
				oEditor = oSeconds;
				oRead = delegate() { return TimeSpan.FromSeconds((double)oSeconds.Value); };
			} else if (oType.IsEnum) {
				var oComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
				oComboBox.Items.AddRange(Enum.GetNames(oType));
				oComboBox.SelectedItem = oValue.ToString();
				oEditor = oComboBox;
				// The enum value is read back by parsing the name shown in the list.
				oRead = delegate() { return Enum.Parse(oType, (string)oComboBox.SelectedItem); };
			} else if (oType == typeof(Color)) {
				var oButton = new Button { BackColor = (Color)oValue, Width = 80 };
				oButton.Click += ColorButton_Click;
				oEditor = oButton;
				oRead = delegate() { return oButton.BackColor; };
			} else if (oType == typeof(Font)) {
				// The Font itself is kept in Tag, and that object is what is read back.
				var oButton = new Button { Tag = oValue, Text = ((Font)oValue).Name + ", " + ((Font)oValue).Style, AutoSize = true };
				oButton.Click += FontButton_Click;
				oEditor = oButton;
				oRead = delegate() { return oButton.Tag; };
			} else {
				// Any other option type must be a string, or the cast below throws. Names ending
				// in "Logo", such as "Team1.Logo", and names starting with "Picture" are files.
				bool bFile = TheName.EndsWith("Logo") || TheName.StartsWith("Picture");
				var oTextBox = new TextBox { Text = (string)oValue, Width = 300, Multiline = TheName.EndsWith("VideoFiles"), Height = TheName.EndsWith("VideoFiles") ? 120 : 20, ScrollBars = ScrollBars.Vertical };
				oEditor = oTextBox;
				oRead = delegate() { return oTextBox.Text; };
				if (bFile || TheName.EndsWith("VideoFiles")) {
					var oBrowse = new Button { Text = "Browse...", AutoSize = true, Tag = oTextBox };
					oBrowse.Click += BrowseButton_Click;
					oEditor = new FlowLayoutPanel { AutoSize = true };
					oEditor.Controls.AddRange(new Control[] {oTextBox, oBrowse});
				}
			}
			oEditor.Name = TheName;
			var oTable = (TableLayoutPanel)m_oTabs.TabPages[TabOf(TheName).ToString()].Controls[0];
			// "ColorTeam1Name" becomes "Color Team1 Name", and "Team1.Name" becomes "Team1 Name".
			oTable.Controls.Add(new Label { Text = Regex.Replace(TheName.Replace(".", " "), "(?<=[a-z0-9])(?=[A-Z])", " "), AutoSize = true, Anchor = AnchorStyles.Left });
			oTable.Controls.Add(oEditor);
			// Editors are read back only on OK. Cancel discards the edits.
			m_oEditors.Add(new KeyValuePair<object, Func<object>>(TheOption, oRead));
		}

		private void ColorButton_Click(object sender, EventArgs e)
		{
			Button oButton = (Button)sender;
			using (var oDialog = new ColorDialog { Color = oButton.BackColor }) {
				if (oDialog.ShowDialog(this) == DialogResult.OK) {
					oButton.BackColor = oDialog.Color;
				}
			}
		}

		private void FontButton_Click(object sender, EventArgs e)
		{
			Button oButton = (Button)sender;
			using (var oDialog = new FontDialog { Font = (Font)oButton.Tag }) {
				if (oDialog.ShowDialog(this) == DialogResult.OK) {
					oButton.Tag = oDialog.Font;
					oButton.Text = oDialog.Font.Name + ", " + oDialog.Font.Style;
				}
			}
		}

		/// <summary>
		/// A file option takes the chosen file; the video list, the one multiline box, adds it as
		/// a line.
		/// </summary>
		private void BrowseButton_Click(object sender, EventArgs e)
		{
			TextBox oTextBox = (TextBox)((Button)sender).Tag;
			using (var oDialog = new OpenFileDialog()) {
				if (oDialog.ShowDialog(this) == DialogResult.OK) {
					// In the multiline box the file is added on a new line. Trim drops the leading
					// newline when the box was empty.
					oTextBox.Text = oTextBox.Multiline ? (oTextBox.Text + Environment.NewLine + oDialog.FileName).Trim() : oDialog.FileName;
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Every option is written back, including the unchanged ones.
			foreach (var oPair in m_oEditors) {
				ScoreboardOptions.SetValue(oPair.Key, oPair.Value());
			}
			m_oScoreboard.OptionsApplied();
		}
	}
}
