/*
 * Moves between three scene objects when a tap lands on this object's collider: btnType 0 goes
 * from Scene1 to Scene2, while btnType 1 goes from Scene2 to Scene3, logs an analytics event, sets
 * AppController.Eat and shows an interstitial if one is cached.
 */
using UnityEngine;

public class SelectionNext : MonoBehaviour {
	
	public GameObject Scene1;
	public GameObject Scene2;
	public GameObject Scene3;
	
	private bool detected;
	
	public int btnType;

	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
		if(Input.touchCount == 1){
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x,wp.y);
			
			// Each step fires only if its source scene is active; btnType 2 does nothing but still
			// sets the latch.
			if(Input.GetTouch(0).phase == TouchPhase.Began && detected == false && collider2D == Physics2D.OverlapPoint(touchPos)){
				if(btnType == 0){
					if(Scene1.activeInHierarchy){
						Scene1.SetActive(false);
						Scene2.SetActive(true);
					}
				}
				else if(btnType == 1){
					if(Scene2.activeInHierarchy){
						GoogleAnalytics.GAActivity.Call("generateGAEvent","UX","touch","Eat",null);
						Scene1.SetActive(false);
						Scene2.SetActive(false);
						Scene3.SetActive(true);
						AppController.Eat = true;

						if(ChartBoostAndroid.hasCachedInterstitial("GameLoopEnd"))            // Checks if Interstitial is Present      
						{
							ChartBoostAndroid.showInterstitial("GameLoopEnd");
						}
					}					
				}
				else if(btnType == 2){
				}	
				detected = true;
			}	
			
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled){
				if(detected){
					detected = false;
				}
			}
		}	
	}

}
