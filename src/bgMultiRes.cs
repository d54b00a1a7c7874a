using UnityEngine;

[System.Serializable]
public class bgMultiRes : MonoBehaviour
{
	public virtual void Awake()
	{
		// -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen on during play.
		Screen.sleepTimeout = -1;
	}

	public virtual void Start()
	{
		// Forces a 16:9 view whatever the device's screen ratio.
		Camera.main.aspect = 16f / 9f;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
