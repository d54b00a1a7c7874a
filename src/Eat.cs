/*
 * Lets the player eat the sandwiches one at a time. While AppController.Eat is set, each fresh tap
 * on this collider plays the bite sound if enabled, hides the layers at index i in all ten arrays,
 * and then advances i.
 */
using UnityEngine;

[System.Serializable]
public class Eat : MonoBehaviour
{
	public GameObject[] BreadLower;
	public GameObject[] BreadUpper;
	public GameObject[] Ketchup;
	public GameObject[] Mayo;
	public GameObject[] Cucumber;
	public GameObject[] Spinach;
	public GameObject[] Tomato;
	public GameObject[] Cheese1;
	public GameObject[] Cheese2;
	public GameObject[] Cheese3;
	/// <summary>
	/// Index of the next sandwich to hide. Every array needs entries at indices 0 to 4.
	/// </summary>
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
					if (AppController.isSound)
					{
						audio.Play();
					}
					if (i <= 5)
					{
						BreadLower[i].SetActive(false);
						BreadUpper[i].SetActive(false);
						Ketchup[i].SetActive(false);
						Mayo[i].SetActive(false);
						Cucumber[i].SetActive(false);
						Spinach[i].SetActive(false);
						Tomato[i].SetActive(false);
						Cheese1[i].SetActive(false);
						Cheese2[i].SetActive(false);
						Cheese3[i].SetActive(false);
						i++;
					}
					// i runs 0, 1, 2, 3, 4; after the fifth tap it wraps to 0, so a sixth tap
					// hides index 0 again.
					if (i == 5)
					{
						i = 0;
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
