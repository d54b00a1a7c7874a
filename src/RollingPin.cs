/*
 * Drags the rolling pin over the board once flourDraw has set AppController.isRollingPinActive.
 * While the pin overlaps collid, the flour sprite is swapped for FlourAnim, whose animator runs
 * while this object's AudioSource plays the rolling sound. Leaving that area or lifting the finger
 * stops both.
 */
using UnityEngine;

public class RollingPin : MonoBehaviour
{
	private bool detected = false;
	private Vector3 initialPosition;
	private Vector2 offset;
     private Animator anim;
	public GameObject FlourOnBoard;
	public GameObject FlourAnim;
	public GameObject collid;
	
	
	void Start()
	{
		anim = (Animator)FlourAnim.GetComponent(typeof(Animator));
	}
	
	//Main loop
	void Update ()
	{
		if(Input.touchCount == 1)
		{	
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
				if(GetComponent<Collider2D>() == Physics2D.OverlapPoint(touchPos) && !detected)
				{
					offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
					detected = true;
				}
				
			}
			
			// Without the flag the touch is still detected, but the pin neither moves nor
			// animates.
			if(detected && AppController.isRollingPinActive)
			{
				
				if(gameObject.renderer.bounds.Intersects(collid.renderer.bounds))
				{
					
					// Input.GetAxis("Mouse Y") reads this frame's vertical pointer movement.
					if(Input.GetAxis("Mouse Y") >= 0) 
					 {
						FlourOnBoard.SetActive(false);
						FlourAnim.SetActive(true);
						anim.speed = 1;
						// The isPlaying check keeps the clip from restarting every frame.
						if(!audio.isPlaying)
						{
							if(AppController.isSound)
							audio.Play();
						}
					 }
					 else if(Input.GetAxis("Mouse Y") <= 0) 
					 {
						FlourOnBoard.SetActive(false);
						FlourAnim.SetActive(true);
						anim.speed = 1;
						if(!audio.isPlaying)
						{
							if(AppController.isSound)
							audio.Play();
						}
					 }
					else
					 {
						audio.Stop();
						anim.speed = 0;
					 }
				
				}
				else if(!gameObject.renderer.bounds.Intersects(collid.renderer.bounds))
				{
		             audio.Stop();
					anim.speed = 0;
					
				}
				
				// The position is updated after the overlap test, so that test uses where the pin
				// was on the previous frame.
				transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				
			}
			
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if(detected)
				{
					audio.Stop();
					anim.speed = 0;
						detected = false;
						
					
				}
			}
			
		}
		
	}
	
}
