/*
 * Oven button. A tap with btnType 1 on this collider plays sound 0, sets the speed of this
 * object's own Animator to 0, shows OvenAnim, and hides the object i.
 */
using UnityEngine;

[System.Serializable]
public class Oven : MonoBehaviour
{
	public int btnType;
	private bool detected;
	public GameObject OvenAnim;
	private Animator anim;
	public GameObject i;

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
				if (btnType == 1)
				{
					if (AppController.isSound)
					{
						SoundPoolInit.activity.Call<int>("playSound", new object[]
						{
							0,
							false
						});
					}
					// The Animator is fetched from this same object on each tap, so one must be
					// attached to it.
					anim = (Animator)GetComponent(typeof(Animator));
					anim.speed = 0f;
					OvenAnim.SetActive(true);
					i.SetActive(false);
				}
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
