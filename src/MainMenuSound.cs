/*
 * Creates a looping music source on each Awake and resets the music and sound flags to on. The
 * static SoundSource lets other scripts, such as MenuItems, stop and restart it.
 */
using UnityEngine;

public class MainMenuSound : MonoBehaviour
{
	
	public AudioClip SoundClip;
	public static AudioSource SoundSource;
	// Use this for initialization
	void Awake ()
	{
		AppController.isMusic = true;
		 AppController.isSound = true;
			SoundSource = gameObject.AddComponent<AudioSource>();
			SoundSource.loop = true;
			SoundSource.clip = SoundClip;
			if(AppController.isSound)
			SoundSource.Play();
		
	}
	
	void Start ()
	{
	}
	
	void Update ()
	{	
		
	}
	
	public static void StopSound()
	{
		SoundSource.Stop();
	}
	
	public static void PlaySound()
	{
		SoundSource.Play();
	}
}
