// A stand-in for the Unity engine: the host's part, which holds the scene and plays the engine's frame loop over it.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal class Invocation
		{
			public MonoBehaviour target;
			public string methodName;
			public float due;
			public float repeatRate;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invocations = new List<Invocation>();
		internal static readonly HashSet<Object> toDestroy = new HashSet<Object>();

		// Input for the coming frames: the keys held, the mouse axes and the mouse position.
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static Vector2 mouseAxes;
		public static Vector3 mousePosition;
		public static int screenWidth = 1920;
		public static int screenHeight = 1080;

		// Clears the scene, the clock and the input.
		public static void NewScene()
		{
			objects.Clear();
			invocations.Clear();
			toDestroy.Clear();
			keys.Clear();
			Input.held.Clear();
			Input.heldBefore.Clear();
			mouseAxes = new Vector2(0f, 0f);
			mousePosition = Vector3.zero;
			Time.time = 0f;
			Time.deltaTime = 0f;
		}

		// A GameObject kept far below the scene, so that raycasts do not meet it.
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			prefab.transform.position = new Vector3(0f, -100000f, 0f);
			return prefab;
		}

		// One frame: Start on each new MonoBehaviour, Update on every live one, the clock moved on,
		// the due repeating calls made, then the destroyed objects removed.
		public static void Step(float deltaTime)
		{
			Input.heldBefore = Input.held;
			Input.held = new HashSet<KeyCode>(keys);
			Time.deltaTime = deltaTime;
			List<MonoBehaviour> behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in behaviours)
				Call(behaviour, "Update");
			Time.time += deltaTime;
			foreach (Invocation invocation in invocations.ToList())
			{
				// A call cancelled by an earlier one in this frame is skipped.
				if (invocations.Contains(invocation) && invocation.due <= Time.time + 0.0001f)
				{
					invocation.due += invocation.repeatRate;
					Call(invocation.target, invocation.methodName);
				}
			}
			foreach (Object obj in toDestroy)
				Remove(obj);
			toDestroy.Clear();
		}

		// Calls OnDrawGizmos on every live component and hands back what was drawn.
		public static List<GizmoDraw> DrawGizmos()
		{
			Gizmos.draws.Clear();
			foreach (Component component in objects.SelectMany(o => o.components).ToList())
			{
				Gizmos.color = Color.white;
				Call(component, "OnDrawGizmos");
			}
			return Gizmos.draws.ToList();
		}

		static void Remove(Object obj)
		{
			obj.destroyed = true;
			if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
				return;
			}
			GameObject gameObject = (GameObject)obj;
			objects.Remove(gameObject);
			invocations.RemoveAll(i => ReferenceEquals(i.target.gameObject, gameObject));
			foreach (Component part in gameObject.components)
				part.destroyed = true;
			foreach (Transform child in gameObject.transform.children.ToList())
				Remove(child.gameObject);
			gameObject.transform.parent = null;
		}

		// Calls the named method, public or not, when the target's class or a base class has it.
		internal static void Call(object target, string methodName, object value = null)
		{
			for (System.Type type = target.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == methodName);
				if (method == null)
					continue;
				object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
				method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, arguments, null);
				return;
			}
		}
	}
}
