/*
 * The Escape key, which Unity also raises for the Android back button, quits the application only
 * when currentLvl is 0.
 */
using UnityEngine;

[System.Serializable]
public class Quit : MonoBehaviour
{
	public int currentLvl;

	public virtual void Start()
	{
		// Keeps the screen awake, as in bgMultiRes.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (currentLvl == 0)
			{
				Application.Quit();
			}
		}
	}

	public virtual void OnApplicationQuit()
	{
	}

	public virtual void Main()
	{
	}
}
