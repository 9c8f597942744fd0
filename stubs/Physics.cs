// Stand-in for the Unity engine's physics: Rigidbody, Collider (a box around the object, along the
// world axes) and Collision. The frame loop in Engine moves the bodies and sends the contacts.
using System;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;

		/// <summary>A force changes the velocity by force x frame time (mass 1).</summary>
		public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;

		public void AddRelativeForce(Vector3 force) => AddForce(transform.rotation * force);
	}

	public class Collider : Component
	{
		public Vector3 size;
		public bool isTrigger;

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			return Math.Abs(a.x - b.x) * 2 < size.x + other.size.x
				&& Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
				&& Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
		}
	}

	public class Collision
	{
		public Collision(GameObject gameObject) => this.gameObject = gameObject;

		public GameObject gameObject { get; }
	}
}
