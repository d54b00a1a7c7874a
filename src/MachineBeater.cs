/*
 * Mixing tool that can be dragged only once AppController.MeatitemsDone reaches 6. After a touch
 * on its collider it follows the finger. While it overlaps the Bowl's bounds, the first six
 * MarinationItems are hidden, the AnimObject animator runs, and the sound starts if enabled. On
 * release the sound stops and the animation pauses; released away from the bowl, the object also
 * returns to its start position.
 */
using UnityEngine;

[System.Serializable]
public class MachineBeater : MonoBehaviour
{
	private bool detected;
	private bool insideTableItem;
	private Vector3 initialPosition;
	private Vector2 offset;
	private SpriteRenderer MachineSpriteRenderer;
	private SpriteRenderer BowlSpriteRenderer;
	public GameObject Machine;
	public GameObject Bowl;
	public GameObject AnimObject;
	public GameObject[] MarinationItems;
	private Animator anim;

	public virtual void Awake()
	{
		MachineSpriteRenderer = (SpriteRenderer)Machine.GetComponent(typeof(SpriteRenderer));
		BowlSpriteRenderer = (SpriteRenderer)Bowl.GetComponent(typeof(SpriteRenderer));
	}

	public virtual void Start()
	{
		anim = (Animator)AnimObject.GetComponent(typeof(Animator));
		initialPosition = transform.position;
	}

	public virtual void Update()
	{
		if (Input.touchCount == 1)
		{
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			// No click sound plays on pickup, and any touch before MeatitemsDone is 6 is ignored.
			if (Input.GetTouch(0).phase == TouchPhase.Began && !detected && collider2D == Physics2D.OverlapPoint(touchPos) && AppController.MeatitemsDone == 6)
			{
				offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
				detected = true;
			}
			if (detected)
			{
				transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				// Moving off the bowl mid-drag leaves the animation and sound running until
				// release.
				if (gameObject.renderer.bounds.Intersects(Bowl.renderer.bounds))
				{
					for (int i = 0; i < 6; i++)
					{
						MarinationItems[i].SetActive(false);
					}
					if (!audio.isPlaying && AppController.isSound)
					{
						audio.Play();
					}
					anim.speed = 1f;
				}
			}
			if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if (detected)
				{
					audio.Stop();
					if (gameObject.renderer.bounds.Intersects(Bowl.renderer.bounds))
					{
						anim.speed = 0f;
					}
					else
					{
						anim.speed = 0f;
						transform.position = initialPosition;
					}
					detected = false;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
