using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.Options;

namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// Every option of the scoreboard with its default. Each option is an OptionValue found by its
	/// dotted name (such as "Team1.Name"), which is how it is saved and edited.
	/// </summary>
	internal class ScoreboardOptions
	{
		public class TeamOptions
		{
			public OptionValue<string> Name { get; }
			public OptionValue<string> Logo { get; } = new OptionValue<string>("");

			public TeamOptions(string TheName)
			{
				Name = new OptionValue<string>(TheName);
			}
		}

		public TeamOptions Team1 { get; } = new TeamOptions("Team 1");
		public TeamOptions Team2 { get; } = new TeamOptions("Team 2");

		public OptionValue<string> TextScore { get; } = new OptionValue<string>("SCORE");
		public OptionValue<string> TextSetsWon { get; } = new OptionValue<string>("SETS WON");
		public OptionValue<string> TextServing { get; } = new OptionValue<string>("SERVING");
		public OptionValue<string> TextPeriodTime { get; } = new OptionValue<string>("GAME TIME");
		public ContentDisplayOptions TopDisplayContent { get; } = new ContentDisplayOptions();

		public OptionValue<Color> ColorNumberBackground { get; } = new OptionValue<Color>(Color.Black);
		public OptionValue<Color> ColorTextAndBorders { get; } = new OptionValue<Color>(Color.Black);
		public OptionValue<Color> ColorTeam1Name { get; } = new OptionValue<Color>(Color.Black);
		public OptionValue<Color> ColorTeam2Name { get; } = new OptionValue<Color>(Color.Black);
		public OptionValue<Color> ColorPeriodClock { get; } = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
		public OptionValue<Color> ColorScores { get; } = new OptionValue<Color>(Color.Red);
		public OptionValue<Color> ColorSetsWon { get; } = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
		public OptionValue<Color> ColorServingOn { get; } = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
		public OptionValue<Color> ColorServingOff { get; } = new OptionValue<Color>(Color.Black);

		public OptionValue<Font> FontTeam1 { get; } = new OptionValue<Font>(new Font("Arial", 36f, FontStyle.Bold | FontStyle.Underline));
		public OptionValue<Font> FontTeam2 { get; } = new OptionValue<Font>(new Font("Arial", 36f, FontStyle.Bold | FontStyle.Underline));
		public OptionValue<Font> FontScoreboardTitle { get; } = new OptionValue<Font>(new Font("Arial", 12f));
		public OptionValue<Font> FontOtherFieldHeaders { get; } = new OptionValue<Font>(new Font("Arial", 24f, FontStyle.Bold | FontStyle.Underline));

		public OptionValue<string> PictureScoreboardLogo { get; } = new OptionValue<string>("");
		public OptionValue<string> PictureTopLeftPicture { get; } = new OptionValue<string>("");
		public OptionValue<string> PictureTopRightPicture { get; } = new OptionValue<string>("");

		public OptionValue<LEDTypeEnum> DigitType { get; } = new OptionValue<LEDTypeEnum>(LEDTypeEnum.Segments);
		public OptionValue<Keys> KeyClearValue { get; } = new OptionValue<Keys>(Keys.Delete);
		public KeyDebounceOptions KeyDebounce { get; } = new KeyDebounceOptions();

		public OptionValue<bool> SelectedElementDisplayScreenEnabled { get; } = new OptionValue<bool>(true);
		public OptionValue<Color> SelectedElementDisplayScreenColor { get; } = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
		public OptionValue<int> SelectedElementDisplayScreenThickness { get; } = new OptionValue<int>(3);

		public OptionValue<TimeSpan> TimeTimeout1 { get; } = new OptionValue<TimeSpan>(TimeSpan.FromSeconds(30));
		public OptionValue<TimeSpan> TimeTimeout2 { get; } = new OptionValue<TimeSpan>(TimeSpan.FromSeconds(60));
		public OptionValue<bool> ConfirmCloseScoreboard { get; } = new OptionValue<bool>(true);

		public OptionValue<bool> VideosEnabled { get; } = new OptionValue<bool>(true);
		public VideoPlayerOptions Videos { get; } = new VideoPlayerOptions();

		public ScoreboardOptions()
		{
			TopDisplayContent.Message.Value = "VOLLEYBALL";
			KeyDebounce.DebounceMilliseconds.Value = 250;
		}

		/// <summary>
		/// Each option by its dotted name, in the order they are declared.
		/// </summary>
		public IEnumerable<KeyValuePair<string, object>> AllOptions()
		{
			return OptionsOf(this, "");
		}

		private static IEnumerable<KeyValuePair<string, object>> OptionsOf(object TheGroup, string ThePrefix)
		{
			foreach (PropertyInfo oProperty in TheGroup.GetType().GetProperties()) {
				object oValue = oProperty.GetValue(TheGroup);
				if (IsOption(oValue)) {
					yield return new KeyValuePair<string, object>(ThePrefix + oProperty.Name, oValue);
				} else {
					foreach (var oPair in OptionsOf(oValue, ThePrefix + oProperty.Name + ".")) {
						yield return oPair;
					}
				}
			}
		}

		private static bool IsOption(object TheObject)
		{
			return TheObject.GetType().IsGenericType && TheObject.GetType().GetGenericTypeDefinition() == typeof(OptionValue<>);
		}

		public static Type ValueTypeOf(object TheOption)
		{
			return TheOption.GetType().GetGenericArguments()[0];
		}

		public static object GetValue(object TheOption)
		{
			return TheOption.GetType().GetProperty("Value").GetValue(TheOption);
		}

		public static void SetValue(object TheOption, object TheValue)
		{
			TheOption.GetType().GetProperty("Value").SetValue(TheOption, TheValue);
		}

		public void Save(string TheFilePath)
		{
			var oRoot = new XElement("Options", AllOptions().Select(oPair => new XElement("Option", new XAttribute("Name", oPair.Key), TypeDescriptor.GetConverter(ValueTypeOf(oPair.Value)).ConvertToInvariantString(GetValue(oPair.Value)))));
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TheFilePath));
			oRoot.Save(TheFilePath);
		}

		/// <summary>
		/// Options that the file does not name keep their values.
		/// </summary>
		public void Load(string TheFilePath)
		{
			Dictionary<string, string> oSaved = XElement.Load(TheFilePath).Elements("Option").ToDictionary(oElement => (string)oElement.Attribute("Name"), oElement => oElement.Value);
			foreach (var oPair in AllOptions()) {
				string sValue;
				if (oSaved.TryGetValue(oPair.Key, out sValue)) {
					SetValue(oPair.Value, TypeDescriptor.GetConverter(ValueTypeOf(oPair.Value)).ConvertFromInvariantString(sValue));
				}
			}
		}
	}
}
