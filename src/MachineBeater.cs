using UnityEngine;

/// <summary>
/// Drags the beater onto the bowl, but only after all six meat items are placed.
/// </summary>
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
			Vector3 vector = Camera.main.ScreenToWorldPoint((Vector3)Input.GetTouch(0).position);
			Vector2 vector2 = new Vector2(vector.x, vector.y);
			// Six is the required MeatitemsDone count before the beater can be grabbed at all.
			if (Input.GetTouch(0).phase == TouchPhase.Began && !detected && collider2D == Physics2D.OverlapPoint(vector2) && AppController.MeatitemsDone == 6)
			{
				offset = new Vector2(transform.position.x - vector2.x, transform.position.y - vector2.y);
				detected = true;
			}
			if (detected)
			{
				transform.position = new Vector3(vector2.x + offset.x, vector2.y + offset.y, transform.position.z);
				if (gameObject.renderer.bounds.Intersects(Bowl.renderer.bounds))
				{
					int num = 0;
					// It needs at least six MarinationItems. All are hidden once the beater
					// overlaps the bowl.
					while (num < 6)
					{
						MarinationItems[num].SetActive(false);
						num++;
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
					// Sound stops on every release. The animation pauses in both cases, and only a
					// miss sends the beater back.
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
