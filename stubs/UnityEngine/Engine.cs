// Stand-in for the Unity engine's own part, the frame, not Unity's code: the host calls RunFrame
// to run one frame of a given length over the scene, and Reset to empty the scene and the records.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		private static readonly List<Routine> routines = new List<Routine>();

		private class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float wait;
		}

		/// <summary>
		/// Every enabled script of a live, active object gets Awake once (all Awakes before the
		/// Starts), Start once, then Update each frame; then coroutines resume; then a pending
		/// LoadLevel takes place, and the new level's scripts get Awake in the same frame.
		/// </summary>
		public static void RunFrame(float seconds)
		{
			System.Action<MonoBehaviour> awake = script => { if (!script.awoken) { script.awoken = true; Send(script, "Awake"); } };
			ForEachScript(awake);
			ForEachScript(script => { if (!script.started) { script.started = true; Send(script, "Start"); } });
			ForEachScript(script => { if (script.started) Send(script, "Update"); });
			foreach (Routine routine in routines.ToArray())
			{
				routine.wait -= seconds;
				if (!routine.owner)
				{
					routines.Remove(routine);
				}
				else if (routine.wait <= 0f)
				{
					routines.Remove(routine);
					Resume(routine.owner, routine.steps);
				}
			}
			if (Application.pendingLevel >= 0)
			{
				int level = Application.pendingLevel;
				Application.pendingLevel = -1;
				foreach (GameObject gameObject in scene.ToArray())
				{
					if (!gameObject.keptOnLoad)
					{
						Object.Destroy(gameObject);
					}
				}
				Application.loadedLevel = level;
				if (Application.levelLoader != null)
				{
					Application.levelLoader(level);
					ForEachScript(awake);
				}
			}
			Input.EndFrame();
		}

		public static void Reset()
		{
			scene.Clear();
			routines.Clear();
			Input.Reset();
			Application.pendingLevel = -1;
			Application.loadedLevel = 0;
			Application.quitRequested = false;
			Application.levelLoader = null;
			Screen.sleepTimeout = -2;
			AndroidJavaObject.calls.Clear();
		}

		// Runs the coroutine to its next yield; a WaitForSeconds holds it for that many seconds of frames.
		internal static void Resume(MonoBehaviour owner, IEnumerator steps)
		{
			if (steps.MoveNext())
			{
				WaitForSeconds wait = steps.Current as WaitForSeconds;
				routines.Add(new Routine { owner = owner, steps = steps, wait = wait == null ? 0f : wait.seconds });
			}
		}

		private static void ForEachScript(System.Action<MonoBehaviour> step)
		{
			foreach (GameObject gameObject in scene.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					MonoBehaviour script = component as MonoBehaviour;
					if (gameObject && gameObject.activeSelf && script != null && script.enabled)
					{
						step(script);
					}
				}
			}
		}

		// The engine finds a script's Awake, Start and Update by name, public or private.
		private static void Send(MonoBehaviour script, string message)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method != null)
			{
				method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}
}
