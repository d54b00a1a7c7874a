/*
 * Starts this object's AudioSource only when AppController.isSound is set, and stops it
 * regardless.
 */
using UnityEngine;

[System.Serializable]
public class AnimControl : MonoBehaviour
{
	public virtual void playSound()
	{
		if (AppController.isSound)
		{
			audio.Play();
		}
	}

	public virtual void stopSound()
	{
		audio.Stop();
	}

	public virtual void Main()
	{
	}
}
