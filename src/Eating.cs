/*
 * Eating button for one row of items. While AppController.Eat is set, a tap plays this object's
 * sound if enabled. btnType 1 hides Item[i] and btnType 3 hides Item[j], each counter stepping 0
 * to 4 and then wrapping to 0. btnType 2 only plays the sound.
 */
using UnityEngine;

[System.Serializable]
public class Eating : MonoBehaviour
{
	public GameObject[] Item;
	public int btnType;
	/// <summary>
	/// Two separate counters exist, but a given component advances only the one that matches its
	/// btnType.
	/// </summary>
	private int j;
	private int i;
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
			if (Input.GetTouch(0).phase == TouchPhase.Began && !detected && collider2D == Physics2D.OverlapPoint(touchPos))
			{
				if (AppController.Eat)
				{
					if (btnType == 1)
					{
						if (AppController.isSound)
						{
							audio.Play();
						}
						if (i <= 5)
						{
							Item[i].SetActive(false);
							i++;
						}
						if (i == 5)
						{
							i = 0;
						}
					}
					else
					{
						if (btnType == 3)
						{
							if (AppController.isSound)
							{
								audio.Play();
							}
							if (j <= 5)
							{
								Item[j].SetActive(false);
								j++;
							}
							if (j == 5)
							{
								j = 0;
							}
						}
						else
						{
							if (btnType == 2 && AppController.isSound)
							{
								audio.Play();
							}
						}
					}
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
