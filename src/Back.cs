/*
 * Back button inside a scene. A tap on its 2D collider plays sound 0 when sound is on, and with
 * btnType 0 replaces an active Scene2 with Scene1.
 */
using UnityEngine;

[System.Serializable]
public class Back : MonoBehaviour
{
	public GameObject Scene1;
	public GameObject Scene2;
	private bool detected;
	public int btnType;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.touchCount == 1)
		{
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			if (Input.GetTouch(0).phase == TouchPhase.Began && !detected && collider2D == Physics2D.OverlapPoint(touchPos))
			{
				if (AppController.isSound)
				{
					SoundPoolInit.activity.Call<int>("playSound", new object[]
					{
						0,
						false
					});
				}
				// Scene2 must be active for the swap, so a tap while Scene1 already shows only
				// plays the click.
				if (btnType == 0 && Scene2.activeInHierarchy)
				{
					Scene2.SetActive(false);
					Scene1.SetActive(true);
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
