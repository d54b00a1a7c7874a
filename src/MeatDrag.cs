/*
 * Drags the meat into the mincing machine. A touch on its collider plays sound 0 and the object
 * then follows the finger. Released over MachineTop's bounds, it hides Meat, shows MeatInMachine
 * and MachineBtn, hides MachineBtnInitial, sets AppController.Machinebtn so MachineButton
 * responds, and plays sound 0. Released elsewhere, it returns to its Start position.
 */
using UnityEngine;

[System.Serializable]
public class MeatDrag : MonoBehaviour
{
	private bool detected;
	private bool insideTableItem;
	private Vector3 initialPosition;
	private Vector2 offset;
	private SpriteRenderer meatSpriteRenderer;
	private SpriteRenderer machineTopSpriteRenderer;
	public GameObject Meat;
	public GameObject MachineTop;
	public GameObject MeatInMachine;
	private Animator anim;
	public GameObject MachineBtn;
	public GameObject MachineBtnInitial;

	public virtual void Awake()
	{
		meatSpriteRenderer = (SpriteRenderer)Meat.GetComponent(typeof(SpriteRenderer));
		machineTopSpriteRenderer = (SpriteRenderer)MachineTop.GetComponent(typeof(SpriteRenderer));
	}

	public virtual void Start()
	{
		initialPosition = transform.position;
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
				// For example, an object at (0,0) touched at (0.2,-0.1) gives offset (-0.2,0.1),
				// so a finger at (1,1) puts the object at (0.8,1.1).
				offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
				detected = true;
			}
			if (detected)
			{
				transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				if (gameObject.renderer.bounds.Intersects(Meat.renderer.bounds))
				{
				}
			}
			if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if (detected)
				{
					if (gameObject.renderer.bounds.Intersects(MachineTop.renderer.bounds))
					{
						Meat.SetActive(false);
						MeatInMachine.SetActive(true);
						anim = (Animator)MachineBtn.GetComponent(typeof(Animator));
						MachineBtn.SetActive(true);
						AppController.Machinebtn = true;
						MachineBtnInitial.SetActive(false);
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
						transform.position = initialPosition;
					}
					detected = false;
				}
			}
		}
		else
		{
			// With zero or several touches, detected is cleared and the object stays where it was,
			// with no snap-back.
			if (insideTableItem == false)
			{
				detected = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
