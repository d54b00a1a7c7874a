/*
 * Acts as a tappable menu button. btnType 0 plays a click, caches two ChartBoost interstitials and
 * loads level lvlNumber. btnType 1, only when lvlNumber is 0, toggles music and sound and swaps
 * between the default sprite and changeSprite.
 */
using UnityEngine;


[RequireComponent(typeof(BoxCollider2D))]
public class MenuItems : MonoBehaviour
{
	private bool detected = false;
	public int btnType;
	public Sprite changeSprite;
	private SpriteRenderer spriteChange;
	/// <summary>
	/// Saved in Start so the sound toggle can return to the sprite the button began with.
	/// </summary>
	private Sprite defaultSprite;
	public int lvlNumber;
	private bool soundOn = true;
	
	
	void Awake ()
	{spriteChange = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));
	}
	
	void Start ()
	{
		
		defaultSprite = spriteChange.sprite;
		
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
				if(GetComponent<Collider2D> () == Physics2D.OverlapPoint(touchPos) && !detected) //If the touch is on existing item
				{
					if(btnType == 0)
					{
						if(AppController.isSound)
							SoundPoolInit.activity.Call<int>("playSound", new object[]{0, false});
						
						ChartBoostAndroid.cacheInterstitial("GameLoopEnd");
						ChartBoostAndroid.cacheInterstitial("MainMenu");
						
						Application.LoadLevel(lvlNumber);
					}
					else if(btnType == 1)
					{
						if(lvlNumber == 0)
						{
							if(soundOn)
							{
								// The click plays before isSound is cleared, so turning sound off
								// still clicks.
								if(AppController.isSound)
									SoundPoolInit.activity.Call<int>("playSound", new object[]{0, false});
								MainMenuSound.StopSound();
								spriteChange.sprite = changeSprite;
								soundOn = false;
								AppController.isSound = false;
							}
							else
							{
								// isSound is still false at this point, so turning sound back on
								// makes no click.
								if(AppController.isSound)
									SoundPoolInit.activity.Call<int>("playSound", new object[]{0, false});
								spriteChange.sprite = defaultSprite;
								soundOn = true;
								MainMenuSound.PlaySound();
								AppController.isSound = true;
							}
							
						}
					}
					
					// Set after any hit, so the button can't trigger again until this touch ends
					// or is cancelled.
					detected = true;
				}
				
			}
			
			if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled) //Checks for end/release
			{
				if(detected)
					detected = false;
			}
		}
		
	}
}
