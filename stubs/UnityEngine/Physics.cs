// A stand-in for the Unity engine: box colliders and raycasts against them.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
	}

	// An axis-aligned box of size around its transform's position plus center.
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public struct RaycastHit
	{
		public Transform transform { get; internal set; }
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
	}

	public static class Physics
	{
		// The nearest box of a live object that the ray meets within maxDistance. A box that holds
		// the origin is not met, as in the engine.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			float length = MathF.Sqrt(Vector3.Dot(direction, direction));
			float[] start = { origin.x, origin.y, origin.z };
			float[] step = { direction.x / length, direction.y / length, direction.z / length };
			bool found = false;
			foreach (GameObject gameObject in Host.objects)
			{
				BoxCollider box = gameObject.GetComponent<BoxCollider>();
				if (box == null)
					continue;
				Vector3 middle = gameObject.transform.position + box.center;
				float[] low = { middle.x - box.size.x / 2f, middle.y - box.size.y / 2f, middle.z - box.size.z / 2f };
				float[] high = { middle.x + box.size.x / 2f, middle.y + box.size.y / 2f, middle.z + box.size.z / 2f };
				float near = 0f;
				float far = maxDistance;
				bool inside = true;
				for (int axis = 0; axis < 3; axis++)
				{
					if (step[axis] == 0f)
					{
						if (start[axis] < low[axis] || start[axis] > high[axis])
							far = -1f;
						inside &= start[axis] > low[axis] && start[axis] < high[axis];
						continue;
					}
					float a = (low[axis] - start[axis]) / step[axis];
					float b = (high[axis] - start[axis]) / step[axis];
					inside &= Math.Min(a, b) < 0f && Math.Max(a, b) > 0f;
					near = Math.Max(near, Math.Min(a, b));
					far = Math.Min(far, Math.Max(a, b));
				}
				if (inside || near > far || (found && near >= hitInfo.distance))
					continue;
				found = true;
				hitInfo = new RaycastHit { transform = gameObject.transform, point = origin + new Vector3(step[0], step[1], step[2]) * near, distance = near };
			}
			return found;
		}
	}
}
