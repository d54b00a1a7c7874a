/*
 * Drags the spoon with one finger and moves patties from pan to spoon to plate by toggling
 * matching array entries. Touching the collider starts a drag. While dragging, any visible pan
 * patty whose bounds the spoon overlaps is switched to its spoon copy. On release over the plate
 * each spoon patty becomes a plate patty and Next is shown; otherwise the spoon returns to where
 * it started.
 */
using UnityEngine;

public class SpoonDrag : MonoBehaviour {
	
	private bool detected;
	private bool insideTableItem;
	private Vector3 initialPosition;
	private Vector2 offset;
	
	private SpriteRenderer SpoonSpriteRenderer;
	private SpriteRenderer PanPatty1SpriteRenderer;
	private SpriteRenderer PanPatty2SpriteRenderer;
	private SpriteRenderer PanPatty3SpriteRenderer;
	private SpriteRenderer PanPatty4SpriteRenderer;
	
	public GameObject Spoon;
	public GameObject Pan;
	public GameObject Plate;
	public GameObject[] SpoonPatty;
	public GameObject[] PlatePatty;
	public GameObject[] PanPatty;
	public GameObject Next;
	

	// Use this for initialization
	public virtual void Awake () {
		SpoonSpriteRenderer = Spoon.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		PanPatty1SpriteRenderer = PanPatty[0].GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		PanPatty2SpriteRenderer = PanPatty[1].GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		PanPatty3SpriteRenderer = PanPatty[2].GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		PanPatty4SpriteRenderer = PanPatty[3].GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
	}
	
	public virtual void Start () {
		initialPosition = transform.position;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
		if(Input.touchCount == 1){
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			
			Vector2 touchPos = new Vector2(wp.x,wp.y);
			if(Input.GetTouch(0).phase == TouchPhase.Began && detected == false && collider2D == Physics2D.OverlapPoint(touchPos)){
				
				if(AppController.isSound == true){
					SoundPoolInit.activity.Call<int>("playSound", 0, false);
				}

				// Keeps the grab point: a spoon at (2,1) touched at (1.5,1.2) gives offset
				// (0.5,-0.2), so a touch at (3,0) puts the spoon at (3.5,-0.2).
				offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
				detected = true;
			}
			if(detected){
				transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				
				// Index j pairs PanPatty with SpoonPatty, and each array needs at least four
				// entries.
				for (int j = 0; j < 4 ; j++)
				  {
					if(PanPatty[j].activeInHierarchy == true){

						if (gameObject.renderer.bounds.Intersects(PanPatty[j].renderer.bounds) ) 
						  {	
							SpoonPatty[j].SetActive(true);
							PanPatty[j].SetActive(false);
							if(AppController.isSound == true){
								SoundPoolInit.activity.Call<int>("playSound", 0, false);
							}					
						  }
					}
				  }
			}
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled){
				if(detected){
					
					if (gameObject.renderer.bounds.Intersects(Plate.renderer.bounds)) 
					  {
						  for (int i = 0; i < 4 ; i++)
							{
							  if(SpoonPatty[i].activeInHierarchy == true)
							  {

								SpoonPatty[i].SetActive(false);
								PlatePatty[i].SetActive(true);
								Spoon.SetActive(false);
								if(AppController.isSound == true){
									SoundPoolInit.activity.Call<int>("playSound", 0, false);
								}
							  }
							}
							
						// Next is shown on any release over the plate, even when the spoon carries
						// no patty.
						Next.SetActive(true);
					  }
					else{
						transform.position = initialPosition;
					}
					detected = false;
				}
			}
		}
		else{
			// When touchCount is not exactly one and insideTableItem is false, the drag ends
			// without the plate check, leaving the spoon where it was.
			if(!insideTableItem){
				detected = false;
			}
		}
	}	
}
