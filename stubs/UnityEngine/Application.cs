// Stand-in for the Unity engine's Application, Screen, SleepTimeout, WaitForSeconds and
// RequireComponent, not Unity's own code. LoadLevel takes place at the end of the frame, where the
// level loader that the host sets builds the new level; Quit only records that the game asked to quit.
using System;

namespace UnityEngine
{
	public static class Application
	{
		internal static int pendingLevel = -1;

		public static Action<int> levelLoader;

		public static int loadedLevel { get; internal set; }

		public static bool quitRequested { get; internal set; }

		public static void LoadLevel(int index)
		{
			pendingLevel = index;
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public static class Screen
	{
		// -2 is the system's own setting, as on a phone before the game sets it.
		public static int sleepTimeout = -2;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}
}
