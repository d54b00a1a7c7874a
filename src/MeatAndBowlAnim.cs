/*
 * When btnType is 1, a touch that begins on this collider swaps the still BowlAndMeat object for
 * BowlAndMeatAnim and starts its animator at speed 1.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class MeatAndBowlAnim : MonoBehaviour
{
	private bool detected = false;
	public int btnType;
	public GameObject BowlAndMeat;
	private Animator Anim;
	public GameObject BowlAndMeatAnim;
	
	
	
	
	void Start ()
	{
		// The Animator is looked up once here, so the later tap only toggles objects and sets the
		// speed.
		Anim = (Animator)BowlAndMeatAnim.GetComponent(typeof(Animator));
		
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
					if(btnType == 1)
					{
						BowlAndMeat.SetActive(false);
						BowlAndMeatAnim.SetActive(true);
						Anim.speed = 1;
					}
					
				}
				
			}
			
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if(detected)
				{
					detected = false;
								
				}
				
			}
			
		}
		
	}
}
