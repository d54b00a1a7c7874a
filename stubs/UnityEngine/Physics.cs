// Stand-in for the Unity engine's vectors, bounds and 2D point test, not Unity's own code: the
// members that the game's scripts call.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0f);
		}

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Bounds
	{
		public Vector3 center;
		public Vector3 size;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			this.size = size;
		}

		// The two boxes overlap or touch on every axis.
		public bool Intersects(Bounds bounds)
		{
			return Math.Abs(center.x - bounds.center.x) <= (size.x + bounds.size.x) / 2f
				&& Math.Abs(center.y - bounds.center.y) <= (size.y + bounds.size.y) / 2f
				&& Math.Abs(center.z - bounds.center.z) <= (size.z + bounds.size.z) / 2f;
		}
	}

	public static class Physics2D
	{
		/// <summary>
		/// The enabled box collider of a live, active object whose box holds the point; where
		/// several do, the one nearest the camera (lowest z).
		/// </summary>
		public static Collider2D OverlapPoint(Vector2 point)
		{
			BoxCollider2D hit = null;
			foreach (GameObject gameObject in Engine.scene)
			{
				BoxCollider2D box = gameObject.GetComponent<BoxCollider2D>();
				Vector3 center = gameObject.transform.position;
				if (gameObject.activeSelf && box != null && box.enabled
					&& Math.Abs(point.x - center.x) <= box.size.x / 2f && Math.Abs(point.y - center.y) <= box.size.y / 2f
					&& (hit == null || center.z < hit.transform.position.z))
				{
					hit = box;
				}
			}
			return hit;
		}
	}
}
