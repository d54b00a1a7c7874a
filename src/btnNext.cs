/*
 * A tap that begins on this collider plays the click sound when sound is on, then loads the scene
 * at build index lvlNumber.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]

public class btnNext : MonoBehaviour
{
	public int lvlNumber;
	private bool detected = false;
	
	void Start ()
	{
	}
	
	//Main loop
	void Update ()
	{
		// Only a single-finger touch counts, and the Began phase occurs once per touch, so one tap
		// starts one load.
		if(Input.touchCount == 1)
		{	
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
				if(GetComponent<Collider2D> () == Physics2D.OverlapPoint(touchPos) && !detected)
				{
					if(AppController.isSound)
						SoundPoolInit.activity.Call<int>("playSound", new object[]{0, false});
					detected = true;
					Application.LoadLevel(lvlNumber);
				}
				
			}
			
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if(detected)
					detected = false;
			}
		}
		
	}
}
