/*
 * Starts the mincing machine once. After MeatDrag sets AppController.Machinebtn, a tap with
 * btnType 1 swaps the idle meat for its animated version, shows MinceMeat, sets the btnAnim
 * animator speed to 0, and plays sound 0.
 */
using UnityEngine;

[System.Serializable]
public class MachineButton : MonoBehaviour
{
	private bool detected;
	public GameObject MeatAtTopIdle;
	public GameObject MeatAtTopAnim;
	public GameObject MinceMeat;
	public int btnType;
	private Animator anim;
	public GameObject btnAnim;

	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
		anim = (Animator)btnAnim.GetComponent(typeof(Animator));
	}

	public virtual void Update()
	{
		if (Input.touchCount == 1)
		{
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			if (Input.GetTouch(0).phase == TouchPhase.Began && !detected && collider2D == Physics2D.OverlapPoint(touchPos))
			{
				if (btnType == 1 && AppController.Machinebtn)
				{
					MeatAtTopIdle.SetActive(false);
					MinceMeat.SetActive(true);
					anim.speed = 0f;
					MeatAtTopAnim.SetActive(true);
					if (AppController.isSound)
					{
						SoundPoolInit.activity.Call<int>("playSound", new object[]
						{
							0,
							false
						});
					}
					// Clearing the flag makes further taps do nothing until MeatDrag sets it
					// again.
					AppController.Machinebtn = false;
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
