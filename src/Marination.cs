/*
 * Drags the egg, pepper or salt (btnType 0, 1, 2) into the empty bowl. A touch plays sound 0 and
 * starts a drag that follows the finger. While the item overlaps the egg, pepper or salt object
 * matching its btnType, the other two colliders are turned off. A drop over EmptyBowl hides the
 * item, shows ItemsInBowls[btnType], bumps AppController.itemsDone, and plays sound 8. A drop
 * elsewhere restores all three colliders and returns the item to its start.
 */
using UnityEngine;

[System.Serializable]
public class Marination : MonoBehaviour
{
	private bool detected;
	private bool insideTableItem;
	private Vector3 initialPosition;
	private Vector2 offset;
	public GameObject egg;
	public GameObject salt;
	public GameObject pepper;
	public GameObject EmptyBowl;
	public int btnType;
	private int itemsDone;
	private int iterator;
	public GameObject[] ItemsInBowls;
	public GameObject MarinatedBowl;
	private Animator anim;
	public GameObject Beater;

	public virtual void Awake()
	{
		// Every instance resets the shared counter when it wakes, so the count starts at zero when
		// the scene loads.
		AppController.itemsDone = 0;
	}

	public virtual void Start()
	{
		anim = (Animator)MarinatedBowl.GetComponent(typeof(Animator));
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
				offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
				detected = true;
			}
			if (detected)
			{
				if (btnType == 0)
				{
					transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
					if (gameObject.renderer.bounds.Intersects(egg.renderer.bounds))
					{
						pepper.collider2D.enabled = false;
						salt.collider2D.enabled = false;
					}
				}
				else
				{
					if (btnType == 1)
					{
						transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
						if (gameObject.renderer.bounds.Intersects(pepper.renderer.bounds))
						{
							salt.collider2D.enabled = false;
							egg.collider2D.enabled = false;
						}
					}
					else
					{
						if (btnType == 2)
						{
							transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
							if (gameObject.renderer.bounds.Intersects(salt.renderer.bounds))
							{
								egg.collider2D.enabled = false;
								pepper.collider2D.enabled = false;
							}
						}
					}
				}
			}
			if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if (detected)
				{
					// Only the drop position counts. Overlapping EmptyBowl on release accepts the
					// item for btnType 0 to 2; any other btnType just clears detected.
					if (gameObject.renderer.bounds.Intersects(EmptyBowl.renderer.bounds))
					{
						if (btnType == 0)
						{
							egg.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							// When itemsDone reaches 3, MarinationAnimControl.AnimControl starts the whisking
							// step.
							AppController.itemsDone++;
							if (AppController.isSound)
							{
								SoundPoolInit.activity.Call<int>("playSound", new object[]
								{
									8,
									false
								});
							}
						}
						if (btnType == 1)
						{
							pepper.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.itemsDone++;
							if (AppController.isSound)
							{
								SoundPoolInit.activity.Call<int>("playSound", new object[]
								{
									8,
									false
								});
							}
						}
						if (btnType == 2)
						{
							salt.SetActive(false);
							ItemsInBowls[btnType].SetActive(true);
							AppController.itemsDone++;
							if (AppController.isSound)
							{
								SoundPoolInit.activity.Call<int>("playSound", new object[]
								{
									8,
									false
								});
							}
						}
					}
					else
					{
						// A missed drop re-enables all three colliders, because the drag may have
						// turned two of them off.
						pepper.collider2D.enabled = true;
						salt.collider2D.enabled = true;
						egg.collider2D.enabled = true;
						transform.position = initialPosition;
					}
					detected = false;
				}
			}
		}
		else
		{
			// With zero or several touches, detected is cleared and the item stays where it was
			// last moved, without returning.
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
