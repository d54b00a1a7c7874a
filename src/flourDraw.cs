/*
 * Drags the flour onto the rolling board. Releasing it over rollingBoard shows FlourOnBoard, hides
 * Flour and sets AppController.isRollingPinActive so RollingPin can work. Releasing it elsewhere
 * sends the flour back to its start position.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class flourDraw : MonoBehaviour
{
	private bool detected = false;
	private Vector3 initialPosition;
	private Vector2 offset;
	
	
	public GameObject rollingBoard;
	public GameObject Flour;
	public GameObject FlourOnBoard;
	
	
	void Start ()
	{
		initialPosition = transform.position;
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
					if(AppController.isSound)
						SoundPoolInit.activity.Call<int>("playSound", new object[]{0, false});
					// The offset from the sprite's position to the touch point keeps the grab
					// point under the finger while it moves.
					offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
					detected = true;
				}
				
			}
			
			if(detected)
			{
				transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				
				
				
			}
			
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if(detected)
				{
					// Overlap is tested with renderer bounds, not colliders, so the sprites'
					// visible areas decide whether the drop lands on the board.
					if(gameObject.renderer.bounds.Intersects(rollingBoard.renderer.bounds)){
					FlourOnBoard.SetActive(true);
					Flour.SetActive(false);
					AppController.isRollingPinActive = true;
					}
					
					else
						transform.position = initialPosition;
						
					detected = false;
					
				}
				
			}
			
		}
		
	}
	
}
