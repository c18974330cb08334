/*
 * Builds and draws a waypoint route out of this object's child transforms. The creation methods
 * add new child GameObjects, each with a Waypoint component whose color and waypointSize are
 * copied from this visualizer. The child-walking passes add a Waypoint to existing children where
 * one is missing and restyle them from the same two settings. The drawing methods render the
 * children as Gizmos cubes and lines in sibling index order. Because each new child is appended as
 * the last sibling, the order of creation is the order in which the route is drawn. The drawing
 * passes share the children field and read the same toggles: hideAllInEditor, showWaypointNodes,
 * zoomWaypoints, showRouteInEditor and Draw_As_Loop.
 */
using UnityEngine;
namespace PopulationEngine
{
	public partial class WaypointVisualizer : PopulationBase
	{
		/// <summary>
		/// Appends one child waypoint at this object's own origin, with identity local rotation,
		/// styled from this visualizer's color and waypointSize. As a newly parented object it
		/// becomes the last sibling, so it is also the last point of the drawn route.
		/// </summary>
		public void Extinguish()
		{
			GameObject obj = new GameObject("Mouse X");
			// Parenting comes before the local pose is set. Assigning transform.parent keeps the
			// world pose, so setting localPosition afterwards is what places the object on this
			// transform's origin instead of at the world origin.
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			// These values are set once here. The child-walking passes below overwrite them later
			// from whatever color and waypointSize hold at that time.
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Walks the children from index 1, adding a Waypoint where one is missing and overwriting
		/// color and waypointSize on each child it visits. Child 0 is never given a component or
		/// restyled. Example with 3 children: children 1 and 2 are processed and child 0 is left as
		/// it is.
		/// </summary>
		public void GenerateWaypoints()
		{
			// With no children nothing happens. With a single child the loop also does nothing,
			// because it starts at 1.
			if (this.transform.childCount == 0) return;

			for (var i = 1; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					// The GetComponent lookups that follow return the component just added, so
					// both branches end with the same two fields set.
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		/// <summary>
		/// Draws each child as a cube. When showRouteInEditor and Draw_As_Loop are both set, it
		/// joins consecutive children in index order and closes the loop from the first child to
		/// the last. Nothing is drawn with no children or with hideAllInEditor set, and while
		/// Draw_As_Loop is false no lines are drawn at all. Gizmos calls only render when made
		/// during OnDrawGizmos or OnDrawGizmosSelected.
		/// </summary>
		void DrawRoute()
		{
			// children is a field rather than a local, so every drawing pass overwrites it with
			// the current count before using it as the loop bound.
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) return;
			for (var i = 0; i < children; i++)
				if (this.transform.GetChild(i) != null)
				{
					if (showWaypointNodes == true)
					{
						// Gizmos.color is shared static state, so it is set right before the draw
						// to keep the cube in this visualizer's color.
						Gizmos.color = color;

						if (zoomWaypoints == true)
						{
							// Zoomed cubes scale each axis by its own factor. With waypointSize
							// 0.5 this cube is 894 by 624 by 112.5.
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize * 1788, waypointSize * 1248, waypointSize * 225));
						}
						else
						{
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}
					// The i > 0 test yields the segment from child i - 1 to child i. With 4
					// children that gives 0-1, 1-2 and 2-3.
					if (showRouteInEditor == true && i > 0)
						if (Draw_As_Loop == true)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(this.transform.GetChild(i - 1).position, this.transform.GetChild(i).position);
						}
				}
			// With 4 children the closing segment runs 0-3 and completes the square. With exactly
			// 2 children it retraces 0-1.
			if (showRouteInEditor == true && children > 1)
				if (Draw_As_Loop == true)
				{
					Gizmos.color = color;
					Gizmos.DrawLine(this.transform.GetChild(0).position, this.transform.GetChild(children - 1).position);
				}

		}

		/// <summary>
		/// Same pass as GenerateWaypoints. Children from index 1 get a Waypoint if they lack one,
		/// and every visited child takes the current color and waypointSize. Child 0 is skipped.
		/// </summary>
		public void GenerateWP()
		{
			if (this.transform.childCount == 0) return;

			for (var i = 1; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		/// <summary>
		/// Appends one child waypoint at this object's local origin with identity local rotation,
		/// the same as Extinguish. Its GameObject name is the literal string passed in.
		/// </summary>
		public void Center()
		{
			GameObject obj = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Adds 3 points in a row along +Z from this object. With spacing 11 they land at z + 11, z +
		/// 22 and z + 33 in world space.
		/// </summary>
		public void CreateWaypointsAhead()
		{
			int spacing = 11;
			for (var i = 1; i < 4; i++)
			{ // drawing waypoints
				GameObject obj = new GameObject("{0} FPS");
				obj.transform.parent = this.transform;
				// Offsets are added in world space along world Z, so rotating this object does not
				// turn the row. Because parenting keeps the world pose, each point's world
				// rotation stays identity.
				obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
					this.transform.position.z + i * spacing);
				obj.AddComponent<Waypoint>();

				obj.GetComponent<Waypoint>().color = color;
				obj.GetComponent<Waypoint>().waypointSize = waypointSize;

			} //End of For-Loop
		}

		/// <summary>
		/// Appends four child waypoints around this object in world space, in the order z + 11, x +
		/// 1245, z - 475 and x - 969. New children go to the end of the sibling list, so the drawn
		/// route visits these four in that order, after any earlier children.
		/// </summary>
		public void CreateAboveBelow()
		{
			GameObject obj =  new GameObject("Mouse X");
			obj.transform.parent = this.transform;

			// Each point moves along one axis only and keeps y, so all four sit in this object's
			// horizontal plane.
			obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z + 11);
			obj.AddComponent<Waypoint>();

			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj2 = new GameObject(" Waypoint Target");
			obj2.transform.parent = this.transform;

			// The x offset is applied in world space. Like the other three points, it ignores this
			// object's rotation and scale.
			obj2.transform.position = new Vector3(this.transform.position.x + 1245, this.transform.position.y,
				this.transform.position.z);
			obj2.AddComponent<Waypoint>();

			obj2.GetComponent<Waypoint>().color = color;
			obj2.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj3 = new GameObject("Mouse X");
			obj3.transform.parent = this.transform;

			obj3.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z - 475);
			obj3.AddComponent<Waypoint>();

			obj3.GetComponent<Waypoint>().color = color;
			obj3.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj4 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			obj4.transform.parent = this.transform;

			obj4.transform.position = new Vector3(this.transform.position.x - 969, this.transform.position.y,
				this.transform.position.z);
			obj4.AddComponent<Waypoint>();

			obj4.GetComponent<Waypoint>().color = color;
			obj4.GetComponent<Waypoint>().waypointSize = waypointSize;

		}

		/// <summary>
		/// The loop runs once with i = 0, so the single point sits at this object's own position
		/// and spacing adds nothing.
		/// </summary>
		public void Ascension()
		{
			int spacing = -109;
			for (var i = 0; i < 1; i++) // drawing waypoints
			{
				GameObject obj = new GameObject("Waypoint");
				obj.transform.parent = this.transform;
				// Position is assigned after parenting, so it is a world position. The parent's
				// transform changes only how that position is stored locally.
				obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
					this.transform.position.z + i * spacing);
				obj.AddComponent<Waypoint>();

				obj.GetComponent<Waypoint>().color = color;
				obj.GetComponent<Waypoint>().waypointSize = waypointSize;

			}
		}

		/// <summary>
		/// Appends four child waypoints at world offsets z + 1282, x + 786, z - 253 and x - 653, in
		/// that sibling order. Each is styled from color and waypointSize.
		/// </summary>
		public void Compress()
		{
			GameObject obj = new GameObject("Horizontal");
			obj.transform.parent = this.transform;

			obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z + 1282);
			obj.AddComponent<Waypoint>();

			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj2 = new GameObject("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
			obj2.transform.parent = this.transform;

			obj2.transform.position = new Vector3(this.transform.position.x + 786, this.transform.position.y,
				this.transform.position.z);
			obj2.AddComponent<Waypoint>();

			obj2.GetComponent<Waypoint>().color = color;
			obj2.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj3 =  new GameObject("DBOFCLIFKBL");
			obj3.transform.parent = this.transform;

			obj3.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z - 253);
			obj3.AddComponent<Waypoint>();

			obj3.GetComponent<Waypoint>().color = color;
			obj3.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj4 =  new GameObject("ResetObject");
			obj4.transform.parent = this.transform;

			obj4.transform.position = new Vector3(this.transform.position.x - 653, this.transform.position.y,
				this.transform.position.z);
			obj4.AddComponent<Waypoint>();

			obj4.GetComponent<Waypoint>().color = color;
			obj4.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Same pass as GenerateWaypoints. It starts at child 1, so child 0 keeps whatever Waypoint
		/// state it already has.
		/// </summary>
		public void GenerateNewWaypoints()
		{
			if (this.transform.childCount == 0) return;

			for (var i = 1; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		void Noop6()
		{
		}

		/// <summary>
		/// Appends one child waypoint at this object's local origin with identity local rotation,
		/// placed last in the route.
		/// </summary>
		public void SetAboveBelow()
		{
			GameObject obj = new GameObject("Horizontal");
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Same drawing as DrawRoute, except that the closing line 0-last appears only with
		/// more than 8 children.
		/// </summary>
		void DrawRoute_2()
		{
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) return;
			for (var i = 0; i < children; i++)
				if (this.transform.GetChild(i) != null)
				{
					if (showWaypointNodes == true)
					{
						Gizmos.color = color;

						if (zoomWaypoints == true)
						{
							// Zoom factors here are 1482, 342 and 148 per axis. With waypointSize
							// 2 the cube is 2964 by 684 by 296.
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize * 1482, waypointSize * 342, waypointSize * 148));
						}
						else
						{
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}
					if (showRouteInEditor == true && i > 0)
						if (Draw_As_Loop == true)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(this.transform.GetChild(i - 1).position, this.transform.GetChild(i).position);
						}
				}
			// With exactly 8 children the closing segment is skipped and the route stays open.
			// With 9 children it closes from child 0 to child 8.
			if (showRouteInEditor == true && children > 8)
				if (Draw_As_Loop == true)
				{
					Gizmos.color = color;
					Gizmos.DrawLine(this.transform.GetChild(0).position, this.transform.GetChild(children - 1).position);
				}

		}

		void Noop7()
		{
		}

		/// <summary>
		/// Appends one child waypoint at this object's local origin, set up the same way as
		/// Extinguish.
		/// </summary>
		public void Bound()
		{
			GameObject obj =  new GameObject("Rigidbody dragger");
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// The loop runs once, with i = 1. With spacing -79 the single point lands at z - 79 in
		/// world space.
		/// </summary>
		public void CreateDisplay()
		{
			int spacing = -79;
			for (var i = 1; i < 2; i++) // drawing waypoints
			{
				GameObject obj = new GameObject("DBOFCLIFKBL");
				obj.transform.parent = this.transform;
				obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
					this.transform.position.z + i * spacing);
				obj.AddComponent<Waypoint>();

				obj.GetComponent<Waypoint>().color = color;
				obj.GetComponent<Waypoint>().waypointSize = waypointSize;

			}
		}

		/// <summary>
		/// Child 0 gets no cube and no segment. The closing line runs from child 1 to the last
		/// child. With a single child this draws nothing.
		/// </summary>
		void DrawWaypointsRoute()
		{
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) return;
			for (var i = 1; i < children; i++)
				if (this.transform.GetChild(i) != null)
				{
					if (showWaypointNodes == true)
					{
						Gizmos.color = color;

						if (zoomWaypoints == true)
						{
							// Zoom factors here are 1948, 855 and 322 per axis, applied only to
							// children from index 1.
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize * 1948, waypointSize * 855, waypointSize * 322));
						}
						else
						{
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}
					if (showRouteInEditor == true && i > 1)
						if (Draw_As_Loop == true)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(this.transform.GetChild(i - 1).position, this.transform.GetChild(i).position);
						}
				}
			// With exactly 2 children the closing line runs from child 1 to child 1, a segment of
			// zero length.
			if (showRouteInEditor == true && children > 1)
				if (Draw_As_Loop == true)
				{
					Gizmos.color = color;
					Gizmos.DrawLine(this.transform.GetChild(1).position, this.transform.GetChild(children - 1).position);
				}

		}

		/// <summary>
		/// Appends one child waypoint at this object's local origin with identity local rotation.
		/// No existing child is removed.
		/// </summary>
		public void Destroy()
		{
			GameObject obj = new GameObject("Waypoint");
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Draws a cube for every child including 0. Segments start at 0-1, and the closing line
		/// runs from child 0 to the last child once there are at least 2 children. Example with 2
		/// children: two cubes, and the line 0-1 drawn twice.
		/// </summary>
		void DrawWaypointsRoute_2()
		{
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) return;
			for (var i = 0; i < children; i++)
				if (this.transform.GetChild(i) != null)
				{
					if (showWaypointNodes == true)
					{
						Gizmos.color = color;

						if (zoomWaypoints == true)
						{
							// With waypointSize 1 the zoomed cube is 1345 by 1855 by 1706.
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize * 1345, waypointSize * 1855, waypointSize * 1706));
						}
						else
						{
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}
					if (showRouteInEditor == true && i > 0)
						if (Draw_As_Loop == true)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(this.transform.GetChild(i - 1).position, this.transform.GetChild(i).position);
						}
				}
			if (showRouteInEditor == true && children > 1)
				if (Draw_As_Loop == true)
				{
					Gizmos.color = color;
					Gizmos.DrawLine(this.transform.GetChild(0).position, this.transform.GetChild(children - 1).position);
				}

		}

		/// <summary>
		/// The loop runs once, with i = 0. So i * spacing is zero and the point sits at this
		/// object's world position.
		/// </summary>
		public void CreateDisplay_2()
		{
			int spacing = -101;
			for (var i = 0; i < 1; i++) // drawing waypoints
			{
				GameObject obj =  new GameObject("Speed");
				obj.transform.parent = this.transform;
				obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
					this.transform.position.z + i * spacing);
				obj.AddComponent<Waypoint>();

				obj.GetComponent<Waypoint>().color = color;
				obj.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}

		/// <summary>
		/// Same pass as GenerateWaypoints. It visits children from index 1, adds a Waypoint where
		/// one is missing and restyles each child it visits.
		/// </summary>
		public void ReGenerateWaypoints()
		{
			if (this.transform.childCount == 0) return;

			for (var i = 1; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		/// <summary>
		/// Same pass as GenerateWaypoints. Child 0 is skipped and every later child ends up with a
		/// Waypoint carrying the current color and waypointSize.
		/// </summary>
		public void ReGenerateWater()
		{
			if (this.transform.childCount == 0) return;

			for (var i = 1; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		/// <summary>
		/// Appends four child waypoints at world offsets z + 1209, x + 462, z - 249 and x - 788, in
		/// that sibling order. Each is styled from color and waypointSize.
		/// </summary>
		public void Generator()
		{
			GameObject obj = new GameObject("{0} FPS");
			obj.transform.parent = this.transform;
			obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z + 1209);
			obj.AddComponent<Waypoint>();

			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj2 = new GameObject("Vertical");
			obj2.transform.parent = this.transform;

			obj2.transform.position = new Vector3(this.transform.position.x + 462, this.transform.position.y,
				this.transform.position.z);
			obj2.AddComponent<Waypoint>();

			obj2.GetComponent<Waypoint>().color = color;
			obj2.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj3 = new GameObject("Mouse X");
			obj3.transform.parent = this.transform;

			obj3.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z - 249);
			obj3.AddComponent<Waypoint>();

			obj3.GetComponent<Waypoint>().color = color;
			obj3.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj4 =  new GameObject("Extinguish");
			obj4.transform.parent = this.transform;

			obj4.transform.position = new Vector3(this.transform.position.x - 788, this.transform.position.y,
				this.transform.position.z);
			obj4.AddComponent<Waypoint>();

			obj4.GetComponent<Waypoint>().color = color;
			obj4.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		void Noop8()
		{
		}

		/// <summary>
		/// Appends one child waypoint at this object's local origin with identity local rotation.
		/// </summary>
		public void Link()
		{
			GameObject obj = new GameObject("Extinguish");
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		void Noop9()
		{
		}

		void Noop10()
		{
		}

		void DrawRoute_3()
		{
			children = this.transform.childCount;
			// children <= 1 also ends the pass for a single child, since every drawing step here
			// starts at index 1.
			if (children <= 1 || hideAllInEditor) return;
			for (var i = 1; i < children; i++)
				if (this.transform.GetChild(i) != null)
				{
					if (showWaypointNodes == true)
					{
						Gizmos.color = color;

						if (zoomWaypoints == true)
						{
							// Zoom factors here are 1073, 58 and 1215 per axis. With waypointSize
							// 1 this gives a cube 1073 wide, 58 high and 1215 deep.
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize * 1073, waypointSize * 58, waypointSize * 1215));
						}
						else
						{
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}

					if (showRouteInEditor == true && i > 1)
						if (Draw_As_Loop == true)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(this.transform.GetChild(i - 1).position, this.transform.GetChild(i).position);
						}

				}
			if (showRouteInEditor == true && children > 7)
				if (Draw_As_Loop == true)
				{
					Gizmos.color = color;
					Gizmos.DrawLine(this.transform.GetChild(1).position, this.transform.GetChild(children - 1).position);
				}
		}

		/// <summary>
		/// Draws cubes for all children and segments from 0-1 onward. The closing line from child 0
		/// to the last child needs more than 4 children.
		/// </summary>
		void DrawWaypointsRoute_3()
		{
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) return;
			for (var i = 0; i < children; i++)
				if (this.transform.GetChild(i) != null)
				{
					if (showWaypointNodes == true)
					{
						Gizmos.color = color;

						if (zoomWaypoints == true)
						{
							// Zoom factors here are 1458, 1892 and 372 per axis.
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize * 1458, waypointSize * 1892, waypointSize * 372));
						}
						else
						{
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}
					if (showRouteInEditor == true && i > 0)
						if (Draw_As_Loop == true)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(this.transform.GetChild(i - 1).position, this.transform.GetChild(i).position);
						}
				}
			// With 5 children the closing segment 0-4 is drawn. With 4 children the route stays
			// open as 0-1-2-3.
			if (showRouteInEditor == true && children > 4)
				if (Draw_As_Loop == true)
				{
					Gizmos.color = color;
					Gizmos.DrawLine(this.transform.GetChild(0).position, this.transform.GetChild(children - 1).position);
				}

		}

		/// <summary>
		/// Unlike the passes that start at index 1, this one includes child 0. Every child ends
		/// with a Waypoint carrying the current color and waypointSize. With no children it returns
		/// at once.
		/// </summary>
		public void Regenerate_Waypoints()
		{
			if (this.transform.childCount == 0) return;

			for (var i = 0; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		/// <summary>
		/// Same pass as GenerateWaypoints, visiting children from index 1 and leaving child 0
		/// untouched.
		/// </summary>
		public void ReGenerateWP()
		{
			if (this.transform.childCount == 0) return;

			for (var i = 1; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		/// <summary>
		/// Appends one child waypoint at this object's local origin with identity local rotation,
		/// as the last point of the route.
		/// </summary>
		public void CreateAbove()
		{
			GameObject obj = new GameObject("Vertical");
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Appends four child waypoints at world offsets z + 92, x + 761, z - 997 and x - 1208, in
		/// that sibling order. Each is styled from color and waypointSize.
		/// </summary>
		public void Distance()
		{
			GameObject obj = new GameObject("You selected NavMesh Agent navigation, but NavMesh agent is missing on population NPC!");
			obj.transform.parent = this.transform;

			obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z + 92);
			obj.AddComponent<Waypoint>();

			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj2 = new GameObject("Waypoint");
			obj2.transform.parent = this.transform;

			obj2.transform.position = new Vector3(this.transform.position.x + 761, this.transform.position.y,
				this.transform.position.z);
			obj2.AddComponent<Waypoint>();

			obj2.GetComponent<Waypoint>().color = color;
			obj2.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj3 = new GameObject("Waypoint");
			obj3.transform.parent = this.transform;

			obj3.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
				this.transform.position.z - 997);
			obj3.AddComponent<Waypoint>();

			obj3.GetComponent<Waypoint>().color = color;
			obj3.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject obj4 = new GameObject("Speed");
			obj4.transform.parent = this.transform;

			obj4.transform.position = new Vector3(this.transform.position.x - 1208, this.transform.position.y,
				this.transform.position.z);
			obj4.AddComponent<Waypoint>();

			obj4.GetComponent<Waypoint>().color = color;
			obj4.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Needs at least 2 children. Cubes start at child 1 and segments at 0-1. The closing line
		/// runs from child 0 to the last child and needs more than 4 children, so here child 0 is
		/// joined by lines yet gets no cube.
		/// </summary>
		void DrawWaypointsRoute_4()
		{
			children = this.transform.childCount;
			// A single child returns here before anything is drawn, because the loop starts at
			// index 1.
			if (children <= 1 || hideAllInEditor) return;
			for (var i = 1; i < children; i++)
				if (this.transform.GetChild(i) != null)
				{
					if (showWaypointNodes == true)
					{
						Gizmos.color = color;

						if (zoomWaypoints == true)
						{
							// Zoom factors here are 38, 703 and 11 per axis. With waypointSize 0.5
							// the cube is 19 by 351.5 by 5.5.
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize * 38, waypointSize * 703, waypointSize * 11));
						}
						else
						{
							Gizmos.DrawCube(this.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}
					if (showRouteInEditor == true && i > 0)
						if (Draw_As_Loop == true)
						{
							Gizmos.color = color;
							Gizmos.DrawLine(this.transform.GetChild(i - 1).position, this.transform.GetChild(i).position);
						}
				}
			// With 5 children this draws 0-4 after the segments 0-1 through 3-4. With 4 children
			// the route stays open.
			if (showRouteInEditor == true && children > 4)
				if (Draw_As_Loop == true)
				{
					Gizmos.color = color;
					Gizmos.DrawLine(this.transform.GetChild(0).position, this.transform.GetChild(children - 1).position);
				}

		}

		void Noop11()
		{
		}

		/// <summary>
		/// Includes child 0, like Regenerate_Waypoints. Every child gets a Waypoint if it lacks one
		/// and is then restyled from color and waypointSize.
		/// </summary>
		public void FormatWaypoints()
		{
			if (this.transform.childCount == 0) return;

			for (var i = 0; i < this.transform.childCount; i++)
				if (this.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					this.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;

				}
				else
				{
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					this.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
		}

		void Noop12()
		{
		}

		/// <summary>
		/// The loop runs for i = 1 and 2, so with spacing -64 the points land at z - 64 and z - 128
		/// in world space.
		/// </summary>
		public void Register()
		{
			int spacing = -64;
			for (var i = 1; i < 3; i++) // drawing waypoints
			{
				GameObject obj = new GameObject(" registered.");
				obj.transform.parent = this.transform;
				// Offsets run along world Z in negative steps, so each later point sits further
				// behind this object in world space.
				obj.transform.position = new Vector3(this.transform.position.x, this.transform.position.y,
					this.transform.position.z + i * spacing);
				obj.AddComponent<Waypoint>();

				obj.GetComponent<Waypoint>().color = color;
				obj.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}

		/// <summary>
		/// Appends one child waypoint at this object's local origin with identity local rotation.
		/// Like the other creation methods, it copies color and waypointSize onto the new Waypoint.
		/// </summary>
		public void Parent()
		{
			GameObject obj = new GameObject("Waypoint");
			obj.transform.parent = this.transform;
			obj.AddComponent<Waypoint>();

			obj.transform.localPosition = Vector3.zero;
			obj.transform.localRotation = Quaternion.identity;
			obj.GetComponent<Waypoint>().color = color;
			obj.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
	}
}
