// A stand-in for the Unity engine: objects, game objects and their components.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// Set at the end of the frame in which Destroy was called.
		internal bool destroyed;

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool aIsNull = a is null || a.destroyed;
			bool bIsNull = b is null || b.destroyed;
			if (aIsNull || bIsNull)
				return aIsNull && bIsNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o && this == o;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// A new live GameObject with the original's tag and a copy of each of its components,
		// at the given position and rotation, with no parent.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in source.components)
			{
				if (component is Transform)
					continue;
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour behaviour)
					behaviour.started = false;
				copy.components.Add(clone);
			}
			return copy;
		}

		// The object is gone at the end of the frame.
		public static void Destroy(Object obj)
		{
			Host.toDestroy.Add(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; }
		public string tag { get; set; } = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Host.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
					return found;
			}
			return null;
		}

		// Calls the method, private ones too, on each component that has it.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
				Host.Call(component, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Host.invocations.Add(new Host.Invocation { target = this, methodName = methodName, due = Time.time + time, repeatRate = repeatRate });
		}

		public void CancelInvoke(string methodName)
		{
			Host.invocations.RemoveAll(i => i.target == this && i.methodName == methodName);
		}
	}
}
