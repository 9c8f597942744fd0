// Stand-in for the Unity player's frame loop. The host (example/) fills Scenes with the build
// list, loads one and runs the frames: Awake at a scene load; each frame Start before a script's
// first Update, then Update, coroutines, rigidbody motion, collider contacts and a pending load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The build list: each scene's name and what builds it.</summary>
		public static readonly List<(string name, Action build)> Scenes = new List<(string, Action)>();
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static int Level { get; private set; }
		public static bool Quitting;

		internal static int? pending;
		internal static AsyncOperation loading;
		internal static int frame;
		internal static readonly List<(IEnumerator routine, int frame)> coroutines = new List<(IEnumerator, int)>();
		static List<(Collider, Collider)> contacts = new List<(Collider, Collider)>();

		/// <summary>Drops the old objects, builds the scene and sends Awake to every script.</summary>
		public static void Load(int index)
		{
			Objects.Clear();
			coroutines.Clear();
			contacts.Clear();
			pending = null;
			Level = index;
			Scenes[index].build();
			if (loading != null)
			{
				loading.progress = 1;
				loading = null;
			}
			foreach (MonoBehaviour script in Scripts().ToList())
			{
				Send(script, "Awake");
			}
		}

		public static IEnumerable<MonoBehaviour> Scripts() =>
			Objects.SelectMany(o => o.components.OfType<MonoBehaviour>());

		/// <summary>A UI button's listener: calls the public method on the first script that has it,
		/// inside one frame. False when no script has it.</summary>
		public static bool Press(string method)
		{
			MonoBehaviour target = Scripts().FirstOrDefault(s => s.GetType().GetMethod(method,
				BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null);
			if (target != null)
			{
				Frame(() => Send(target, method));
			}
			return target != null;
		}

		public static void Frame(Action press = null)
		{
			frame++;
			List<MonoBehaviour> scripts = Scripts().Where(s => s.gameObject.activeInHierarchy).ToList();
			foreach (MonoBehaviour script in scripts.Where(s => !s.started))
			{
				script.started = true;
				Send(script, "Start");
			}
			press?.Invoke();
			foreach (MonoBehaviour script in scripts.Where(s => s.gameObject.activeInHierarchy))
			{
				Send(script, "Update");
			}
			foreach (var coroutine in coroutines.Where(c => c.frame < frame).ToList())
			{
				if (!coroutine.routine.MoveNext())
				{
					coroutines.Remove(coroutine);
				}
			}
			List<GameObject> active = Objects.Where(o => o.activeInHierarchy).ToList();
			foreach (GameObject o in active.Where(o => o.rigidbody != null))
			{
				o.transform.position += o.rigidbody.velocity * Time.deltaTime;
			}
			Touch(active.Select(o => o.GetComponent<Collider>()).Where(c => c != null).ToList());
			if (pending != null)
			{
				Load(pending.Value);
			}
		}

		/// <summary>Sends the enter messages for pairs that begin to overlap and OnTriggerExit for
		/// trigger pairs that part. Colliders of one object tree do not touch each other.</summary>
		static void Touch(List<Collider> colliders)
		{
			var now = new List<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
			{
				for (int j = i + 1; j < colliders.Count; j++)
				{
					if (Root(colliders[i]) != Root(colliders[j]) && colliders[i].Overlaps(colliders[j]))
					{
						now.Add((colliders[i], colliders[j]));
					}
				}
			}
			foreach (var (a, b) in now.Except(contacts).ToList())
			{
				Contact(a, b, a.isTrigger || b.isTrigger ? "OnTriggerEnter" : "OnCollisionEnter");
			}
			foreach (var (a, b) in contacts.Except(now).Where(p => p.Item1.isTrigger || p.Item2.isTrigger).ToList())
			{
				Contact(a, b, "OnTriggerExit");
			}
			contacts = now;
		}

		static Transform Root(Collider c)
		{
			Transform t = c.transform;
			while (t.parent != null)
			{
				t = t.parent;
			}
			return t;
		}

		static void Contact(Collider a, Collider b, string message)
		{
			foreach (var (self, other) in new[] { (a, b), (b, a) })
			{
				object argument = message == "OnCollisionEnter" ? new Collision(other.gameObject) : other;
				foreach (MonoBehaviour script in self.gameObject.components.OfType<MonoBehaviour>().ToList())
				{
					Send(script, message, argument);
				}
			}
		}

		/// <summary>Finds the message by name, public or not, as Unity does.</summary>
		static void Send(MonoBehaviour script, string message, params object[] arguments)
		{
			for (Type type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic |
					BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null && method.GetParameters().Length == arguments.Length)
				{
					method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
					return;
				}
			}
		}
	}
}
