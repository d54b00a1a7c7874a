// Stand-in for the Unity engine's touch and key input, not Unity's own code: the members that the
// game's scripts read, and SetTouch, ClearTouches and PressKey, through which the host passes on
// the player's finger and keys. A touch stays as it was set until the host changes it.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		private static readonly List<Touch> touches = new List<Touch>();
		private static readonly List<KeyCode> keysDown = new List<KeyCode>();
		private static Vector3 lastTouch;
		private static float? lastFrameY;

		public static int touchCount
		{
			get { return touches.Count; }
		}

		// On a phone the mouse follows the first touch and stays where it was lifted.
		public static Vector3 mousePosition
		{
			get { return lastTouch; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		// True only in the frame in which the key went down.
		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		// "Mouse Y" is the first touch's vertical movement since the last frame.
		public static float GetAxis(string axisName)
		{
			if (axisName != "Mouse Y" || touches.Count == 0 || lastFrameY == null)
			{
				return 0f;
			}
			return touches[0].position.y - lastFrameY.Value;
		}

		public static void SetTouch(Vector2 position, TouchPhase phase)
		{
			touches.Clear();
			touches.Add(new Touch { position = position, phase = phase });
			lastTouch = position;
		}

		public static void ClearTouches()
		{
			touches.Clear();
		}

		public static void PressKey(KeyCode key)
		{
			keysDown.Add(key);
		}

		internal static void EndFrame()
		{
			lastFrameY = touches.Count == 0 ? (float?)null : touches[0].position.y;
			keysDown.Clear();
		}

		internal static void Reset()
		{
			touches.Clear();
			keysDown.Clear();
			lastTouch = new Vector3();
			lastFrameY = null;
		}
	}
}
