/*
 * Lets a single touch drag the beater. While its renderer bounds overlap the meat, it hides the
 * first four marination items and runs the animator on AnimObject at speed 1. On release the
 * animation pauses, and if the beater is not over the meat it snaps back to where it started.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class BeaterDrag : MonoBehaviour
{
	
	public GameObject beater;
	public GameObject meat;
	public GameObject AnimObject;
	/// <summary>
	/// Only indexes 0 to 3 are used below, so at least four entries must be assigned.
	/// </summary>
	public GameObject[] MarinationItems;
	private Animator anim;
	private bool detected = false;
	private bool insideTableItem = false;
	private Vector3 initialPosition;
	private Vector2 offset;
	
	private SpriteRenderer beaterSpriteRenderer;
	private SpriteRenderer meatSpriteRenderer;
	
	void Awake ()
	{
		beaterSpriteRenderer = (SpriteRenderer)beater.GetComponent(typeof(SpriteRenderer));
		meatSpriteRenderer = (SpriteRenderer)meat.GetComponent(typeof(SpriteRenderer));
		
	}
	
	void Start ()
	{
		anim = (Animator)AnimObject.GetComponent(typeof(Animator));
		initialPosition = transform.position;
	}
	
	//Main loop
	void Update ()
	{
		if(Input.touchCount == 1)
		{ 
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position); //Map the touch position to the game world
			Vector2 touchPos = new Vector2(wp.x, wp.y); //Create a 2D vector for the touch position.
			
			if(Input.GetTouch(0).phase == TouchPhase.Began) //Checks for initial touch
			{
				// OverlapPoint returns one collider, so a drag starts only when this collider is
				// the one it reports at the touch point.
				if(GetComponent<Collider2D>() == Physics2D.OverlapPoint(touchPos) && !detected) //If the touch is on existing item
				{
					// Keeps the grab point under the finger. For example, a sprite at (2,1)
					// touched at (1.5,1) gives offset (0.5,0), so the sprite's centre does not
					// jump to the finger.
					offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
					detected = true;
				}
			}
			
			if(detected) //Start dragging the sprite
			{
				transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				
				if(gameObject.renderer.bounds.Intersects(meat.renderer.bounds))
				{
					for(int i = 0; i < 4; i++)
					{
						MarinationItems[i].SetActive(false);
					}
					
					anim.speed = 1;
				}
				
				if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled) //Checks for end/release
				{
					if(detected)
					{
						if(gameObject.renderer.bounds.Intersects(meat.renderer.bounds))
						{
							anim.speed = 0;
						}
						else
						{
							
							anim.speed = 0;
							transform.position = initialPosition;
						}
						detected = false;
					}
				}
			}
			else
			{
				if(!insideTableItem)
					detected = false;
			}
		}
	}
}
