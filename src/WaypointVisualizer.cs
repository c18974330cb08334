/*
 * Builds and draws waypoint routes made of child GameObjects under this component's transform.
 * Creation methods append new children with a Waypoint component whose color and waypointSize are
 * copied from this component. The children form crosses of four points offset along world z and x,
 * straight runs stepped along z, or single points on the parent's local origin. Sync methods bring
 * existing children in line by adding Waypoint where it is missing and recopying those two values.
 * OnDrawGizmos, which the Unity editor calls on Scene view redraws, and the private
 * DrawRouteGizmos variants walk the children in sibling order, drawing a cube per node, lines
 * between consecutive nodes and a closing line from first to last, so the order of creation calls
 * is the order the route is drawn in.
 */
using UnityEngine;

namespace PopulationEngine
{
	[AddComponentMenu ("POPULATION ENGINE/Waypoint Visualizer")]
	public partial class WaypointVisualizer : PopulationBase {
		
		/// <summary>
		/// When true, each draw method returns before drawing anything, so this group shows no
		/// nodes and no lines whatever the other flags say.
		/// </summary>
		public bool hideAllInEditor;
		/// <summary>
		/// Chooses between a plain waypointSize cube and a stretched box whose axes are
		/// waypointSize times per-method factors; in OnDrawGizmos a size of 1 gives a box 1.5 by
		/// 200 by 1.5.
		/// </summary>
		public bool zoomWaypoints;
		/// <summary>
		/// Child count cached by each draw method at its start and overwritten on every call; the
		/// loops and the closing-line check read this snapshot rather than childCount.
		/// </summary>
		int children;
		
		/// <summary>
		/// Appends four waypoints in a cross around this object, in the order +z 53, +x 988, -z
		/// 1337, -x 1662 world units, keeping the parent's y. For a parent at (10, 2, 0) the points
		/// are (10, 2, 53), (998, 2, 0), (10, 2, -1337) and (-1652, 2, 0).
		/// </summary>
		public void CreateCrossRouteA ()
		{
			// Assigning the parent next appends the object as the last child, so sibling order
			// matches creation order and the gizmo route runs through the four points in this
			// order.
			GameObject waypoint = new GameObject ("There is already a virtual button named ");
			waypoint.transform.parent = this.transform;
			// The position is set in world space after parenting, so the parent's rotation and
			// scale do not turn or stretch the cross; offsets are fixed in world units.
			waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + 53f);
			waypoint.AddComponent<Waypoint> ();
			// Each waypoint copies color and waypointSize once here; later changes on this
			// component reach existing children only through a Sync method.
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint2 = new GameObject ("You selected NavMesh Agent navigation, but NavMesh agent is missing on population NPC!");
			waypoint2.transform.parent = this.transform;
			waypoint2.transform.position = new Vector3 (this.transform.position.x + 988f, this.transform.position.y, this.transform.position.z);
			waypoint2.AddComponent<Waypoint> ();
			waypoint2.GetComponent<Waypoint> ().color = color;
			waypoint2.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint3 = new GameObject ("Mouse Y");
			waypoint3.transform.parent = this.transform;
			waypoint3.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 1337f);
			waypoint3.AddComponent<Waypoint> ();
			waypoint3.GetComponent<Waypoint> ().color = color;
			waypoint3.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint4 = new GameObject ("Horizontal");
			waypoint4.transform.parent = this.transform;
			waypoint4.transform.position = new Vector3 (this.transform.position.x - 1662f, this.transform.position.y, this.transform.position.z);
			waypoint4.AddComponent<Waypoint> ();
			waypoint4.GetComponent<Waypoint> ().color = color;
			waypoint4.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// Same cross as CreateCrossRouteA with offsets +z 1952, +x 1040, -z 1970, -x 1382. Two of
		/// the four children get the same name, so only their sibling order tells them apart.
		/// </summary>
		public void CreateCrossRouteB ()
		{
			GameObject waypoint = new GameObject (" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			waypoint.transform.parent = this.transform;
			waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + 1952f);
			waypoint.AddComponent<Waypoint> ();
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint2 = new GameObject (" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			waypoint2.transform.parent = this.transform;
			waypoint2.transform.position = new Vector3 (this.transform.position.x + 1040f, this.transform.position.y, this.transform.position.z);
			waypoint2.AddComponent<Waypoint> ();
			waypoint2.GetComponent<Waypoint> ().color = color;
			waypoint2.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint3 = new GameObject ("Mouse X");
			waypoint3.transform.parent = this.transform;
			waypoint3.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 1970f);
			waypoint3.AddComponent<Waypoint> ();
			waypoint3.GetComponent<Waypoint> ().color = color;
			waypoint3.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint4 = new GameObject ("ResetObject");
			waypoint4.transform.parent = this.transform;
			waypoint4.transform.position = new Vector3 (this.transform.position.x - 1382f, this.transform.position.y, this.transform.position.z);
			waypoint4.AddComponent<Waypoint> ();
			waypoint4.GetComponent<Waypoint> ().color = color;
			waypoint4.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// Same cross pattern with offsets +z 196, +x 1376, -z 1510, -x 412; the first drawn
		/// segment, from the +z point to the +x point, is about 1389.9 units long (square root of
		/// 1376² + 196²).
		/// </summary>
		public void CreateCrossRouteC ()
		{
			GameObject waypoint = new GameObject ("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.");
			waypoint.transform.parent = this.transform;
			waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + 196f);
			waypoint.AddComponent<Waypoint> ();
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint2 = new GameObject ("Population Generator requires a waypoint group! Please insert one.");
			waypoint2.transform.parent = this.transform;
			waypoint2.transform.position = new Vector3 (this.transform.position.x + 1376f, this.transform.position.y, this.transform.position.z);
			waypoint2.AddComponent<Waypoint> ();
			waypoint2.GetComponent<Waypoint> ().color = color;
			waypoint2.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint3 = new GameObject ("Waypoint");
			waypoint3.transform.parent = this.transform;
			waypoint3.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 1510f);
			waypoint3.AddComponent<Waypoint> ();
			waypoint3.GetComponent<Waypoint> ().color = color;
			waypoint3.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint4 = new GameObject ("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
			waypoint4.transform.parent = this.transform;
			waypoint4.transform.position = new Vector3 (this.transform.position.x - 412f, this.transform.position.y, this.transform.position.z);
			waypoint4.AddComponent<Waypoint> ();
			waypoint4.GetComponent<Waypoint> ().color = color;
			waypoint4.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// Creates one waypoint that sits exactly on this object's pivot and shares its
		/// orientation.
		/// </summary>
		public void CreateLocalWaypointA ()
		{
			GameObject waypoint = new GameObject ("There is already a virtual axis named ");
			waypoint.transform.parent = this.transform;
			waypoint.AddComponent<Waypoint> ();
			// Local position and rotation are set after parenting, so the waypoint matches the
			// parent's pivot and rotation wherever the parent is; without these two lines it would
			// keep the world origin it was created at.
			waypoint.transform.localPosition = Vector3.zero;
			waypoint.transform.localRotation = Quaternion.identity;
			
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// Has no body, so calling it has no effect.
		/// </summary>
		private void EmptyStepA ()
		{
		}
		
		/// <summary>
		/// Same cross pattern with offsets +z 1760, +x 1027, -z 485, -x 1884 world units around the
		/// parent.
		/// </summary>
		public void CreateCrossRouteD ()
		{
			GameObject waypoint = new GameObject ("Mouse X");
			waypoint.transform.parent = this.transform;
			waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + 1760f);
			waypoint.AddComponent<Waypoint> ();
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint2 = new GameObject ("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS");
			waypoint2.transform.parent = this.transform;
			waypoint2.transform.position = new Vector3 (this.transform.position.x + 1027f, this.transform.position.y, this.transform.position.z);
			waypoint2.AddComponent<Waypoint> ();
			waypoint2.GetComponent<Waypoint> ().color = color;
			waypoint2.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint3 = new GameObject ("Mouse Y");
			waypoint3.transform.parent = this.transform;
			waypoint3.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 485f);
			waypoint3.AddComponent<Waypoint> ();
			waypoint3.GetComponent<Waypoint> ().color = color;
			waypoint3.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint4 = new GameObject (" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			waypoint4.transform.parent = this.transform;
			waypoint4.transform.position = new Vector3 (this.transform.position.x - 1884f, this.transform.position.y, this.transform.position.z);
			waypoint4.AddComponent<Waypoint> ();
			waypoint4.GetComponent<Waypoint> ().color = color;
			waypoint4.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// The Unity editor calls this on Scene view redraws whether or not the object is selected;
		/// it draws nothing in a built player.
		/// </summary>
		void OnDrawGizmos ()
		{
			
			// Read once per draw; both the loop and the closing-line check rely on this value.
			children = this.transform.childCount;
			// With no children, or with hideAllInEditor set, nothing is drawn at all, including
			// the closing line.
			if (children <= 0 || hideAllInEditor) {
				return;
			}
			
			for (int i = 0; i < children; i++) {
				if (this.transform.GetChild (i) != null) {
					// Node cubes depend only on showWaypointNodes, so cubes can appear with no
					// route lines and the reverse.
					if (showWaypointNodes) {
						// Gizmos.color is static state shared by all gizmo drawing, so it is set
						// before each draw to keep this group's color.
						Gizmos.color = color;
						
						if (zoomWaypoints == true) {
							// The zoomed box keeps the node footprint near waypointSize but
							// stretches the height 200-fold and is centered on the node, so
							// waypointSize 2 gives 3 by 400 by 3 with half of it below the node.
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize * 1.5f, waypointSize * 200, waypointSize * 1.5f));
						} else {
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize, waypointSize, waypointSize));
						}
					}
					
					
					// A segment is drawn only when both showRouteInEditor and Draw_As_Loop are
					// true; with Draw_As_Loop false no route line is drawn at all.
					if (showRouteInEditor == true) {  
						// Keeps GetChild (i - 1) in range on the first child, which has no
						// predecessor.
						if (i > 0) {
							if (Draw_As_Loop == true) {
								
								Gizmos.color = color;
								Gizmos.DrawLine (this.transform.GetChild (i - 1).position, this.transform.GetChild (i).position);
							}
						}
					}
				}
			}
			
			if (showRouteInEditor == true) {
				// The closing line needs three or more children; with two it would lie on the one
				// segment already drawn. Five children draw 0-1, 1-2, 2-3, 3-4 and then 0-4.
				if (children > 2) {
					if (Draw_As_Loop == true) {
						Gizmos.color = color;
						Gizmos.DrawLine (this.transform.GetChild (0).position, this.transform.GetChild (children - 1).position);
					}
				}
			}
		}
		
		private void EmptyStepB ()
		{
		}
		
		/// <summary>
		/// This variant skips child 0 for nodes, and its closing line starts at child 0, where its
		/// first segment starts.
		/// </summary>
		private void DrawRouteGizmosA ()
		{
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) {
				return;
			}
			
			// Child 0 still anchors the first segment through GetChild (i - 1) even though it gets
			// no cube here.
			for (int i = 1; i < children; i++) {
				if (this.transform.GetChild (i) != null) {
					if (showWaypointNodes) {
						Gizmos.color = color;
						
						if (zoomWaypoints == true) {
							// The zoomed box here is 967 by 211 by 1646 times waypointSize;
							// waypointSize 0.01 gives about 9.67 by 2.11 by 16.46.
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize * 967f, waypointSize * 211f, waypointSize * 1646f));
						} else {
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize, waypointSize, waypointSize));
						}
					}
					
					
					if (showRouteInEditor == true) {  
						if (i > 0) {
							if (Draw_As_Loop == true) {
								
								Gizmos.color = color;
								Gizmos.DrawLine (this.transform.GetChild (i - 1).position, this.transform.GetChild (i).position);
							}
						}
					}
				}
			}
			
			if (showRouteInEditor == true) {
				// The closing line needs six or more children here; five children show segments
				// 0-1 through 3-4 but no 0-4 line.
				if (children > 5) {
					if (Draw_As_Loop == true) {
						Gizmos.color = color;
						Gizmos.DrawLine (this.transform.GetChild (0).position, this.transform.GetChild (children - 1).position);
					}
				}
			}
		}
		
		public void CreateLineRouteA ()
		{
			int spacing = 103;
			for (int e = 1; e < 6; e++) {
				GameObject waypoint = new GameObject ("Extinguish");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		private void EmptyStepC ()
		{
		}
		
		public void CreateCrossRouteE ()
		{
			GameObject waypoint = new GameObject ("Speed");
			waypoint.transform.parent = this.transform;
			waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + 1876f);
			waypoint.AddComponent<Waypoint> ();
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint2 = new GameObject (" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			waypoint2.transform.parent = this.transform;
			waypoint2.transform.position = new Vector3 (this.transform.position.x + 1114f, this.transform.position.y, this.transform.position.z);
			waypoint2.AddComponent<Waypoint> ();
			waypoint2.GetComponent<Waypoint> ().color = color;
			waypoint2.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint3 = new GameObject ("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS");
			waypoint3.transform.parent = this.transform;
			waypoint3.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 1006f);
			waypoint3.AddComponent<Waypoint> ();
			waypoint3.GetComponent<Waypoint> ().color = color;
			waypoint3.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint4 = new GameObject (" registered.");
			waypoint4.transform.parent = this.transform;
			waypoint4.transform.position = new Vector3 (this.transform.position.x - 841f, this.transform.position.y, this.transform.position.z);
			waypoint4.AddComponent<Waypoint> ();
			waypoint4.GetComponent<Waypoint> ().color = color;
			waypoint4.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// Same walk as DrawRouteGizmosA: child 0 gets no cube but still starts the first segment;
		/// only the zoomed box and the closing-line threshold differ.
		/// </summary>
		private void DrawRouteGizmosB ()
		{
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) {
				return;
			}
			
			for (int i = 1; i < children; i++) {
				if (this.transform.GetChild (i) != null) {
					if (showWaypointNodes) {
						Gizmos.color = color;
						
						if (zoomWaypoints == true) {
							// The zoomed box here is 224 by 867 by 1734 times waypointSize.
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize * 224f, waypointSize * 867f, waypointSize * 1734f));
						} else {
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize, waypointSize, waypointSize));
						}
					}
					
					
					if (showRouteInEditor == true) {  
						if (i > 0) {
							if (Draw_As_Loop == true) {
								
								Gizmos.color = color;
								Gizmos.DrawLine (this.transform.GetChild (i - 1).position, this.transform.GetChild (i).position);
							}
						}
					}
				}
			}
			
			if (showRouteInEditor == true) {
				// The closing line needs nine or more children; with eight the route stays open
				// between child 7 and child 0.
				if (children > 8) {
					if (Draw_As_Loop == true) {
						Gizmos.color = color;
						Gizmos.DrawLine (this.transform.GetChild (0).position, this.transform.GetChild (children - 1).position);
					}
				}
			}
		}
		
		/// <summary>
		/// Makes each direct child a Waypoint carrying this component's current color and
		/// waypointSize, adding the component where it is missing; grandchildren are not visited.
		/// </summary>
		public void SyncChildWaypointsA ()
		{
			if (this.transform.childCount == 0) {return;}
			// childCount is read on each pass, but adding components does not change it, so every
			// direct child is visited once.
			for (int i = 0; i < this.transform.childCount; i++) {
				
				// Both branches end by assigning the same two values; the only difference is
				// whether Waypoint must be added first.
				if (this.transform.GetChild (i).gameObject.GetComponent<Waypoint> () == null) {
					this.transform.GetChild (i).gameObject.AddComponent<Waypoint> ();
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				} else {
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				}
				
				
			}
		}
		
		/// <summary>
		/// This variant returns when there are fewer than two children. Its closing line runs from
		/// child 0 to the last child.
		/// </summary>
		private void DrawRouteGizmosC ()
		{
			
			// Unlike OnDrawGizmos, a group with a single child draws nothing here, not even its
			// cube.
			children = this.transform.childCount;
			if (children <= 1 || hideAllInEditor) {
				return;
			}
			
			for (int i = 0; i < children; i++) {
				if (this.transform.GetChild (i) != null) {
					if (showWaypointNodes) {
						Gizmos.color = color;
						
						if (zoomWaypoints == true) {
							// The zoomed box here is 685 by 1228 by 877 times waypointSize.
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize * 685f, waypointSize * 1228f, waypointSize * 877f));
						} else {
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize, waypointSize, waypointSize));
						}
					}
					
					
					if (showRouteInEditor == true) {  
						if (i > 0) {
							if (Draw_As_Loop == true) {
								
								Gizmos.color = color;
								Gizmos.DrawLine (this.transform.GetChild (i - 1).position, this.transform.GetChild (i).position);
							}
						}
					}
				}
			}
			
			if (showRouteInEditor == true) {
				// Same three-child threshold as OnDrawGizmos, so two children show one segment and
				// no closing line.
				if (children > 2) {
					if (Draw_As_Loop == true) {
						Gizmos.color = color;
						Gizmos.DrawLine (this.transform.GetChild (0).position, this.transform.GetChild (children - 1).position);
					}
				}
			}

		}
		
		/// <summary>
		/// Same as CreateLocalWaypointA: one waypoint on the parent's pivot with its rotation,
		/// differing only in its name.
		/// </summary>
		public void CreateLocalWaypointB ()
		{
			GameObject waypoint = new GameObject ("Reset");
			waypoint.transform.parent = this.transform;
			waypoint.AddComponent<Waypoint> ();
			waypoint.transform.localPosition = Vector3.zero;
			waypoint.transform.localRotation = Quaternion.identity;
			
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		private void EmptyStepD ()
		{
		}
		
		/// <summary>
		/// Same cross pattern with offsets +z 102, +x 1703, -z 1725, -x 1490 world units.
		/// </summary>
		public void CreateCrossRouteF ()
		{
			GameObject waypoint = new GameObject ("You selected NavMesh Agent navigation, but NavMesh agent is missing on population NPC!");
			waypoint.transform.parent = this.transform;
			waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + 102f);
			waypoint.AddComponent<Waypoint> ();
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint2 = new GameObject (" registered.");
			waypoint2.transform.parent = this.transform;
			waypoint2.transform.position = new Vector3 (this.transform.position.x + 1703f, this.transform.position.y, this.transform.position.z);
			waypoint2.AddComponent<Waypoint> ();
			waypoint2.GetComponent<Waypoint> ().color = color;
			waypoint2.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint3 = new GameObject ("Extinguish");
			waypoint3.transform.parent = this.transform;
			waypoint3.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 1725f);
			waypoint3.AddComponent<Waypoint> ();
			waypoint3.GetComponent<Waypoint> ().color = color;
			waypoint3.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint4 = new GameObject ("Mouse Y");
			waypoint4.transform.parent = this.transform;
			waypoint4.transform.position = new Vector3 (this.transform.position.x - 1490f, this.transform.position.y, this.transform.position.z);
			waypoint4.AddComponent<Waypoint> ();
			waypoint4.GetComponent<Waypoint> ().color = color;
			waypoint4.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// Appends five waypoints behind the parent along world z.
		/// </summary>
		public void CreateLineRouteB ()
		{
			// With e running from 1 to 5 the offsets are -102, -204, -306, -408 and -510; no
			// waypoint lands on the parent's own position because e starts at 1.
			int spacing = -102;
			for (int e = 1; e < 6; e++) {
				GameObject waypoint = new GameObject ("Mouse Y");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// Appends seven waypoints along +z 87 units apart; e starts at 0, so the first lies on the
		/// parent's position and the last at z + 522.
		/// </summary>
		public void CreateLineRouteC ()
		{
			int spacing = 87;
			for (int e = 0; e < 7; e++) {
				GameObject waypoint = new GameObject ("Mouse ScrollWheel");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// Appends seven waypoints 5 units apart toward -z, spanning offsets 0 to -30; the integer
		/// product e * spacing is added to the float z.
		/// </summary>
		public void CreateLineRouteD ()
		{
			int spacing = -5;
			for (int e = 0; e < 7; e++) {
				GameObject waypoint = new GameObject ("Mouse X");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// The loop runs once with e = 0, so the single waypoint lands on the parent's world
		/// position whatever spacing holds.
		/// </summary>
		public void CreateLineRouteE ()
		{
			int spacing = -69;
			for (int e = 0; e < 1; e++) {
				GameObject waypoint = new GameObject ("Waypoint");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// Same as SyncChildWaypointsA except that the loop starts at index 1.
		/// </summary>
		public void SyncChildWaypointsB ()
		{
			if (this.transform.childCount == 0) {return;}
			// Child 0 neither gets a Waypoint nor has its values refreshed; with a single child
			// the loop body never runs.
			for (int i = 1; i < this.transform.childCount; i++) {
				if (this.transform.GetChild (i).gameObject.GetComponent<Waypoint> () == null) {
					this.transform.GetChild (i).gameObject.AddComponent<Waypoint> ();
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				} else {
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				}
			}
		}
		
		/// <summary>
		/// One pass with e = 0, so the single waypoint sits on the parent's world position and
		/// spacing has no effect.
		/// </summary>
		public void CreateLineRouteF ()
		{
			int spacing = 58;
			for (int e = 0; e < 1; e++) {
				GameObject waypoint = new GameObject ("Vertical");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// Same cross pattern with offsets +z 176, +x 1138, -z 1415, -x 942 world units around the
		/// parent.
		/// </summary>
		public void CreateCrossRouteG ()
		{
			GameObject waypoint = new GameObject ("[POPULATION ENGINE]: Generating objects in SCENE VIEW. Please Wait...");
			waypoint.transform.parent = this.transform;
			waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + 176f);
			waypoint.AddComponent<Waypoint> ();
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint2 = new GameObject ("EELOAOBNFDA");
			waypoint2.transform.parent = this.transform;
			waypoint2.transform.position = new Vector3 (this.transform.position.x + 1138f, this.transform.position.y, this.transform.position.z);
			waypoint2.AddComponent<Waypoint> ();
			waypoint2.GetComponent<Waypoint> ().color = color;
			waypoint2.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint3 = new GameObject ("Vertical");
			waypoint3.transform.parent = this.transform;
			waypoint3.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z - 1415f);
			waypoint3.AddComponent<Waypoint> ();
			waypoint3.GetComponent<Waypoint> ().color = color;
			waypoint3.GetComponent<Waypoint> ().waypointSize = waypointSize;
			
			GameObject waypoint4 = new GameObject (" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			waypoint4.transform.parent = this.transform;
			waypoint4.transform.position = new Vector3 (this.transform.position.x - 942f, this.transform.position.y, this.transform.position.z);
			waypoint4.AddComponent<Waypoint> ();
			waypoint4.GetComponent<Waypoint> ().color = color;
			waypoint4.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// The closing line here needs more than seven children and runs from child 0.
		/// </summary>
		private void DrawRouteGizmosD ()
		{
			children = this.transform.childCount;
			if (children <= 0 || hideAllInEditor) {
				return;
			}
			
			// Unlike variants A and B, this loop starts at 0, so child 0 gets a cube too.
			for (int i = 0; i < children; i++) {
				if (this.transform.GetChild (i) != null) {
					if (showWaypointNodes) {
						Gizmos.color = color;
						
						if (zoomWaypoints == true) {
							// The zoomed box here is 1626 by 564 by 1029 times waypointSize.
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize * 1626f, waypointSize * 564f, waypointSize * 1029f));
						} else {
							Gizmos.DrawCube (this.transform.GetChild (i).position, new Vector3 (waypointSize, waypointSize, waypointSize));
						}
					}
					
					
					if (showRouteInEditor == true) {  
						if (i > 0) {
							if (Draw_As_Loop == true) {
								
								Gizmos.color = color;
								Gizmos.DrawLine (this.transform.GetChild (i - 1).position, this.transform.GetChild (i).position);
							}
						}
					}
				}
			}
			
			if (showRouteInEditor == true) {
				if (children > 7) {
					if (Draw_As_Loop == true) {
						Gizmos.color = color;
						Gizmos.DrawLine (this.transform.GetChild (0).position, this.transform.GetChild (children - 1).position);
					}
				}
			}
		}
		
		/// <summary>
		/// Same pass as SyncChildWaypointsA, covering every direct child from index 0.
		/// </summary>
		public void SyncChildWaypointsC ()
		{
			if (this.transform.childCount == 0) {return;}
			for (int i = 0; i < this.transform.childCount; i++) {
				if (this.transform.GetChild (i).gameObject.GetComponent<Waypoint> () == null) {
					this.transform.GetChild (i).gameObject.AddComponent<Waypoint> ();
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				} else {
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				}
				
			}
		}
		
		/// <summary>
		/// The loop runs once with e = 1, so one waypoint is placed 37 units ahead of the parent on
		/// z.
		/// </summary>
		public void CreateLineRouteG ()
		{
			int spacing = 37;
			for (int e = 1; e < 2; e++) {
				GameObject waypoint = new GameObject ("Speed");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// Creates one waypoint on the parent's pivot with its rotation, like the other
		/// CreateLocalWaypoint methods.
		/// </summary>
		public void CreateLocalWaypointC ()
		{
			GameObject waypoint = new GameObject ("[Population Generator Warning]: Child does not exist at index: ");
			waypoint.transform.parent = this.transform;
			waypoint.AddComponent<Waypoint> ();
			waypoint.transform.localPosition = Vector3.zero;
			waypoint.transform.localRotation = Quaternion.identity;
			
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		/// <summary>
		/// Appends eight waypoints 4 units apart toward -z, at offsets 0, -4, … -28 from the
		/// parent.
		/// </summary>
		public void CreateLineRouteH ()
		{
			int spacing = -4;
			for (int e = 0; e < 8; e++) {
				GameObject waypoint = new GameObject ("stopping ");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// Same as SyncChildWaypointsB: index 0 is skipped, so the first child keeps whatever it
		/// had.
		/// </summary>
		public void SyncChildWaypointsD ()
		{
			if (this.transform.childCount == 0) {return;}
			for (int i = 1; i < this.transform.childCount; i++) {
				if (this.transform.GetChild (i).gameObject.GetComponent<Waypoint> () == null) {
					this.transform.GetChild (i).gameObject.AddComponent<Waypoint> ();
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				} else {
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().color = color;
					this.transform.GetChild (i).gameObject.GetComponent<Waypoint> ().waypointSize = waypointSize;
				}
			}
		}
		
		/// <summary>
		/// With spacing 0, all six waypoints land on the parent's world position, stacked on one
		/// point, and the segments drawn between them have zero length.
		/// </summary>
		public void CreateLineRouteI ()
		{
			int spacing = 0;
			for (int e = 1; e < 7; e++) {
				GameObject waypoint = new GameObject (" This is not possible to be called for standalone input. Please check your platform and code where this is called");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		private void EmptyStepE ()
		{
		}
		
		/// <summary>
		/// Another single waypoint placed on the parent's pivot with its rotation, differing only
		/// in name.
		/// </summary>
		public void CreateLocalWaypointD ()
		{
			GameObject waypoint = new GameObject ("Horizontal");
			waypoint.transform.parent = this.transform;
			waypoint.AddComponent<Waypoint> ();
			waypoint.transform.localPosition = Vector3.zero;
			waypoint.transform.localRotation = Quaternion.identity;
			
			waypoint.GetComponent<Waypoint> ().color = color;
			waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
		}
		
		private void EmptyStepF ()
		{
		}
		
		/// <summary>
		/// One pass with e = 0, so the waypoint sits on the parent's world position despite the
		/// negative spacing.
		/// </summary>
		public void CreateLineRouteJ ()
		{
			int spacing = -120;
			for (int e = 0; e < 1; e++) {
				GameObject waypoint = new GameObject ("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
				waypoint.transform.parent = this.transform;
				waypoint.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z + e * spacing);
				waypoint.AddComponent<Waypoint> ();
				waypoint.GetComponent<Waypoint> ().color = color;
				waypoint.GetComponent<Waypoint> ().waypointSize = waypointSize;
			}
		}
		
		/// <summary>
		/// Has no body; calling it changes nothing.
		/// </summary>
		private void EmptyStepG ()
		{
		}
	}
}
