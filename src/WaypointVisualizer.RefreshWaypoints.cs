/*
 * Builds and maintains a route made of child objects under the visualizer's transform, each
 * carrying a Waypoint component that takes on the visualizer's color and waypointSize. Creation
 * methods add new children in one of three layouts: on the visualizer's own position, at fixed
 * world-axis offsets in a cross, or in a straight line along Z. Each new child is appended after
 * the existing ones, so the order of calls sets the route order. Refresh methods walk the existing
 * children, add a missing Waypoint and push the current color and size onto each child, either for
 * all children or from the second child on. DrawWaypointGizmos reads the same child order to draw
 * node cubes and joining lines, treating child 0 as the route's start rather than as a node.
 */
using UnityEngine;
namespace PopulationEngine
{
	public partial class WaypointVisualizer : PopulationBase
	{
		/// <summary>
		/// Adds four children offset from the visualizer's world position along Z and X only,
		/// keeping its height. For a visualizer at (10, 0, 10) they land at (10, 0, 710), (258, 0,
		/// 10), (10, 0, -400) and (-1256, 0, 10). The offsets are world-space, so the visualizer's
		/// rotation and scale do not affect them. Nothing checks for existing children, so a second
		/// call adds another four at the same spots.
		/// </summary>
		public void AddCrossWaypoints15()
		{
			// Each new child is appended after the existing ones, so the four become consecutive
			// route points in north, east, south, west order.
			GameObject north = new GameObject("Mouse X");
			// Assigning parent keeps the object's world position, so the world position set on the
			// next line decides where it ends up, whichever of the two steps comes first.
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 700f);
			// AddComponent runs before GetComponent, so the lookup finds the Waypoint just added;
			// the fresh object holds no other Waypoint it could return instead.
			north.AddComponent<Waypoint>();
			// The waypoint copies the visualizer's color and size as they are now; later changes
			// on the visualizer reach it only through one of the refresh methods.
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 248f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject("Mouse Y");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 410f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject("Mouse X");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 1266f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Brings every child, child 0 included, in line with the visualizer: a child without a
		/// Waypoint gets one, then each child's color and waypointSize are overwritten with the
		/// visualizer's. Children placed by hand therefore become waypoints too. A second call has
		/// the same effect as the first, since it only rewrites the same values.
		/// </summary>
		public void RefreshAllWaypoints1()
		{
			// With no children the loop below would run zero times anyway, so this return only
			// exits early.
			if(base.transform.childCount == 0) {
				return;
			}
			// childCount is read on each pass, but nothing in the loop adds or removes children,
			// so the bound stays fixed and GetChild(i) stays in range.
			for(int i = 0; i < base.transform.childCount; i++) {
				// Both branches end by writing the same two values; this one first adds the
				// missing component so the lookups after it find something.
				if(base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null) {
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else {
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}
		/// <summary>
		/// Adds one waypoint child sitting exactly on the visualizer with the visualizer's
		/// rotation, appended last so it becomes the route's final point. Repeated calls stack
		/// children on the same spot, which the gizmo route joins with zero-length segments.
		/// </summary>
		public void AddChildWaypoint1()
		{
			GameObject waypointObject = new GameObject("Vertical");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			// A new GameObject starts at the world origin and parenting keeps that world position,
			// so zeroing the local position afterwards is what moves it onto the visualizer;
			// zeroing it before parenting would leave it at the world origin.
			waypointObject.transform.localPosition = Vector3.zero;
			// Identity local rotation makes the child face the same way as the visualizer.
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Works like RefreshAllWaypoints1 but starts at index 1, so child 0, the route start that
		/// DrawWaypointGizmos never draws as a cube, gets no Waypoint added and keeps its color and
		/// size. With exactly one child the loop does nothing.
		/// </summary>
		public void RefreshWaypointsFromSecond1()
		{
			if(base.transform.childCount == 0) {
				return;
			}
			for(int i = 1; i < base.transform.childCount; i++) {
				if(base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null) {
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else {
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}
		/// <summary>
		/// Same cross layout with other offsets: for a visualizer at the world origin the four
		/// children land at (0, 0, 946), (216, 0, 0), (0, 0, -1752) and (-1632, 0, 0), appended in
		/// that order.
		/// </summary>
		public void AddCrossWaypoints16()
		{
			GameObject north = new GameObject("[POPULATION ENGINE]: Generating objects in SCENE VIEW. Please Wait...");
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 946f);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 216f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject(" Waypoint Target");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 1752f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject(" registered.");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 1632f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Cross layout with offsets of +772 on Z, +969 on X, -376 on Z and -1261 on X from the
		/// visualizer's world position, in that order; the Y value is always the visualizer's.
		/// </summary>
		public void AddCrossWaypoints17()
		{
			GameObject north = new GameObject("[Population Generator Warning]: Child does not exist at index: ");
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 772f);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject("Mouse Y");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 969f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject("[POPULATION ENGINE]: Generating objects in SCENE VIEW. Please Wait...");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 376f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject("FOVKick Increase curve is null, please define the curve for the field of view kicks");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 1261f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		public void AddWaypointRow6()
		{
		}
		/// <summary>
		/// Same placement as the other single-child adders: on the visualizer's position and
		/// rotation, appended as the last child.
		/// </summary>
		public void AddChildWaypoint2()
		{
			GameObject waypointObject = new GameObject(" registered.");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		public void AddChildWaypoint3()
		{
			GameObject waypointObject = new GameObject("Mouse Y");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Cross layout with offsets of +1395 on Z, +514 on X, -781 on Z and -1893 on X. From a
		/// visualizer at (0, 2, 0) the points are (0, 2, 1395), (514, 2, 0), (0, 2, -781) and
		/// (-1893, 2, 0).
		/// </summary>
		public void AddCrossWaypoints18()
		{
			GameObject north = new GameObject("name");
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 1395f);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject("Horizontal");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 514f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject("OIKLBOONKBC");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 781f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject("Reset");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 1893f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Same pass as RefreshAllWaypoints1, over indices 0 to childCount - 1.
		/// </summary>
		public void RefreshAllWaypoints2()
		{
			if(base.transform.childCount == 0) {
				return;
			}
			for(int i = 0; i < base.transform.childCount; i++) {
				if(base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null) {
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else {
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}
		/// <summary>
		/// Appends one child at the visualizer's local origin; after this call it is the
		/// highest-index child and ends the gizmo route.
		/// </summary>
		public void AddChildWaypoint4()
		{
			GameObject waypointObject = new GameObject("Vertical");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		public void AddChildWaypoint5()
		{
			GameObject waypointObject = new GameObject("Waypoint");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Same pass as RefreshWaypointsFromSecond1; child 0 is left as it is.
		/// </summary>
		public void RefreshWaypointsFromSecond2()
		{
			if(base.transform.childCount == 0) {
				return;
			}
			for(int i = 1; i < base.transform.childCount; i++) {
				if(base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null) {
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else {
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}
		public void AddChildWaypoint6()
		{
			GameObject waypointObject = new GameObject("Waypoint");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Same pass as RefreshWaypointsFromSecond1; with two children only child 1 is updated.
		/// </summary>
		public void RefreshWaypointsFromSecond3()
		{
			if(base.transform.childCount == 0) {
				return;
			}
			for(int i = 1; i < base.transform.childCount; i++) {
				if(base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null) {
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else {
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}
		public void AddWaypointRow7()
		{
		}
		/// <summary>
		/// Like the other single-child adders, the child is zeroed in local space only after
		/// parenting, so it lands on the visualizer rather than at the world origin.
		/// </summary>
		public void AddChildWaypoint7()
		{
			GameObject waypointObject = new GameObject("DoActivateTrigger");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Adds seven children in a line along world +Z starting on the visualizer itself: i runs 0
		/// to 6, so the Z offsets are 0, 42, 84, 126, 168, 210 and 252. They are appended in that
		/// order, so the route walks outward from the visualizer.
		/// </summary>
		public void AddWaypointRow8()
		{
			int distance = 42;
			for(int i = 0; i < 7; i++) {
				GameObject waypointObject = new GameObject("DBOFCLIFKBL");
				waypointObject.transform.parent = base.transform;
				// i * distance is computed as an int and then promoted to float when added to z;
				// for i = 6 it is 252.
				waypointObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + i * distance);
				waypointObject.AddComponent<Waypoint>();
				waypointObject.GetComponent<Waypoint>().color = color;
				waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}
		/// <summary>
		/// A negative distance runs the line toward -Z: three children at Z offsets 0, -68 and
		/// -136, the first one on the visualizer's position.
		/// </summary>
		public void AddWaypointRow9()
		{
			int distance = -68;
			for(int i = 0; i < 3; i++) {
				GameObject waypointObject = new GameObject("Vertical");
				waypointObject.transform.parent = base.transform;
				waypointObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + i * distance);
				waypointObject.AddComponent<Waypoint>();
				waypointObject.GetComponent<Waypoint>().color = color;
				waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
			}
		}
		/// <summary>
		/// Draws the route and node guides in the scene view. Child 0 is never drawn as a node, but
		/// the route starts at it; with one child or none, or with hideAllInEditor set, nothing is
		/// drawn.
		/// </summary>
		void DrawWaypointGizmos()
		{
			// Stores the count in the children field on every draw; the rest of the method uses
			// this stored value rather than a fresh childCount.
			children = base.transform.childCount;
			if(children <= 1 || hideAllInEditor) {
				return;
			}
			// Starting at 1 leaves child 0 out of the cubes, while the segment for i = 1 still
			// reaches back to it through GetChild(i - 1).
			for(int i = 1; i < children; i++) {
				if(base.transform.GetChild(i) != null) {
					if(showWaypointNodes) {
						// Gizmos.color is a shared setting for the gizmo calls after it, so it is
						// set again before each cube and each line.
						Gizmos.color = color;
						if(zoomWaypoints) {
							// The zoomed cube scales waypointSize by a separate factor per axis;
							// with waypointSize 0.5 it measures 877 by 790 by 134 units.
							Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(waypointSize * 1754f, waypointSize * 1580f, waypointSize * 268f));
						}
						else {
							// Unzoomed, the cube is waypointSize units on each side, centred on
							// the child's world position.
							Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
						}
					}
					// Segments between neighbours need both showRouteInEditor and Draw_As_Loop;
					// with Draw_As_Loop off no route line is drawn at all, not just the closing
					// one. With four children the segments are 0-1, 1-2 and 2-3.
					if(showRouteInEditor) {
						if(i > 0 && Draw_As_Loop == true) {
							Gizmos.color = color;
							Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
						}
					}
				}
			}
			if(showRouteInEditor) {
				// The closing line from child 0 to the last child is drawn once there are more
				// than 2 children. With 3 children it joins child 0 to child 2.
				if(children > 2) {
					if(Draw_As_Loop == true) {
						Gizmos.color = color;
						// Together with the segments drawn in the loop, four children give the
						// closed outline 0-1-2-3-0.
						Gizmos.DrawLine(base.transform.GetChild(0).position, base.transform.GetChild(children - 1).position);
					}
				}
			}
		}
		/// <summary>
		/// Appends one more waypoint child at the visualizer's position and rotation, after all
		/// existing children.
		/// </summary>
		public void AddChildWaypoint8()
		{
			GameObject waypointObject = new GameObject("Speed");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Cross layout with offsets of +775 on Z, +1442 on X, -2 on Z and -619 on X. From the
		/// world origin the south point sits at (0, 0, -2), close to the visualizer, while the east
		/// point is 1442 units away.
		/// </summary>
		public void AddCrossWaypoints19()
		{
			GameObject north = new GameObject("Mouse Y");
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 775f);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 1442f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject(" Waypoint Target");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 2f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 619f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Single child on the visualizer's origin, appended last, taking the current color and
		/// waypointSize.
		/// </summary>
		public void AddChildWaypoint9()
		{
			GameObject waypointObject = new GameObject("[POPULATION ENGINE]: Generating objects in SCENE VIEW. Please Wait...");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Single child on the visualizer's origin; as with the others, a repeated call adds a
		/// further child at the same spot.
		/// </summary>
		public void AddChildWaypoint10()
		{
			GameObject waypointObject = new GameObject("Your need to fill in Population Gen slot in CustomPopulateScript!");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		public void AddWaypointRow10()
		{
		}
		/// <summary>
		/// Cross layout with offsets of +1347 on Z, +1384 on X, -757 on Z and -1451 on X, appended
		/// in that order.
		/// </summary>
		public void AddCrossWaypoints20()
		{
			GameObject north = new GameObject("Mouse X");
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 1347f);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 1384f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject("OIKLBOONKBC");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 757f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject("Mouse Y");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 1451f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Cross layout with offsets of +1853 on Z, +826 on X, -1116 on Z and -281 on X. From a
		/// visualizer at (100, 0, 100) the points are (100, 0, 1953), (926, 0, 100), (100, 0,
		/// -1016) and (-181, 0, 100).
		/// </summary>
		public void AddCrossWaypoints21()
		{
			GameObject north = new GameObject("Vertical");
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 1853f);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject("DragObject");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 826f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject("Rigidbody dragger");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 1116f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject("ResetObject");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 281f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Single child at the visualizer's local origin with identity local rotation, appended
		/// last.
		/// </summary>
		public void AddChildWaypoint11()
		{
			GameObject waypointObject = new GameObject(" Waypoint Target");
			waypointObject.transform.parent = base.transform;
			waypointObject.AddComponent<Waypoint>();
			waypointObject.transform.localPosition = Vector3.zero;
			waypointObject.transform.localRotation = Quaternion.identity;
			waypointObject.GetComponent<Waypoint>().color = color;
			waypointObject.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Same pass as RefreshAllWaypoints1; every child ends up with a Waypoint holding the
		/// visualizer's current color and size.
		/// </summary>
		public void RefreshAllWaypoints3()
		{
			if(base.transform.childCount == 0) {
				return;
			}
			for(int i = 0; i < base.transform.childCount; i++) {
				if(base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null) {
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else {
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}
		/// <summary>
		/// Adds four children 2 units from the visualizer along the world axes, in the order +Z,
		/// +X, -Z, -X. For a visualizer at (5, 1, 5) they land at (5, 1, 7), (7, 1, 5), (5, 1, 3)
		/// and (3, 1, 5). If they are the only children, the gizmo route through them forms a
		/// diamond, and with Draw_As_Loop set the closing line joins the -X point back to the +Z
		/// point.
		/// </summary>
		public void AddSurroundWaypoints()
		{
			GameObject north = new GameObject("Waypoint");
			north.transform.parent = base.transform;
			north.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 2f);
			north.AddComponent<Waypoint>();
			north.GetComponent<Waypoint>().color = color;
			north.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject east = new GameObject("Waypoint");
			east.transform.parent = base.transform;
			east.transform.position = new Vector3(base.transform.position.x + 2f, base.transform.position.y, base.transform.position.z);
			east.AddComponent<Waypoint>();
			east.GetComponent<Waypoint>().color = color;
			east.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject south = new GameObject("Waypoint");
			south.transform.parent = base.transform;
			south.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 2f);
			south.AddComponent<Waypoint>();
			south.GetComponent<Waypoint>().color = color;
			south.GetComponent<Waypoint>().waypointSize = waypointSize;
			GameObject west = new GameObject("Waypoint");
			west.transform.parent = base.transform;
			west.transform.position = new Vector3(base.transform.position.x - 2f, base.transform.position.y, base.transform.position.z);
			west.AddComponent<Waypoint>();
			west.GetComponent<Waypoint>().color = color;
			west.GetComponent<Waypoint>().waypointSize = waypointSize;
		}
		/// <summary>
		/// Same pass as RefreshWaypointsFromSecond1: indices 1 to childCount - 1 get a Waypoint if
		/// missing and the current color and size, and child 0 is left alone.
		/// </summary>
		public void RefreshWaypointsFromSecond4()
		{
			if(base.transform.childCount == 0) {
				return;
			}
			for(int i = 1; i < base.transform.childCount; i++) {
				if(base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null) {
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
				else {
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = waypointSize;
				}
			}
		}
	}
}
