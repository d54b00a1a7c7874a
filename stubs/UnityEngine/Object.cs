// Stand-in for the Unity engine's UnityEngine.Object and GameObject, not Unity's own code: the
// members that the game's scripts call, and the scene list that the stand-in's frames run over.
using System;
using System.Collections.Generic;

// Equals stays by reference; only == and != see a destroyed object as null.
#pragma warning disable CS0660, CS0661

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		/// <summary>
		/// The object leaves the scene at once: it gets no more frames and GameObject.Find skips it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			GameObject gameObject = obj as GameObject;
			if ((object)gameObject != null)
			{
				Engine.scene.Remove(gameObject);
				foreach (Component component in gameObject.components)
				{
					component.destroyed = true;
				}
			}
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).keptOnLoad = true;
		}

		// As in the engine, a destroyed object compares equal to null and reads as false.
		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null || x.destroyed;
			bool yNull = (object)y == null || y.destroyed;
			return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return exists != null;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		private bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeSelf
		{
			get { return active; }
		}

		// There is no parenting here, so an object is active in the hierarchy when it is itself.
		public bool activeInHierarchy
		{
			get { return active; }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Collider2D collider2D
		{
			get { return GetComponent<Collider2D>(); }
		}

		public Collider collider
		{
			get { return GetComponent<Collider>(); }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public static GameObject Find(string name)
		{
			return Engine.scene.Find(gameObject => gameObject.active && gameObject.name == name);
		}
	}
}
