/*
 * Removes the persistent "GamePlayM" music object when this scene loads. It also clears
 * GamePlaySound.AudioBegin so a later GamePlaySound can start the music again.
 */
using UnityEngine;

public class StopGamePlay : MonoBehaviour
{
      
	// Use this for initialization
	void Awake ()
	{
		
		GameObject gamePlaySound = GameObject.Find("GamePlayM");
                if(gamePlaySound)
                {
               		GamePlaySound.AudioBegin = false;
					Destroy(gamePlaySound);
                    
                }
				
				
	}
	
	void Start ()
	{
	}
	
	void Update ()
	{	
		
	}
}
