/*
 * Draws this object's position as an editor gizmo: a translucent cube of configurable size with a
 * small yellow sphere at its centre.
 */
using UnityEngine;

namespace PopulationEngine
{
	public class Waypoint : PopulationBase
	{

		public Color color = new Color(0f, 0.0f, 1f, 0.5f);

		[Range(0,10)]
		public float waypointSize = 2;

		//The OnDrawGizmos function shows the waypoint
		void OnDrawGizmos ()
		{

			Gizmos.color = color;
			Gizmos.DrawCube (transform.position, new Vector3 (waypointSize, waypointSize, waypointSize));
			Gizmos.color = Color.yellow;
			// The fixed 0.5 radius keeps a marker visible even when waypointSize is 0.
			Gizmos.DrawSphere (transform.position, 0.5f);

		}

	}

}
