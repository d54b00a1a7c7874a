/*
 * Whisk tool that is dragged over the meat. A touch on its collider plays sound 0 and the object
 * then follows the finger. While its bounds overlap the meat's, the first three MarinationItems
 * are hidden, the AnimObject animator runs at speed 1, and the sound plays if enabled; moving off
 * pauses both. Released over the meat it stays paused there; released elsewhere it returns to its
 * Start position.
 */
using UnityEngine;

[System.Serializable]
public class Beater : MonoBehaviour
{
	private bool detected;
	private bool insideTableItem;
	private Vector3 initialPosition;
	private Vector2 offset;
	private SpriteRenderer beaterSpriteRenderer;
	private SpriteRenderer meatSpriteRenderer;
	public GameObject beater;
	public GameObject meat;
	public GameObject AnimObject;
	public GameObject[] MarinationItems;
	private Animator anim;

	public virtual void Awake()
	{
		beaterSpriteRenderer = (SpriteRenderer)beater.GetComponent(typeof(SpriteRenderer));
		meatSpriteRenderer = (SpriteRenderer)meat.GetComponent(typeof(SpriteRenderer));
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
				// The offset keeps the object from jumping to the finger. For example, an object
				// at (2,1) touched at (1.5,1) gives offset (0.5,0), so a touch at (3,2) places it
				// at (3.5,2).
				offset = new Vector2(transform.position.x - touchPos.x, transform.position.y - touchPos.y);
				detected = true;
			}
			if (detected)
			{
				transform.position = new Vector3(touchPos.x + offset.x, touchPos.y + offset.y, transform.position.z);
				if (gameObject.renderer.bounds.Intersects(meat.renderer.bounds))
				{
					for (int i = 0; i < 3; i++)
					{
						MarinationItems[i].SetActive(false);
					}
					anim.speed = 1f;
					if (!audio.isPlaying && AppController.isSound)
					{
						audio.Play();
					}
				}
				if (!gameObject.renderer.bounds.Intersects(meat.renderer.bounds))
				{
					anim.speed = 0f;
					audio.Stop();
				}
			}
			if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
			{
				if (detected)
				{
					if (gameObject.renderer.bounds.Intersects(meat.renderer.bounds))
					{
						audio.Stop();
						anim.speed = 0f;
					}
					else
					{
						audio.Stop();
						transform.position = initialPosition;
					}
					detected = false;
				}
			}
		}
		else
		{
			// With zero or several touches, detected is cleared, which ends the drag without the
			// snap-back.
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
