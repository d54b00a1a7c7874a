using UnityEngine;

/// <summary>
/// Holds the running Android activity, whose generateGAEvent(category, action, label, value) sends an
/// analytics event.
/// </summary>
public class GoogleAnalytics : MonoBehaviour
{
	public static AndroidJavaObject GAActivity;

	void Awake ()
	{
		GAActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
	}
}
