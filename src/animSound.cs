/*
 * Stops this object's AudioSource if it is playing, and starts it only while AppController.isSound
 * is true.
 */
using UnityEngine;

public class animSound : MonoBehaviour {
	
	public virtual void StopSound()
	{
		if(audio.isPlaying)
			audio.Stop();
	}	

	public virtual void StartSound()
	{
		if(AppController.isSound == true){
			audio.Play();
		}
	}	
}
