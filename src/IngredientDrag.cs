/*
 * Drags one ingredient, chosen by btnType 0 to 5, toward an empty bowl. While it is dragged over
 * its matching ingredient object, the other ingredients' colliders are switched off so their drag
 * scripts can't take the touch. Dropping it over EmptyBowl hides the ingredient, shows its
 * counterpart in ItemsInBowls and raises the shared AppController.MeatitemsDone count. Dropping it
 * elsewhere re-enables all six colliders and returns the item home.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class IngredientDrag : MonoBehaviour
{
	private bool detected = false;
	private bool insideTableItem = false;
	private Vector3 initialPosition;
	private Vector2 offset;
	public GameObject egg;
	public GameObject salt;
	public GameObject pepper;
	public GameObject floor;
	public GameObject butter;
	public GameObject milk;
	public GameObject EmptyBowl;
	/// <summary>
	/// Picks the ingredient this instance handles: 0 egg, 1 pepper, 2 salt, 3 floor, 4 butter, 5
	/// milk. It also indexes ItemsInBowls, so that array needs six entries.
	/// </summary>
	public int btnType;
	private int itemsDone = 0;
	private int iterator;
	public GameObject MarinatedBowl;
	public GameObject[] ItemsInBowls;
	private Animator anim;
	public GameObject Beater;
	
	void Awake ()
	{}
	
	void Start ()
	{
		initialPosition = transform.position;
	}
	
	//Main loop
	void Update ()
	{
		// Only single-finger input is handled; with two or more fingers nothing moves and no drop
		// is processed.
		if(Input.touchCount == 1)
		{	
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
				// A drag starts only on a touch's first frame, and only when this collider is the
				// one found at the touch point.
				if(GetComponent<Collider2D>() == Physics2D.OverlapPoint(touchPos) && !detected)
				{
					offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
					detected = true;
				}
				
			}
			
			if(detected)
			{
				if(btnType == 0)
				{
					transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
					
					// Overlap with its own ingredient object serves as the sign that this item is
					// being dragged, and locks out the other ingredients for the rest of the drag.
					if(gameObject.renderer.bounds.Intersects(egg.renderer.bounds)){
						 floor.collider2D.enabled = false;
						
						 pepper.collider2D.enabled = false;
						 salt.collider2D.enabled = false;
						 butter.collider2D.enabled = false;
						 milk.collider2D.enabled = false;
						 
					}
					
				}
				else if(btnType == 1)
				{
					transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
					
					if(gameObject.renderer.bounds.Intersects(pepper.renderer.bounds)){
					     salt.collider2D.enabled = false;
						 egg.collider2D.enabled = false;
						 floor.collider2D.enabled = false;
						 butter.collider2D.enabled = false;
						 milk.collider2D.enabled = false;
					}
					
				}
				else if(btnType == 2)
				{
					transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
					
					if(gameObject.renderer.bounds.Intersects(salt.renderer.bounds)){
					
					     egg.collider2D.enabled = false;
						 pepper.collider2D.enabled = false;
						 floor.collider2D.enabled = false;
						 butter.collider2D.enabled = false;
						 milk.collider2D.enabled = false;
						
					}
					
				}
				else if(btnType == 3)
				{
					transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
					
					if(gameObject.renderer.bounds.Intersects(floor.renderer.bounds)){
					
						
						egg.collider2D.enabled = false;
						pepper.collider2D.enabled = false;
						salt.collider2D.enabled = false;
						butter.collider2D.enabled = false;
						milk.collider2D.enabled = false;
					}
				}
				else if(btnType == 4)
				{
					// This branch moves the butter object rather than this transform, while still
					// keeping this object's z.
					butter.transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				
					if(gameObject.renderer.bounds.Intersects(butter.renderer.bounds)){
					
						
						egg.collider2D.enabled = false;
						pepper.collider2D.enabled = false;
						salt.collider2D.enabled = false;
						floor.collider2D.enabled = false;
						milk.collider2D.enabled = false;
					}
				}
				else if(btnType == 5)
				{
					transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				
					if(gameObject.renderer.bounds.Intersects(milk.renderer.bounds)){
					
						
						egg.collider2D.enabled = false;
						pepper.collider2D.enabled = false;
						salt.collider2D.enabled = false;
						butter.collider2D.enabled = false;
						milk.collider2D.enabled = false;
					}
				}
			}
			
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if(detected)
				{
					
					// The bowl test uses this object's own renderer bounds at the moment of
					// release.
					if(gameObject.renderer.bounds.Intersects(EmptyBowl.renderer.bounds))
					{
						
						if(btnType == 0)
						{
							egg.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.MeatitemsDone++;
						}
						if(btnType == 1)
						{
							pepper.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.MeatitemsDone++;
						}
						if(btnType == 2)
						{
							salt.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.MeatitemsDone++;
						}
						if(btnType == 3)
						{
							floor.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.MeatitemsDone++;
						}
						if(btnType == 4)
						{
							
							
							butter.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.MeatitemsDone++;
							
							// After a butter drop the other ingredients' colliders are enabled
							// again here; the other successful drops leave them as they are.
							pepper.collider2D.enabled = true;
						    salt.collider2D.enabled = true;
						    egg.collider2D.enabled = true;
						    floor.collider2D.enabled = true;
						    milk.collider2D.enabled = true;
							// Only the butter drop checks for completion here. Once six
							// ingredients are counted, the marinated bowl appears with its
							// animation held at speed 0.
							if(AppController.MeatitemsDone == 6)
						    {
								
								MarinatedBowl.SetActive(true);
								anim = (Animator)MarinatedBowl.GetComponent(typeof(Animator));
								anim.speed = 0;
							
							}
						}
						if(btnType == 5)
						{
							milk.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.MeatitemsDone++;
						}
					}
					else
					{
						
						pepper.collider2D.enabled = true;
						salt.collider2D.enabled = true;
						egg.collider2D.enabled = true;
						floor.collider2D.enabled = true;
						butter.collider2D.enabled = true;
						milk.collider2D.enabled = true;
	
					
						// A drop outside the bowl puts the item back where it was in Start.
						transform.position = initialPosition;
					
					}
					 
				
					// Cleared after every release, so the next touch must hit the collider again.
					detected = false;
					
				}
				
			}
			
		}
	}
}
