// Stand-in for the Unity engine's components, not Unity's own code: Component, Behaviour,
// MonoBehaviour, Transform, the renderers, colliders, camera, animator and audio source, with the
// members that the game's scripts call. A renderer's and a box collider's size is set by the scene.
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Renderer renderer
		{
			get { return gameObject.renderer; }
		}

		public Collider2D collider2D
		{
			get { return gameObject.collider2D; }
		}

		public Collider collider
		{
			get { return gameObject.collider; }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(this, routine);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Renderer : Component
	{
		public Vector2 size;

		public Bounds bounds
		{
			get { return new Bounds(transform.position, size); }
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Sprite : Object
	{
	}

	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size;
	}

	public class Collider : Behaviour
	{
	}

	public class Camera : Behaviour
	{
		public float aspect;

		// The scene's first camera.
		public static Camera main
		{
			get
			{
				foreach (GameObject gameObject in Engine.scene)
				{
					Camera camera = gameObject.GetComponent<Camera>();
					if (gameObject.activeSelf && camera != null)
					{
						return camera;
					}
				}
				return null;
			}
		}

		// One screen unit is one world unit.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public class Animator : Behaviour
	{
		public float speed = 1f;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
