/*
 * Leaves the current game for level 1. A tap on this collider with btnType 1 destroys any object
 * named GamePlay, resets AppController's eating flag and item counters, sets chartBoostMainMenu,
 * and loads level 1.
 */
using UnityEngine;

[System.Serializable]
public class BackToMain : MonoBehaviour
{
	public int btnType;
	private bool detected;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.touchCount == 1)
		{
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			// The collider and btnType tests sit inside this branch, so a touch beginning anywhere
			// still sets detected until it ends.
			if (Input.GetTouch(0).phase == TouchPhase.Began && !detected)
			{
				if (collider2D == Physics2D.OverlapPoint(touchPos) && btnType == 1)
				{
					if (AppController.isSound)
					{
						SoundPoolInit.activity.Call<int>("playSound", new object[]
						{
							0,
							false
						});
					}
					GameObject gamePlay = GameObject.Find("GamePlay");
					if (gamePlay)
					{
						// AudioBegin is reset only when a GamePlay object was found and is about
						// to be destroyed.
						GamePlaySound.AudioBegin = false;
						Destroy(gamePlay);
					}
					AppController.Eat = false;
					AppController.MeatitemsDone = 0;
					AppController.itemsDone = 0;
					AppController.isRollingPinActive = false;
					AppController.chartBoostMainMenu = true;
					Application.LoadLevel(1);
				}
				detected = true;
			}
			if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if (detected)
				{
					detected = false;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
