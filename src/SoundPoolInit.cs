using UnityEngine;

/// <summary>
/// Holds the running Android activity, whose playSound(index, loop) plays the game's pooled sounds.
/// </summary>
public class SoundPoolInit : MonoBehaviour
{
	public static AndroidJavaObject activity;

	void Awake ()
	{
		activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
	}
}
