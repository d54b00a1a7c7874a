/*
 * Works as a tab button that shows one of three scrollers. Each frame it hit-tests a single touch
 * against this object's 2D collider. On the first frame of a hit, it hides the other two Scrollers
 * and both SubScrollers, shows the scroller chosen by btnType, and plays sound 0 if
 * AppController.isSound is set.
 */
using UnityEngine;

[System.Serializable]
public class ActivateScroller : MonoBehaviour
{
	private bool detected;
	/// <summary>
	/// Selects the scroller to show: 0, 1 or 2. Any other value only marks the touch as detected.
	/// Scrollers needs three entries and SubScrollers two.
	/// </summary>
	public int btnType;
	public GameObject[] Scrollers;
	public GameObject[] SubScrollers;

	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.touchCount == 1)
		{
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			// The touch counts only if the 2D collider under its world point is this object's own,
			// and only in the Began phase while no touch is held.
			if (Input.GetTouch(0).phase == TouchPhase.Began && !detected && collider2D == Physics2D.OverlapPoint(touchPos))
			{
				if (btnType == 0)
				{
					if (AppController.isSound)
					{
						SoundPoolInit.activity.Call<int>("playSound", new object[]
						{
							0,
							false
						});
					}
					Scrollers[2].SetActive(false);
					Scrollers[1].SetActive(false);
					SubScrollers[0].SetActive(false);
					SubScrollers[1].SetActive(false);
					Scrollers[0].SetActive(true);
				}
				else
				{
					if (btnType == 1)
					{
						Scrollers[2].SetActive(false);
						Scrollers[0].SetActive(false);
						SubScrollers[0].SetActive(false);
						SubScrollers[1].SetActive(false);
						Scrollers[1].SetActive(true);
						if (AppController.isSound)
						{
							SoundPoolInit.activity.Call<int>("playSound", new object[]
							{
								0,
								false
							});
						}
					}
					else
					{
						if (btnType == 2)
						{
							Scrollers[1].SetActive(false);
							Scrollers[0].SetActive(false);
							SubScrollers[0].SetActive(false);
							SubScrollers[1].SetActive(false);
							Scrollers[2].SetActive(true);
							if (AppController.isSound)
							{
								SoundPoolInit.activity.Call<int>("playSound", new object[]
								{
									0,
									false
								});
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
