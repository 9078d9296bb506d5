using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace Volleyball_Scoreboard_Standard
{
	/// <summary>
	/// What the main clock shows for one MainClockSourceEnum value: the formatted time, the
	/// controller that may change it (null: display only), its caption, the clock whose running
	/// state is shown, and a running state that overrides that clock.
	/// </summary>
	internal class MainClockSourceOption
	{
		public enum ConstantRunningStateEnum { None, Running, Paused }

		public SourceGeneric<string> Source { get; }
		public Clock.ExternalController Controller { get; }
		public string DisplayText { get; }
		public IClockSource Clock { get; }
		public ConstantRunningStateEnum ConstantRunningState { get; }

		public MainClockSourceOption(SourceGeneric<string> TheSource, Clock.ExternalController TheController, string TheDisplayText, IClockSource TheClock, ConstantRunningStateEnum TheConstantRunningState)
		{
			Source = TheSource;
			Controller = TheController;
			DisplayText = TheDisplayText;
			Clock = TheClock;
			ConstantRunningState = TheConstantRunningState;
		}
	}
}
