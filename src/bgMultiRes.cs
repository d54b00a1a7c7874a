/*
 * Fixes the main camera to a 16:9 aspect ratio in Start, whatever the shape of the device screen.
 */
using UnityEngine;

[System.Serializable]
public class bgMultiRes : MonoBehaviour
{
	public virtual void Awake()
	{
		// Keeps the screen on during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public virtual void Start()
	{
		Camera.main.aspect = 16f / 9f;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
