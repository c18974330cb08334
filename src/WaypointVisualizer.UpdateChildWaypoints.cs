/*
 * Builds and keeps up a group of waypoints in the Unity editor. The Add methods create child
 * GameObjects under this transform, give each one a Waypoint component, and copy the group's color
 * and waypointSize into it. The UpdateChildWaypoints methods go over the existing children, add a
 * Waypoint where one is missing, and copy those two values again. The two gizmo methods read the
 * children in sibling order and draw cubes at their positions and lines between neighbours. Since
 * a newly parented child is placed last among its siblings, the order in which the Add methods
 * create children is the route order the gizmos draw. Every method reads the same shared fields:
 * color, waypointSize and the display flags.
 */
using UnityEngine;

namespace PopulationEngine
{
	public partial class WaypointVisualizer : PopulationBase
	{


		void DrawRouteGizmos()
		{
			// The count is written into the shared children field on every draw, so it picks up
			// children added or removed since the last call before anything is indexed.
			children = transform.childCount;

			// A group with zero or one child draws nothing, not even the single cube.
			if (children <= 1 || hideAllInEditor)
			{
				return;
			}

			for (int i = 0; i < children; ++i)
			{
				if (transform.GetChild(i) != null)
				{
					if (showWaypointNodes)
					{
					

						// Gizmos.color is static state shared by all gizmo drawing, so it is set
						// again right before each draw call to keep this group's color.
						Gizmos.color = color;
						// With zoomWaypoints set, the cube is stretched by a different factor on
						// each axis instead of scaled evenly. For a waypointSize of 0.5 it
						// measures 932 by 841 by 259 units; without zoomWaypoints it is 0.5 on
						// every side.
						if (zoomWaypoints)
							Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize*1864, waypointSize*1682,waypointSize *518));
						else
							Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
					}

					// Because of i > 0, the first segment runs from child 0 to child 1.
					if (showRouteInEditor && i > 0 && Draw_As_Loop)
					{
						Gizmos.color = color;
						Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
					}
				}
			}

			// This closes the loop from child 0 back to the last child. It is reached only with
			// two or more children, because of the early exit above.
			if (showRouteInEditor && children > 0 && Draw_As_Loop)
			{
				Gizmos.color = color;
				// The loop's segments end at the last neighbouring pair, so this extra segment
				// joins the two ends of the route. With exactly two children it lies on top of the
				// single 0-1 segment the loop already drew.
				Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
			}
		}


		/// <summary>
		/// Adds four children in a cross around the group, each with a Waypoint that takes the
		/// group's color and waypointSize. Positions are set through world-space
		/// transform.position, so the offsets run along world X and Z whatever the group's rotation
		/// or scale. Example with the group at (10, 0, 20): the four land at (10, 0, 142), (1800,
		/// 0, 20), (10, 0, -588) and (-632, 0, 20). They are appended in that order, which is the
		/// order the route gizmos connect them.
		/// </summary>
		public void AddCrossWaypoints1()
		{

			GameObject north = new GameObject("Extinguish");
			// Assigning transform.parent keeps the object's world position, so the world position
			// written on the next line is where the child stays.
			north.transform.parent = transform;
			north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 122);
			north.AddComponent<Waypoint>();
			// Color and size are copied once at creation. Later edits to the group's values reach
			// this Waypoint only when the UpdateChildWaypoints methods copy them again.
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject east = new GameObject("Your PopulationCamera needs a waypoint group to test with!");
			east.transform.parent = transform;
			east.transform.position = new Vector3(transform.position.x + 1790, transform.position.y, transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject south = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			south.transform.parent = transform;
			south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 608);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject west = new GameObject("Horizontal");
			west.transform.parent = transform;
			west.transform.position = new Vector3(transform.position.x - 642, transform.position.y, transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Adds one child with a Waypoint exactly on the group's pivot, with no local rotation. It
		/// becomes the last child, so it is the newest point at the end of the drawn route.
		/// </summary>
		public void AddLocalWaypoint1()
		{

			GameObject waypointObject = new GameObject(" Waypoint Target");
			waypointObject.transform.parent = transform;
			waypointObject.AddComponent<Waypoint>();
			// A new GameObject starts at the world origin, and assigning transform.parent keeps
			// that world position. Without this reset the child would sit at an offset from the
			// group. After zeroing localPosition and localRotation, it sits on the group's pivot
			// and follows the group's rotation.
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Works like AddLocalWaypoint1 under a different object name: one child on the pivot with
		/// zero local rotation, carrying the group's color and waypointSize.
		/// </summary>
		public void AddLocalWaypoint2()
		{

			GameObject waypointObject = new GameObject("Mouse Y");
			waypointObject.transform.parent = transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Brings the children from index 1 onward up to date. A child without a Waypoint gets one,
		/// and in both branches the Waypoint's color and waypointSize are overwritten with the
		/// group's. The child at index 0 is not visited, so it keeps whatever component and values
		/// it has. Example: with three children, children 1 and 2 are updated and child 0 is left
		/// as it is.
		/// </summary>
		public void UpdateChildWaypoints1()
		{
			// With no children the method returns at once and nothing is added or changed.
			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < transform.childCount; ++i)
			{
				// GetComponent looks the Waypoint up again after AddComponent, so both branches
				// write to the same single Waypoint on that child.
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		/// <summary>
		/// Adds five children in a straight line along world Z, starting at the group's own
		/// position. The negative spacing makes each step go toward negative Z, giving Z offsets of
		/// 0, -115, -230, -345 and -460. The first child, at i equal to 0, sits exactly on the
		/// group's pivot.
		/// </summary>
		public void AddWaypointRow1()
		{

			int spacing = -115;


			for (int i = 0; i < 5; ++i)
			{
				GameObject waypointObject = new GameObject("ResetObject");
				waypointObject.transform.parent = transform;
				// Only Z is offset, by i times spacing, while X and Y copy the group's world
				// position. The row therefore ignores the group's rotation: a group at (0, 0, 100)
				// gets its third child at (0, 0, -130).
				waypointObject.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
				waypointObject.AddComponent<Waypoint>();
				waypointObject.GetComponent<Waypoint>().color = color;
				waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}

		void Noop1()
		{
		}

		/// <summary>
		/// Same steps as UpdateChildWaypoints1. Children from index 1 onward get a Waypoint if they
		/// lack one, and all of them get the group's color and waypointSize. Child 0 is skipped.
		/// </summary>
		public void UpdateChildWaypoints2()
		{

			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		void Noop2()
		{
		}

		/// <summary>
		/// Adds a cross of four Waypoint children at world-axis offsets from the group. For a group
		/// at the origin they land at (0, 0, 1613), (398, 0, 0), (0, 0, -1489) and (-1528, 0, 0),
		/// in that sibling order.
		/// </summary>
		public void AddCrossWaypoints2()
		{
			GameObject north = new GameObject("Mouse Y");
			north.transform.parent = transform;
			north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1613);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject east = new GameObject("stopping ");
			east.transform.parent = transform;
			east.transform.position = new Vector3(transform.position.x + 398, transform.position.y, transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject south = new GameObject("DBOFCLIFKBL");
			south.transform.parent = transform;
			south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1489);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject west = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			west.transform.parent = transform;
			west.transform.position = new Vector3(transform.position.x - 1528, transform.position.y, transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;

		}

		/// <summary>
		/// Adds one Waypoint child on the group's pivot. As in the other local variants, parenting
		/// comes before resetting the local position and rotation.
		/// </summary>
		public void AddLocalWaypoint3()
		{

			GameObject waypointObject = new GameObject("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
			waypointObject.transform.parent = transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		void Noop3()
		{
		}

		/// <summary>
		/// This loop starts at index 0, unlike the variants that start at 1, so every child, the
		/// first included, ends up with a Waypoint carrying the group's color and waypointSize.
		/// Example: with three children, all three are updated.
		/// </summary>
		public void UpdateChildWaypoints3()
		{
			if (transform.childCount == 0)
			{
				return;
			}
			// AddComponent adds no children, so childCount stays the same for the whole loop even
			// though it is read on each pass.
			for (int i = 0; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}

		}

		/// <summary>
		/// The loop runs only for i equal to 1, so it adds exactly one child, 5 units along world
		/// +Z from the group. A group at (0, 0, 0) gets it at (0, 0, 5).
		/// </summary>
		public void AddWaypointRow2()
		{

			int spacing = 5;

			for (int i = 1; i < 2; ++i)
			{
				GameObject waypointObject = new GameObject("Horizontal");
				waypointObject.transform.parent = transform;
				waypointObject.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
				waypointObject.AddComponent<Waypoint>();
				waypointObject.GetComponent<Waypoint>().color = color;
				waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}

		/// <summary>
		/// Adds a cross of four Waypoint children at world offsets of +546 on Z, +519 on X, -1139
		/// on Z and -662 on X. For a group at (100, 0, 0) they land at (100, 0, 546), (619, 0, 0),
		/// (100, 0, -1139) and (-562, 0, 0).
		/// </summary>
		public void AddCrossWaypoints3()
		{

			GameObject north = new GameObject("Vertical");
			north.transform.parent = transform;
			north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 546);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject east = new GameObject("ResetObject");
			east.transform.parent = transform;
			east.transform.position = new Vector3(transform.position.x + 519, transform.position.y, transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject south = new GameObject("Your need to fill in Population Gen slot in CustomPopulateScript!");
			south.transform.parent = transform;
			south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1139);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject west = new GameObject("FOVKick Increase curve is null, please define the curve for the field of view kicks");
			west.transform.parent = transform;
			west.transform.position = new Vector3(transform.position.x - 662, transform.position.y, transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Updates children from index 1 onward as UpdateChildWaypoints1 does: a missing Waypoint
		/// is added, then color and waypointSize are copied from the group. Child 0 is not touched.
		/// </summary>
		public void UpdateChildWaypoints4()
		{

			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		void Noop4()
		{
		}

		/// <summary>
		/// The loop runs for i from 1 to 4, so it adds four children and none of them sits on the
		/// pivot. With the spacing of -123, their Z offsets from the group are -123, -246, -369 and
		/// -492.
		/// </summary>
		public void AddWaypointRow3()
		{

			int spacing = -123;

			for (int i = 1; i < 5; ++i)
			{
				GameObject waypointObject = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
				waypointObject.transform.parent = transform;
				waypointObject.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
				waypointObject.AddComponent<Waypoint>();
				waypointObject.GetComponent<Waypoint>().color = color;
				waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}

		/// <summary>
		/// Adds a cross of four Waypoint children along world axes. The east point is only 53 units
		/// out, while north is at +1238, south at -1604 and west at -1987, so the cross is far from
		/// even. They are appended north, east, south, west.
		/// </summary>
		public void AddCrossWaypoints4()
		{

			GameObject north = new GameObject("Waypoint");
			north.transform.parent = transform;
			north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1238);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject east = new GameObject("Horizontal");
			east.transform.parent = transform;
			east.transform.position = new Vector3(transform.position.x + 53, transform.position.y, transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject south = new GameObject("DBOFCLIFKBL");
			south.transform.parent = transform;
			south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1604);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject west = new GameObject("Population Generator requires a waypoint group! Please insert one.");
			west.transform.parent = transform;
			west.transform.position = new Vector3(transform.position.x - 1987, transform.position.y, transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Another index-1 variant. With one child, the loop body never runs, so a group of one
		/// child is left unchanged.
		/// </summary>
		public void UpdateChildWaypoints5()
		{
			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		/// <summary>
		/// Same as UpdateChildWaypoints5: every child but the first gets a Waypoint if needed, plus
		/// the group's color and waypointSize.
		/// </summary>
		public void UpdateChildWaypoints6()
		{

			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		/// <summary>
		/// Adds a cross of four Waypoint children at world offsets of +1487 on Z, +1642 on X, -1154
		/// on Z and -1135 on X from the group's position, appended in that order.
		/// </summary>
		public void AddCrossWaypoints5()
		{
			GameObject north = new GameObject("Vertical");
			north.transform.parent = transform;
			north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1487);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject east = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			east.transform.parent = transform;
			east.transform.position = new Vector3(transform.position.x + 1642, transform.position.y, transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject south = new GameObject("Mouse X");
			south.transform.parent = transform;
			south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1154);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject west = new GameObject("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
			west.transform.parent = transform;
			west.transform.position = new Vector3(transform.position.x - 1135, transform.position.y, transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Starts at index 0, so every child is covered. With one child, that child gets a Waypoint
		/// and the group's values, which the index-1 variants would not do.
		/// </summary>
		public void UpdateChildWaypoints7()
		{
			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 0; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		void Noop5()
		{
		}

		/// <summary>
		/// Index-1 variant again: children after the first are given or updated with a Waypoint and
		/// the group's color and waypointSize.
		/// </summary>
		public void UpdateChildWaypoints8()
		{

			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}

		}

		/// <summary>
		/// Adds a cross of four Waypoint children at world offsets of +1467 on Z, +400 on X, -1192
		/// on Z and -761 on X. Two of the objects share a name, so names do not tell these children
		/// apart; sibling order does.
		/// </summary>
		public void AddCrossWaypoints6()
		{

			GameObject north = new GameObject("Vertical");
			north.transform.parent = transform;
			north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1467);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject east = new GameObject("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
			east.transform.parent = transform;
			east.transform.position = new Vector3(transform.position.x + 400, transform.position.y, transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject south = new GameObject("Population Generator requires a waypoint group! Please insert one.");
			south.transform.parent = transform;
			south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1192);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject west = new GameObject("Vertical");
			west.transform.parent = transform;
			west.transform.position = new Vector3(transform.position.x - 761, transform.position.y, transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;

		}

		/// <summary>
		/// Adds one Waypoint child on the group's pivot with zero local rotation, appended as the
		/// last child.
		/// </summary>
		public void AddLocalWaypoint4()
		{

			GameObject waypointObject = new GameObject("Mouse X");
			waypointObject.transform.parent = transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Adds a cross of four Waypoint children at world offsets of +1195 on Z, +1715 on X, -1497
		/// on Z and -1763 on X. For a group at the origin they land at (0, 0, 1195), (1715, 0, 0),
		/// (0, 0, -1497) and (-1763, 0, 0).
		/// </summary>
		public void AddCrossWaypoints7()
		{

			GameObject north = new GameObject("Mouse X");
			north.transform.parent = transform;
			north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1195);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject east = new GameObject(" registered.");
			east.transform.parent = transform;
			east.transform.position = new Vector3(transform.position.x + 1715, transform.position.y, transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject south = new GameObject("Mouse ScrollWheel");
			south.transform.parent = transform;
			south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1497);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;

			GameObject west = new GameObject("Reset");
			west.transform.parent = transform;
			west.transform.position = new Vector3(transform.position.x - 1763, transform.position.y, transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// The loop runs once, for i equal to 1, adding a single child 101 units toward world -Z. A
		/// group at (0, 0, 50) gets it at (0, 0, -51).
		/// </summary>
		public void AddWaypointRow4()
		{

			int spacing = -101;

			for (int i = 1; i < 2; ++i)
			{
				GameObject waypointObject = new GameObject("Jump");
				waypointObject.transform.parent = transform;
				waypointObject.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
				waypointObject.AddComponent<Waypoint>();
				waypointObject.GetComponent<Waypoint>().color = color;
				waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}

		/// <summary>
		/// Index-1 variant: the first child keeps its current state, and every later child ends
		/// with a Waypoint holding the group's color and waypointSize.
		/// </summary>
		public void UpdateChildWaypoints9()
		{
			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		/// <summary>
		/// Adds one Waypoint child on the group's pivot, using the same parent-then-reset order as
		/// the other local variants.
		/// </summary>
		public void AddLocalWaypoint5()
		{

			GameObject waypointObject = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			waypointObject.transform.parent = transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Adds one Waypoint child on the group's pivot with zero local rotation.
		/// </summary>
		public void AddLocalWaypoint6()
		{

			GameObject waypointObject = new GameObject("Horizontal");
			waypointObject.transform.parent = transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// Covers all children from index 0, adding missing Waypoint components and copying the
		/// group's color and waypointSize into each.
		/// </summary>
		public void UpdateChildWaypoints10()
		{
			if (transform.childCount == 0)
			{
				return;
			}
			for (int i = 0; i < transform.childCount; ++i)
			{
				if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else
				{
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}

		/// <summary>
		/// Adds one Waypoint child on the group's pivot with zero local rotation, placed last among
		/// the siblings.
		/// </summary>
		public void AddLocalWaypoint7()
		{

			GameObject waypointObject = new GameObject("Waypoint");
			waypointObject.transform.parent = transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}

		/// <summary>
		/// The loop runs only for i equal to 1, so a single child is added 10 units toward world -Z
		/// from the group.
		/// </summary>
		public void AddWaypointRow5()
		{

			int spacing = -10;

			for (int i = 1; i < 2; ++i)
			{
				GameObject waypointObject = new GameObject("[Population Engine] Could not spawn next NPC. Unable to find enough space to fit in.");
				waypointObject.transform.parent = transform;
				waypointObject.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
				waypointObject.AddComponent<Waypoint>();
				waypointObject.GetComponent<Waypoint>().color = color;
				waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}


		void DrawRouteGizmosFromSecond()
		{
			children = transform.childCount;

			// Two children still pass this check but give only one cube and no lines, because
			// segments need i greater than 1 and the closing line needs more than eight children.
			if (children <= 1 || hideAllInEditor)
			{
				return;
			}

			for (int i = 1; i < children; ++i)
			{
				if (transform.GetChild(i) != null)
				{
					if (showWaypointNodes)
					{
					

						Gizmos.color = color;
						// The zoomed cube uses its own per-axis factors. For a waypointSize of 0.5
						// it measures 787 by 377.5 by 252 units.
						if (zoomWaypoints)
							Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize *1574, waypointSize * 755, waypointSize *504));
						else
							Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
					}

					// Because of i > 1, segments start at child 1 to child 2, like the nodes.
					if (showRouteInEditor && i > 1 && Draw_As_Loop)
					{
						Gizmos.color = color;
						Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
					}
				}
			}

			if (showRouteInEditor && children > 8 && Draw_As_Loop)
			{
				Gizmos.color = color;
				// The closing segment starts at child 1 instead of child 0, so it meets the first
				// node this method draws.
				Gizmos.DrawLine(transform.GetChild(1).position, transform.GetChild(children - 1).position);
			}
		}
	}
}
