/*
 * Starts looping background music at volume 0.7 when sound is on, and keeps the object across
 * scene loads. The static AudioBegin flag stops a second copy from starting until StopGamePlay
 * clears it.
 */
using UnityEngine;

public class GamePlaySound : MonoBehaviour
{
	public AudioClip SoundClip;
	private AudioSource SoundSource;
	public static bool AudioBegin;
	// Use this for initialization
	void Awake ()
	{
		if(AppController.isSound)
		{
		if(!AudioBegin) 
		{
			DontDestroyOnLoad(gameObject);
			SoundSource = gameObject.AddComponent<AudioSource>();
			SoundSource.loop = true;
			SoundSource.clip = SoundClip;
			SoundSource.volume = 0.7f;
			SoundSource.Play();
			AudioBegin = true;
		}
		}
	}
	
	void Start ()
	{
	}
	
	void Update ()
	{	
	
	}
}
