/*
 * Turns taps on this object's 2D collider into a patty choice and the start of cooking, by
 * switching GameObjects on and off and setting Animator speeds. btnType values 0 to 3 show one of
 * four patties with its animation frozen and swap Btn1 for Btn2. btnType 4 resumes the shown
 * patty, shows the bubbles, scroller and fire, and turns off the four select colliders.
 * AnimFinished, PlaySound and StopSound are public hooks on the same object.
 */
using UnityEngine;

public class SelectPatty : MonoBehaviour {
	
	/// <summary>
	/// Latch set on the first frame of a tap and cleared when that touch ends or is cancelled, so
	/// one tap acts only once.
	/// </summary>
	private bool detected;
	
	public int btnType;
	public int lvlNumber;

	public GameObject[] patty;
	public GameObject[] select;
	private Animator anim;
	
	public GameObject Btn1;
	public GameObject Btn2;
	public GameObject ScrollerBg;
	
	public GameObject fire;
	public GameObject bubbles;
	public GameObject spoon;

	// Use this for initialization
	public virtual void Awake () {
	}
	
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
		if(Input.touchCount == 1){
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Vector2 touchPos = new Vector2(wp.x,wp.y);

			// Acts only on a single touch that begins on this object's own collider; touchCount
			// must be exactly 1.
			if(Input.GetTouch(0).phase == TouchPhase.Began && detected == false && collider2D == Physics2D.OverlapPoint(touchPos)){
				if(AppController.isSound == true){
					SoundPoolInit.activity.Call<int>("playSound", 0, false);
				}

				// Example: btnType 2 with lvlNumber 0 hides patties 0, 1 and 3, shows patty 2 at
				// Animator speed 0, and sets lvlNumber to 1, so a repeat tap on this button does
				// nothing.
				if(btnType == 0 && lvlNumber == 0 ){
					patty[1].SetActive(false);
					patty[2].SetActive(false);
					patty[3].SetActive(false);
					patty[0].SetActive(true);
					Btn1.SetActive(false);
					Btn2.SetActive(true);
					
					anim = patty[0].GetComponent(typeof(Animator)) as Animator;
					anim.speed = 0;
					lvlNumber = 1;
				}
				else if(btnType == 1 && lvlNumber == 0 ){
					patty[0].SetActive(false);
					patty[2].SetActive(false);
					patty[3].SetActive(false);
					patty[1].SetActive(true);
					Btn1.SetActive(false);
					Btn2.SetActive(true);
					
					anim = patty[1].GetComponent(typeof(Animator)) as Animator;
					anim.speed = 0;
					lvlNumber = 1;
				}
				else if(btnType == 2 && lvlNumber == 0 ){
					patty[1].SetActive(false);
					patty[0].SetActive(false);
					patty[3].SetActive(false);
					patty[2].SetActive(true);
					Btn1.SetActive(false);
					Btn2.SetActive(true);
					
					anim = patty[2].GetComponent(typeof(Animator)) as Animator;
					anim.speed = 0;
					lvlNumber = 1;
				}
				else if(btnType == 3 && lvlNumber == 0 ){
					patty[1].SetActive(false);
					patty[2].SetActive(false);
					patty[0].SetActive(false);
					patty[3].SetActive(true);
					Btn1.SetActive(false);
					Btn2.SetActive(true);
					
					anim = patty[3].GetComponent(typeof(Animator)) as Animator;
					anim.speed = 0;
					lvlNumber = 1;
				}
				else if(btnType == 4){
					if(lvlNumber == 1)
					{
						anim = Btn2.GetComponent(typeof(Animator)) as Animator;
						anim.speed = 0;
					
						bubbles.SetActive(true);
						ScrollerBg.SetActive(true);
						
						// The first active patty in index order 0 to 3 is the one resumed.
						if(patty[0].activeInHierarchy){
							anim = patty[0].GetComponent(typeof(Animator)) as Animator;
							anim.speed = 1;
						}
						else if(patty[1].activeInHierarchy){
							anim = patty[1].GetComponent(typeof(Animator)) as Animator;
							anim.speed = 1;
						}
						else if(patty[2].activeInHierarchy){
							anim = patty[2].GetComponent(typeof(Animator)) as Animator;
							anim.speed = 1;
						}
						else if(patty[3].activeInHierarchy){
							anim = patty[3].GetComponent(typeof(Animator)) as Animator;
							anim.speed = 1;
						}
					}
					select[1].collider2D.enabled = false;
					select[2].collider2D.enabled = false;
					select[0].collider2D.enabled = false;
					select[3].collider2D.enabled = false;
					fire.SetActive(true);
					
					lvlNumber = 0;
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
	
	
	/// <summary>
	/// Ends the bubbles stage by hiding them, revealing the spoon and stopping this object's
	/// AudioSource.
	/// </summary>
	public virtual void AnimFinished()//Bubbles
	{
		bubbles.SetActive(false);
		spoon.SetActive(true);
		audio.Stop();
	}
	
	public virtual void PlaySound()
	{
		if(AppController.isSound == true){
			audio.Play();
		}
	}
	
	public virtual void StopSound()
	{
		audio.Stop();
	}	
}
