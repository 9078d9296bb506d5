/*
 * Holds every scoreboard setting as an OptionValue with its default, and saves and loads them as
 * XML. The constructor sets the defaults. AllOptions walks the public properties by reflection and
 * names each option by its property path. Save writes one element per option, using the value
 * type's TypeConverter in the invariant culture. Load reads the file's name and text pairs, then
 * overwrites only the options whose names it finds. Because the saved names are built from
 * property names, renaming a property or group means a file written earlier no longer sets that
 * option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
		/// <summary>
		/// Groups one team's name and logo, so their options are saved as "Team1.Name",
		/// "Team1.Logo" and so on; the logo starts as an empty string.
		/// </summary>
		public class TeamOptions
		{
			private OptionValue<string> m_oName;
			private OptionValue<string> m_oLogo;

			public TeamOptions(string TheName)
			{
				m_oName = new OptionValue<string>(TheName);
				m_oLogo = new OptionValue<string>("");
			}

			public OptionValue<string> Name {
				get { return m_oName; }
			}

			public OptionValue<string> Logo {
				get { return m_oLogo; }
			}
		}

		private TeamOptions m_oTeam1;
		private TeamOptions m_oTeam2;
		private OptionValue<string> m_oTextScore;
		private OptionValue<string> m_oTextSetsWon;
		private OptionValue<string> m_oTextServing;
		private OptionValue<string> m_oTextPeriodTime;
		/// <summary>
		/// ContentDisplayOptions, KeyDebounceOptions and VideoPlayerOptions are groups, not
		/// OptionValues, so OptionsOf walks into their public properties and names their options
		/// with the group's property name as a prefix, e.g. "KeyDebounce.DebounceMilliseconds".
		/// </summary>
		private ContentDisplayOptions m_oTopDisplayContent;
		private OptionValue<Color> m_oColorNumberBackground;
		private OptionValue<Color> m_oColorTextAndBorders;
		private OptionValue<Color> m_oColorTeam1Name;
		private OptionValue<Color> m_oColorTeam2Name;
		private OptionValue<Color> m_oColorPeriodClock;
		private OptionValue<Color> m_oColorScores;
		private OptionValue<Color> m_oColorSetsWon;
		private OptionValue<Color> m_oColorServingOn;
		private OptionValue<Color> m_oColorServingOff;
		private OptionValue<Font> m_oFontTeam1;
		private OptionValue<Font> m_oFontTeam2;
		private OptionValue<Font> m_oFontScoreboardTitle;
		private OptionValue<Font> m_oFontOtherFieldHeaders;
		private OptionValue<string> m_oPictureScoreboardLogo;
		private OptionValue<string> m_oPictureTopLeftPicture;
		private OptionValue<string> m_oPictureTopRightPicture;
		private OptionValue<LEDTypeEnum> m_oDigitType;
		private OptionValue<Keys> m_oKeyClearValue;
		private KeyDebounceOptions m_oKeyDebounce;
		private OptionValue<bool> m_oSelectedElementDisplayScreenEnabled;
		private OptionValue<Color> m_oSelectedElementDisplayScreenColor;
		private OptionValue<int> m_oSelectedElementDisplayScreenThickness;
		private OptionValue<TimeSpan> m_oTimeTimeout1;
		private OptionValue<TimeSpan> m_oTimeTimeout2;
		private OptionValue<bool> m_oConfirmCloseScoreboard;
		private OptionValue<bool> m_oVideosEnabled;
		private VideoPlayerOptions m_oVideos;

		/// <summary>
		/// Each option gets a new OptionValue that holds its default; Load only overwrites values,
		/// so these defaults remain for any option a saved file does not name.
		/// </summary>
		public ScoreboardOptions()
		{
			m_oTeam1 = new TeamOptions("Team 1");
			m_oTeam2 = new TeamOptions("Team 2");
			m_oTextScore = new OptionValue<string>("SCORE");
			m_oTextSetsWon = new OptionValue<string>("SETS WON");
			m_oTextServing = new OptionValue<string>("SERVING");
			m_oTextPeriodTime = new OptionValue<string>("GAME TIME");
			m_oTopDisplayContent = new ContentDisplayOptions();
			m_oColorNumberBackground = new OptionValue<Color>(Color.Black);
			m_oColorTextAndBorders = new OptionValue<Color>(Color.Black);
			m_oColorTeam1Name = new OptionValue<Color>(Color.Black);
			m_oColorTeam2Name = new OptionValue<Color>(Color.Black);
			m_oColorPeriodClock = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
			m_oColorScores = new OptionValue<Color>(Color.Red);
			m_oColorSetsWon = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
			m_oColorServingOn = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
			m_oColorServingOff = new OptionValue<Color>(Color.Black);
			// Each font option gets its own Font object, so the two team fonts never share one
			// instance.
			m_oFontTeam1 = new OptionValue<Font>(new Font("Arial", 36f, FontStyle.Bold | FontStyle.Underline));
			m_oFontTeam2 = new OptionValue<Font>(new Font("Arial", 36f, FontStyle.Bold | FontStyle.Underline));
			m_oFontScoreboardTitle = new OptionValue<Font>(new Font("Arial", 12f));
			m_oFontOtherFieldHeaders = new OptionValue<Font>(new Font("Arial", 24f, FontStyle.Bold | FontStyle.Underline));
			m_oPictureScoreboardLogo = new OptionValue<string>("");
			m_oPictureTopLeftPicture = new OptionValue<string>("");
			m_oPictureTopRightPicture = new OptionValue<string>("");
			m_oDigitType = new OptionValue<LEDTypeEnum>(LEDTypeEnum.Segments);
			m_oKeyClearValue = new OptionValue<Keys>(Keys.Delete);
			m_oKeyDebounce = new KeyDebounceOptions();
			m_oSelectedElementDisplayScreenEnabled = new OptionValue<bool>(true);
			m_oSelectedElementDisplayScreenColor = new OptionValue<Color>(Color.FromArgb(255, 128, 0));
			m_oSelectedElementDisplayScreenThickness = new OptionValue<int>(3);
			// The two timeout lengths are 30 and 60 seconds; the scoreboard reads them each time a
			// timeout starts, so a change takes effect at the next timeout.
			m_oTimeTimeout1 = new OptionValue<TimeSpan>(TimeSpan.FromSeconds(30));
			m_oTimeTimeout2 = new OptionValue<TimeSpan>(TimeSpan.FromSeconds(60));
			m_oConfirmCloseScoreboard = new OptionValue<bool>(true);
			m_oVideosEnabled = new OptionValue<bool>(true);
			m_oVideos = new VideoPlayerOptions();
			// These set values inside groups after the groups are built, replacing whatever
			// default each group's own constructor chose.
			TopDisplayContent.Message.Value = "VOLLEYBALL";
			KeyDebounce.DebounceMilliseconds.Value = 250;
		}

		public TeamOptions Team1 {
			get { return m_oTeam1; }
		}

		public TeamOptions Team2 {
			get { return m_oTeam2; }
		}

		public OptionValue<string> TextScore {
			get { return m_oTextScore; }
		}

		public OptionValue<string> TextSetsWon {
			get { return m_oTextSetsWon; }
		}

		public OptionValue<string> TextServing {
			get { return m_oTextServing; }
		}

		public OptionValue<string> TextPeriodTime {
			get { return m_oTextPeriodTime; }
		}

		public ContentDisplayOptions TopDisplayContent {
			get { return m_oTopDisplayContent; }
		}

		public OptionValue<Color> ColorNumberBackground {
			get { return m_oColorNumberBackground; }
		}

		public OptionValue<Color> ColorTextAndBorders {
			get { return m_oColorTextAndBorders; }
		}

		public OptionValue<Color> ColorTeam1Name {
			get { return m_oColorTeam1Name; }
		}

		public OptionValue<Color> ColorTeam2Name {
			get { return m_oColorTeam2Name; }
		}

		public OptionValue<Color> ColorPeriodClock {
			get { return m_oColorPeriodClock; }
		}

		public OptionValue<Color> ColorScores {
			get { return m_oColorScores; }
		}

		public OptionValue<Color> ColorSetsWon {
			get { return m_oColorSetsWon; }
		}

		public OptionValue<Color> ColorServingOn {
			get { return m_oColorServingOn; }
		}

		public OptionValue<Color> ColorServingOff {
			get { return m_oColorServingOff; }
		}

		public OptionValue<Font> FontTeam1 {
			get { return m_oFontTeam1; }
		}

		public OptionValue<Font> FontTeam2 {
			get { return m_oFontTeam2; }
		}

		public OptionValue<Font> FontScoreboardTitle {
			get { return m_oFontScoreboardTitle; }
		}

		public OptionValue<Font> FontOtherFieldHeaders {
			get { return m_oFontOtherFieldHeaders; }
		}

		public OptionValue<string> PictureScoreboardLogo {
			get { return m_oPictureScoreboardLogo; }
		}

		public OptionValue<string> PictureTopLeftPicture {
			get { return m_oPictureTopLeftPicture; }
		}

		public OptionValue<string> PictureTopRightPicture {
			get { return m_oPictureTopRightPicture; }
		}

		public OptionValue<LEDTypeEnum> DigitType {
			get { return m_oDigitType; }
		}

		public OptionValue<Keys> KeyClearValue {
			get { return m_oKeyClearValue; }
		}

		public KeyDebounceOptions KeyDebounce {
			get { return m_oKeyDebounce; }
		}

		public OptionValue<bool> SelectedElementDisplayScreenEnabled {
			get { return m_oSelectedElementDisplayScreenEnabled; }
		}

		public OptionValue<Color> SelectedElementDisplayScreenColor {
			get { return m_oSelectedElementDisplayScreenColor; }
		}

		public OptionValue<int> SelectedElementDisplayScreenThickness {
			get { return m_oSelectedElementDisplayScreenThickness; }
		}

		public OptionValue<TimeSpan> TimeTimeout1 {
			get { return m_oTimeTimeout1; }
		}

		public OptionValue<TimeSpan> TimeTimeout2 {
			get { return m_oTimeTimeout2; }
		}

		public OptionValue<bool> ConfirmCloseScoreboard {
			get { return m_oConfirmCloseScoreboard; }
		}

		public OptionValue<bool> VideosEnabled {
			get { return m_oVideosEnabled; }
		}

		public VideoPlayerOptions Videos {
			get { return m_oVideos; }
		}

		/// <summary>
		/// Each option by its dotted name, in the order they are declared.
		/// </summary>
		public IEnumerable<KeyValuePair<string, object>> AllOptions()
		{
			// Starts at this object with an empty prefix, so top-level options get bare names such
			// as "TextScore".
			return OptionsOf(this, "");
		}

		private static IEnumerable<KeyValuePair<string, object>> OptionsOf(object TheGroup, string ThePrefix)
		{
			// Each public property holding an OptionValue is yielded under prefix plus name; any
			// other value is treated as a group and walked with its name and a dot added. For
			// example, Team1 is a group, so its Name yields "Team1.Name". Every property reached
			// must be non-null and must be either an OptionValue or a group built the same way.
			// The walk is lazy and reads the properties again on every enumeration.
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
			// Only a closed form of the open generic OptionValue<> counts; an instance of a
			// non-generic subclass of OptionValue<T> fails the IsGenericType test and would be
			// walked as a group.
			return TheObject.GetType().IsGenericType && TheObject.GetType().GetGenericTypeDefinition() == typeof(OptionValue<>);
		}

		public static Type ValueTypeOf(object TheOption)
		{
			// Gives the type argument, e.g. Color for an OptionValue<Color>, which selects the
			// TypeConverter used by Save and Load.
			return TheOption.GetType().GetGenericArguments()[0];
		}

		public static object GetValue(object TheOption)
		{
			// Reflection on "Value" is needed because callers hold options only as object;
			// SetValue throws if the value does not fit the property's type.
			return TheOption.GetType().GetProperty("Value").GetValue(TheOption);
		}

		public static void SetValue(object TheOption, object TheValue)
		{
			TheOption.GetType().GetProperty("Value").SetValue(TheOption, TheValue);
		}

		public void Save(string TheFilePath)
		{
			var oRoot = new XElement("Options");
			foreach (var oPair in AllOptions()) {
				// Writes each option as an Option element with a Name attribute and the converted
				// text. Using the invariant culture makes the text read back the same under any
				// culture; for example, a 30-second TimeSpan saves as "00:00:30".
				oRoot.Add(new XElement("Option", new XAttribute("Name", oPair.Key), TypeDescriptor.GetConverter(ValueTypeOf(oPair.Value)).ConvertToInvariantString(GetValue(oPair.Value))));
			}
			// Creates the parent folder first, since XElement.Save does not create folders; this
			// does nothing if the folder already exists.
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TheFilePath));
			oRoot.Save(TheFilePath);
		}

		/// <summary>
		/// Options that the file does not name keep their values.
		/// </summary>
		public void Load(string TheFilePath)
		{
			Dictionary<string, string> oSaved = new Dictionary<string, string>();
			// Gathers all saved pairs before applying any. A repeated Name makes Dictionary.Add
			// throw, and an Option without a Name attribute gives a null key, which also throws,
			// so nothing from such a file is applied.
			foreach (XElement oElement in XElement.Load(TheFilePath).Elements("Option")) {
				oSaved.Add((string)oElement.Attribute("Name"), oElement.Value);
			}
			// Walks the options rather than the file, so saved names that match no option are
			// ignored.
			foreach (var oPair in AllOptions()) {
				string sValue;
				if (oSaved.TryGetValue(oPair.Key, out sValue)) {
					// Text that the converter cannot parse throws here. Options applied before it
					// keep their new values, and the rest keep their old ones.
					SetValue(oPair.Value, TypeDescriptor.GetConverter(ValueTypeOf(oPair.Value)).ConvertFromInvariantString(sValue));
				}
			}
		}
	}
}
