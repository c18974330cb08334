/*
 * Creates child GameObjects that each carry a Waypoint component, keeps their settings in line
 * with this component, and draws them as editor gizmos. The Add methods create new children under
 * this transform, either at its local origin or at fixed world-axis offsets from its position.
 * Each new Waypoint gets this component's color and waypointSize. The ApplySettings methods walk
 * the existing children in sibling order, attach a Waypoint wherever one is missing and push the
 * same two settings onto each child, starting from index 0 or from index 1. The DrawRouteGizmos
 * methods also follow sibling order: they store the current child count in the children field,
 * draw a cube per node and draw lines between consecutive children, sometimes closing the route
 * back to its start.
 */
using UnityEngine;

namespace PopulationEngine
{
	public partial class WaypointVisualizer : PopulationBase
	{
		/// <summary>
		/// Adds one waypoint child exactly on this transform's origin. The Waypoint is attached
		/// first and the local position and rotation are reset afterwards. Zeroing localPosition
		/// and using an identity localRotation makes the child coincide with the parent however the
		/// parent is placed or turned. The parent's color and waypointSize are then copied onto the
		/// new Waypoint.
		/// </summary>
		public void AddOriginWaypoint3()
		{
			GameObject gameObject = new GameObject("There is already a virtual button named ");
			// Assigning transform.parent keeps the object's world position and rotation, so the
			// local values have to be reset after this line to snap the child onto the parent.
			gameObject.transform.parent = base.transform;
			gameObject.AddComponent<Waypoint>();
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localRotation = Quaternion.identity;
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// Creates two children in a line along world z, starting at this transform's position.
		/// With spacing -122, the loop places them at z offsets 0 * -122 = 0 and 1 * -122 = -122.
		/// The first child sits on the parent's position and the second sits 122 units behind it on
		/// the z axis.
		/// </summary>
		public void AddWaypointPair()
		{
			int spacing = -122;
			for (int i = 0; i < 2; i++)
			{
				GameObject gameObject = new GameObject("Horizontal");
				gameObject.transform.parent = base.transform;
				// The position is set in world space from the parent's world position, so the
				// offset follows the world z axis and ignores the parent's rotation.
				gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + i * spacing);
				gameObject.AddComponent<Waypoint>();
				gameObject.GetComponent<Waypoint>().color = this.color;
				gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			}
		}

		/// <summary>
		/// Adds four waypoint children around this transform, one on each side along the world
		/// axes: +212 on z, +146 on x, -260 on z and -1242 on x. Each child is created, parented,
		/// moved and then given a Waypoint with this component's color and waypointSize. They are
		/// appended after any existing children in that order, so drawing methods that follow
		/// sibling order connect them z+, x+, z-, x-.
		/// </summary>
		public void AddCrossWaypoints11()
		{
			GameObject gameObject = new GameObject("{0} FPS");
			gameObject.transform.parent = base.transform;
			// The parent's world y is kept, so all four points sit at the parent's height and
			// differ only on one horizontal axis.
			gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 212f);
			gameObject.AddComponent<Waypoint>();
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject2 = new GameObject("Your need to fill in Population Gen slot in CustomPopulateScript!");
			gameObject2.transform.parent = base.transform;
			gameObject2.transform.position = new Vector3(base.transform.position.x + 146f, base.transform.position.y, base.transform.position.z);
			gameObject2.AddComponent<Waypoint>();
			gameObject2.GetComponent<Waypoint>().color = this.color;
			gameObject2.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject3 = new GameObject("Mouse Y");
			gameObject3.transform.parent = base.transform;
			gameObject3.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 260f);
			gameObject3.AddComponent<Waypoint>();
			gameObject3.GetComponent<Waypoint>().color = this.color;
			gameObject3.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject4 = new GameObject("Mouse X");
			gameObject4.transform.parent = base.transform;
			gameObject4.transform.position = new Vector3(base.transform.position.x - 1242f, base.transform.position.y, base.transform.position.z);
			gameObject4.AddComponent<Waypoint>();
			gameObject4.GetComponent<Waypoint>().color = this.color;
			gameObject4.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// Pushes color and waypointSize onto every child except the first, adding a Waypoint to
		/// any child that lacks one. Child 0 is left as it is, even if it has no Waypoint. With
		/// five children, indices 1 to 4 are updated and index 0 keeps whatever it had.
		/// </summary>
		public void ApplySettingsAfterFirst2()
		{
			// With no children there is nothing to update, so the method returns at once.
			// AddComponent does not add children, so the loop bound below stays fixed during the
			// pass.
			if (base.transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < base.transform.childCount; i++)
			{
				// GetComponent yields null when the child has no Waypoint, which selects the
				// branch that attaches one before setting the two fields. Both branches leave the
				// child with the same color and size.
				if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
				else
				{
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
			}
		}

		/// <summary>
		/// Same cross layout as the other AddCrossWaypoints methods, with offsets of +1929 on z,
		/// +295 on x, -707 on z and -270 on x from this transform's world position. The four
		/// children are appended in that order.
		/// </summary>
		public void AddCrossWaypoints8()
		{
			GameObject gameObject = new GameObject("Mouse X");
			gameObject.transform.parent = base.transform;
			gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 1929f);
			gameObject.AddComponent<Waypoint>();
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject2 = new GameObject("Vertical");
			gameObject2.transform.parent = base.transform;
			gameObject2.transform.position = new Vector3(base.transform.position.x + 295f, base.transform.position.y, base.transform.position.z);
			gameObject2.AddComponent<Waypoint>();
			gameObject2.GetComponent<Waypoint>().color = this.color;
			gameObject2.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject3 = new GameObject("Mouse X");
			gameObject3.transform.parent = base.transform;
			gameObject3.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 707f);
			gameObject3.AddComponent<Waypoint>();
			gameObject3.GetComponent<Waypoint>().color = this.color;
			gameObject3.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject4 = new GameObject("Mouse X");
			gameObject4.transform.parent = base.transform;
			gameObject4.transform.position = new Vector3(base.transform.position.x - 270f, base.transform.position.y, base.transform.position.z);
			gameObject4.AddComponent<Waypoint>();
			gameObject4.GetComponent<Waypoint>().color = this.color;
			gameObject4.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// Adds a single waypoint child on this transform's origin, with its local position and
		/// rotation reset after parenting. It copies this component's color and waypointSize.
		/// </summary>
		public void AddOriginWaypoint1()
		{
			GameObject gameObject = new GameObject("Vertical");
			gameObject.transform.parent = base.transform;
			gameObject.AddComponent<Waypoint>();
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localRotation = Quaternion.identity;
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		private void DrawRouteGizmos1()
		{
			// The child count is stored in the children field on every call, so the field reflects
			// the hierarchy as of the latest draw.
			this.children = base.transform.childCount;
			if (this.children > 0 && !this.hideAllInEditor)
			{
				for (int i = 1; i < this.children; i++)
				{
					if (base.transform.GetChild(i) != null)
					{
						if (this.showWaypointNodes)
						{
							// The colour is set before each cube because Gizmos.color is shared
							// state that later Gizmos calls draw with.
							Gizmos.color = this.color;
							if (this.zoomWaypoints)
							{
								// With zoomWaypoints on, each axis is waypointSize times its own
								// factor. A waypointSize of 0.5 gives a box of 747.5 by 367.5 by
								// 670.5.
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize * 1495f, this.waypointSize * 735f, this.waypointSize * 1341f));
							}
							else
							{
								// Otherwise the node is a plain cube of edge waypointSize centred
								// on the child's world position.
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize, this.waypointSize, this.waypointSize));
							}
						}
						if (this.showRouteInEditor)
						{
							// Segments need both showRouteInEditor and Draw_As_Loop. Because i
							// must exceed 1, the first segment drawn is child 1 to child 2, and
							// child 0 never joins the route.
							if (i > 1 && this.Draw_As_Loop)
							{
								Gizmos.color = this.color;
								Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
							}
						}
					}
				}
				if (this.showRouteInEditor && this.children > 2 && this.Draw_As_Loop)
				{
					Gizmos.color = this.color;
					// With exactly three children, children 1 and 2 are the only nodes, so this
					// closing line retraces segment 1-2.
					Gizmos.DrawLine(base.transform.GetChild(1).position, base.transform.GetChild(this.children - 1).position);
				}
			}
		}

		/// <summary>
		/// Draws every child from index 0. It puts a cube on each child and a segment from each
		/// child to the previous one. Once there are more than two children, it adds a closing line
		/// from child 0 to the last child. Three children give the triangle 0-1, 1-2, 2-0. Two
		/// children give just the segment 0-1.
		/// </summary>
		private void DrawRouteGizmos3()
		{
			this.children = base.transform.childCount;
			if (this.children > 0 && !this.hideAllInEditor)
			{
				for (int i = 0; i < this.children; i++)
				{
					if (base.transform.GetChild(i) != null)
					{
						if (this.showWaypointNodes)
						{
							Gizmos.color = this.color;
							if (this.zoomWaypoints)
							{
								// In zoom mode the cube axes are waypointSize times 558, 1022 and
								// 1270. A waypointSize of 2 gives 1116 by 2044 by 2540.
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize * 558f, this.waypointSize * 1022f, this.waypointSize * 1270f));
							}
							else
							{
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize, this.waypointSize, this.waypointSize));
							}
						}
						if (this.showRouteInEditor)
						{
							// i > 0 skips the first child, which has no predecessor, so GetChild(i
							// - 1) never receives -1.
							if (i > 0 && this.Draw_As_Loop)
							{
								Gizmos.color = this.color;
								Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
							}
						}
					}
				}
				if (this.showRouteInEditor && this.children > 2 && this.Draw_As_Loop)
				{
					Gizmos.color = this.color;
					Gizmos.DrawLine(base.transform.GetChild(0).position, base.transform.GetChild(this.children - 1).position);
				}
			}
		}

		private void DrawRouteGizmos4()
		{
			this.children = base.transform.childCount;
			if (this.children > 0 && !this.hideAllInEditor)
			{
				for (int i = 0; i < this.children; i++)
				{
					if (base.transform.GetChild(i) != null)
					{
						if (this.showWaypointNodes)
						{
							Gizmos.color = this.color;
							if (this.zoomWaypoints)
							{
								// Zoomed cubes use factors 1491, 558 and 57. A waypointSize of 1
								// gives a 1491 by 558 by 57 box.
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize * 1491f, this.waypointSize * 558f, this.waypointSize * 57f));
							}
							else
							{
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize, this.waypointSize, this.waypointSize));
							}
						}
						if (this.showRouteInEditor)
						{
							if (i > 0 && this.Draw_As_Loop)
							{
								Gizmos.color = this.color;
								Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
							}
						}
					}
				}
				if (this.showRouteInEditor && this.children > 8 && this.Draw_As_Loop)
				{
					Gizmos.color = this.color;
					Gizmos.DrawLine(base.transform.GetChild(0).position, base.transform.GetChild(this.children - 1).position);
				}
			}
		}

		/// <summary>
		/// Same pass as the other after-first variants. Child 0 is skipped, and each child from
		/// index 1 gets a Waypoint if it is missing, followed by the shared color and waypointSize.
		/// </summary>
		public void ApplySettingsAfterFirst3()
		{
			if (base.transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < base.transform.childCount; i++)
			{
				if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
				else
				{
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
			}
		}

		/// <summary>
		/// Draws all children from index 0, with cubes on each child and segments between
		/// neighbours. The closing line from child 0 to the last child appears only with more than
		/// three children. Three children therefore give the open path 0-1-2, while four give the
		/// closed loop 0-1-2-3-0.
		/// </summary>
		private void DrawRouteGizmos6()
		{
			this.children = base.transform.childCount;
			if (this.children > 0 && !this.hideAllInEditor)
			{
				for (int i = 0; i < this.children; i++)
				{
					if (base.transform.GetChild(i) != null)
					{
						if (this.showWaypointNodes)
						{
							Gizmos.color = this.color;
							if (this.zoomWaypoints)
							{
								// Zoomed cubes scale waypointSize by 1116, 1321 and 1670 on x, y
								// and z.
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize * 1116f, this.waypointSize * 1321f, this.waypointSize * 1670f));
							}
							else
							{
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize, this.waypointSize, this.waypointSize));
							}
						}
						if (this.showRouteInEditor)
						{
							// Segments begin at i = 1, so the first one drawn runs from child 0 to
							// child 1.
							if (i > 0 && this.Draw_As_Loop)
							{
								Gizmos.color = this.color;
								Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
							}
						}
					}
				}
				if (this.showRouteInEditor && this.children > 3 && this.Draw_As_Loop)
				{
					Gizmos.color = this.color;
					Gizmos.DrawLine(base.transform.GetChild(0).position, base.transform.GetChild(this.children - 1).position);
				}
			}
		}

		/// <summary>
		/// Works like the after-first variants but starts at index 0, so every child ends up with a
		/// Waypoint carrying this component's color and waypointSize. A child that already had a
		/// Waypoint keeps its other settings, because only these two fields are overwritten.
		/// </summary>
		public void ApplySettingsToAll1()
		{
			if (base.transform.childCount == 0)
			{
				return;
			}
			for (int i = 0; i < base.transform.childCount; i++)
			{
				if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
				else
				{
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
			}
		}

		/// <summary>
		/// Same all-children pass as ApplySettingsToAll1. Each child from index 0 gets a Waypoint
		/// if it is missing, then this component's color and waypointSize.
		/// </summary>
		public void ApplySettingsToAll3()
		{
			if (base.transform.childCount == 0)
			{
				return;
			}
			for (int i = 0; i < base.transform.childCount; i++)
			{
				if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
				else
				{
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
			}
		}

		/// <summary>
		/// Creates seven children in a row along world +z, 13 units apart. The offsets i * 13 for i
		/// from 0 to 6 are 0, 13, 26, 39, 52, 65 and 78. Each child gets the same name string and a
		/// Waypoint with this component's color and waypointSize.
		/// </summary>
		public void AddWaypointRow()
		{
			int spacing = 13;
			for (int i = 0; i < 7; i++)
			{
				GameObject gameObject = new GameObject("Population Generator requires a waypoint group! Please insert one.");
				gameObject.transform.parent = base.transform;
				gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + i * spacing);
				gameObject.AddComponent<Waypoint>();
				gameObject.GetComponent<Waypoint>().color = this.color;
				gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			}
		}

		/// <summary>
		/// Cross layout with offsets of +1780 on z, +338 on x, -19 on z and -847 on x from this
		/// transform's world position. The children are appended in that order.
		/// </summary>
		public void AddCrossWaypoints9()
		{
			GameObject gameObject = new GameObject("{0} FPS");
			gameObject.transform.parent = base.transform;
			gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 1780f);
			gameObject.AddComponent<Waypoint>();
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject2 = new GameObject("Mouse X");
			gameObject2.transform.parent = base.transform;
			gameObject2.transform.position = new Vector3(base.transform.position.x + 338f, base.transform.position.y, base.transform.position.z);
			gameObject2.AddComponent<Waypoint>();
			gameObject2.GetComponent<Waypoint>().color = this.color;
			gameObject2.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject3 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			gameObject3.transform.parent = base.transform;
			gameObject3.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 19f);
			gameObject3.AddComponent<Waypoint>();
			gameObject3.GetComponent<Waypoint>().color = this.color;
			gameObject3.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject4 = new GameObject("Vertical");
			gameObject4.transform.parent = base.transform;
			gameObject4.transform.position = new Vector3(base.transform.position.x - 847f, base.transform.position.y, base.transform.position.z);
			gameObject4.AddComponent<Waypoint>();
			gameObject4.GetComponent<Waypoint>().color = this.color;
			gameObject4.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// The loop runs only for i = 1, so it creates a single child at 1 * -35, which is 35 units
		/// behind this transform on world z.
		/// </summary>
		public void AddSingleRowWaypoint()
		{
			int spacing = -35;
			for (int i = 1; i < 2; i++)
			{
				GameObject gameObject = new GameObject("Mouse Y");
				gameObject.transform.parent = base.transform;
				gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + i * spacing);
				gameObject.AddComponent<Waypoint>();
				gameObject.GetComponent<Waypoint>().color = this.color;
				gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			}
		}

		/// <summary>
		/// Requires at least two children, because nodes start at index 1 and child 0 gets no cube.
		/// The route still starts at child 0.
		/// </summary>
		private void DrawRouteGizmos2()
		{
			this.children = base.transform.childCount;
			if (this.children > 1 && !this.hideAllInEditor)
			{
				for (int i = 1; i < this.children; i++)
				{
					if (base.transform.GetChild(i) != null)
					{
						if (this.showWaypointNodes)
						{
							Gizmos.color = this.color;
							if (this.zoomWaypoints)
							{
								// Zoomed cubes scale waypointSize by 130, 1215 and 322 on the
								// three axes.
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize * 130f, this.waypointSize * 1215f, this.waypointSize * 322f));
							}
							else
							{
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize, this.waypointSize, this.waypointSize));
							}
						}
						if (this.showRouteInEditor)
						{
							// Since i starts at 1, the test i > 0 always holds here, so each pass
							// draws the segment from child i - 1 to child i.
							if (i > 0 && this.Draw_As_Loop)
							{
								Gizmos.color = this.color;
								Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
							}
						}
					}
				}
				// The closing line joins child 0 to the last child when there are more than three
				// children and looping is on.
				if (this.showRouteInEditor && this.children > 3 && this.Draw_As_Loop)
				{
					Gizmos.color = this.color;
					Gizmos.DrawLine(base.transform.GetChild(0).position, base.transform.GetChild(this.children - 1).position);
				}
			}
		}

		/// <summary>
		/// Same after-first pass. Children from index 1 get a Waypoint if they lack one, then the
		/// shared color and waypointSize, and child 0 is not touched.
		/// </summary>
		public void ApplySettingsAfterFirst1()
		{
			if (base.transform.childCount == 0)
			{
				return;
			}
			for (int i = 1; i < base.transform.childCount; i++)
			{
				if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
				else
				{
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
			}
		}

		/// <summary>
		/// Cross layout with offsets of +1067 on z, +1582 on x, -605 on z and -1464 on x from this
		/// transform's world position. Each child copies color and waypointSize.
		/// </summary>
		public void AddCrossWaypoints10()
		{
			GameObject gameObject = new GameObject("Your PopulationCamera needs a waypoint group to test with!");
			gameObject.transform.parent = base.transform;
			gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 1067f);
			gameObject.AddComponent<Waypoint>();
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject2 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			gameObject2.transform.parent = base.transform;
			gameObject2.transform.position = new Vector3(base.transform.position.x + 1582f, base.transform.position.y, base.transform.position.z);
			gameObject2.AddComponent<Waypoint>();
			gameObject2.GetComponent<Waypoint>().color = this.color;
			gameObject2.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject3 = new GameObject("Mouse X");
			gameObject3.transform.parent = base.transform;
			gameObject3.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 605f);
			gameObject3.AddComponent<Waypoint>();
			gameObject3.GetComponent<Waypoint>().color = this.color;
			gameObject3.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject4 = new GameObject("Mouse Y");
			gameObject4.transform.parent = base.transform;
			gameObject4.transform.position = new Vector3(base.transform.position.x - 1464f, base.transform.position.y, base.transform.position.z);
			gameObject4.AddComponent<Waypoint>();
			gameObject4.GetComponent<Waypoint>().color = this.color;
			gameObject4.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// Cross layout with offsets of +1110 on z, +1728 on x, -1950 on z and -1173 on x, appended
		/// in that order after any existing children.
		/// </summary>
		public void AddCrossWaypoints12()
		{
			GameObject gameObject = new GameObject("Horizontal");
			gameObject.transform.parent = base.transform;
			gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 1110f);
			gameObject.AddComponent<Waypoint>();
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject2 = new GameObject("Waypoint");
			gameObject2.transform.parent = base.transform;
			gameObject2.transform.position = new Vector3(base.transform.position.x + 1728f, base.transform.position.y, base.transform.position.z);
			gameObject2.AddComponent<Waypoint>();
			gameObject2.GetComponent<Waypoint>().color = this.color;
			gameObject2.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject3 = new GameObject("Your need to fill in Population Gen slot in CustomPopulateScript!");
			gameObject3.transform.parent = base.transform;
			gameObject3.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 1950f);
			gameObject3.AddComponent<Waypoint>();
			gameObject3.GetComponent<Waypoint>().color = this.color;
			gameObject3.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject4 = new GameObject(" registered.");
			gameObject4.transform.parent = base.transform;
			gameObject4.transform.position = new Vector3(base.transform.position.x - 1173f, base.transform.position.y, base.transform.position.z);
			gameObject4.AddComponent<Waypoint>();
			gameObject4.GetComponent<Waypoint>().color = this.color;
			gameObject4.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// All-children pass starting at index 0. Missing Waypoints are added, then color and
		/// waypointSize are overwritten on every child.
		/// </summary>
		public void ApplySettingsToAll2()
		{
			if (base.transform.childCount == 0)
			{
				return;
			}
			for (int i = 0; i < base.transform.childCount; i++)
			{
				if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
				else
				{
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
			}
		}

		/// <summary>
		/// Adds one waypoint child on this transform's local origin with identity local rotation,
		/// then copies color and waypointSize onto it.
		/// </summary>
		public void AddOriginWaypoint2()
		{
			GameObject gameObject = new GameObject("Jump");
			gameObject.transform.parent = base.transform;
			gameObject.AddComponent<Waypoint>();
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localRotation = Quaternion.identity;
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// Cross layout with offsets of +660 on z, +1981 on x, -79 on z and -166 on x from this
		/// transform's world position.
		/// </summary>
		public void AddCrossWaypoints13()
		{
			GameObject gameObject = new GameObject("Mouse X");
			gameObject.transform.parent = base.transform;
			gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 660f);
			gameObject.AddComponent<Waypoint>();
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject2 = new GameObject("Mouse X");
			gameObject2.transform.parent = base.transform;
			gameObject2.transform.position = new Vector3(base.transform.position.x + 1981f, base.transform.position.y, base.transform.position.z);
			gameObject2.AddComponent<Waypoint>();
			gameObject2.GetComponent<Waypoint>().color = this.color;
			gameObject2.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject3 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
			gameObject3.transform.parent = base.transform;
			gameObject3.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 79f);
			gameObject3.AddComponent<Waypoint>();
			gameObject3.GetComponent<Waypoint>().color = this.color;
			gameObject3.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject4 = new GameObject("Population Generator requires a waypoint group! Please insert one.");
			gameObject4.transform.parent = base.transform;
			gameObject4.transform.position = new Vector3(base.transform.position.x - 166f, base.transform.position.y, base.transform.position.z);
			gameObject4.AddComponent<Waypoint>();
			gameObject4.GetComponent<Waypoint>().color = this.color;
			gameObject4.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// Cross layout with offsets of +425 on z, +921 on x, -1853 on z and -1703 on x. The four
		/// children are appended in that order.
		/// </summary>
		public void AddCrossWaypoints14()
		{
			GameObject gameObject = new GameObject("ResetObject");
			gameObject.transform.parent = base.transform;
			gameObject.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 425f);
			gameObject.AddComponent<Waypoint>();
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject2 = new GameObject("Mouse X");
			gameObject2.transform.parent = base.transform;
			gameObject2.transform.position = new Vector3(base.transform.position.x + 921f, base.transform.position.y, base.transform.position.z);
			gameObject2.AddComponent<Waypoint>();
			gameObject2.GetComponent<Waypoint>().color = this.color;
			gameObject2.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject3 = new GameObject("Horizontal");
			gameObject3.transform.parent = base.transform;
			gameObject3.transform.position = new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 1853f);
			gameObject3.AddComponent<Waypoint>();
			gameObject3.GetComponent<Waypoint>().color = this.color;
			gameObject3.GetComponent<Waypoint>().waypointSize = this.waypointSize;
			GameObject gameObject4 = new GameObject("stopping ");
			gameObject4.transform.parent = base.transform;
			gameObject4.transform.position = new Vector3(base.transform.position.x - 1703f, base.transform.position.y, base.transform.position.z);
			gameObject4.AddComponent<Waypoint>();
			gameObject4.GetComponent<Waypoint>().color = this.color;
			gameObject4.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}

		/// <summary>
		/// Works from child 1 onward like DrawRouteGizmos1, but it runs only with at least two
		/// children. Inside the outer check children &gt; 1 already holds, so the closing line from
		/// child 1 to the last child is drawn whenever showRouteInEditor and Draw_As_Loop are on.
		/// With two children, the only node is child 1, no segment passes i &gt; 1, and the closing
		/// line runs from child 1 to itself with zero length.
		/// </summary>
		private void DrawRouteGizmos5()
		{
			this.children = base.transform.childCount;
			if (this.children > 1 && !this.hideAllInEditor)
			{
				for (int i = 1; i < this.children; i++)
				{
					if (base.transform.GetChild(i) != null)
					{
						if (this.showWaypointNodes)
						{
							Gizmos.color = this.color;
							if (this.zoomWaypoints)
							{
								// Zoomed cubes scale waypointSize by 37, 1768 and 225 on x, y and
								// z.
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize * 37f, this.waypointSize * 1768f, this.waypointSize * 225f));
							}
							else
							{
								Gizmos.DrawCube(base.transform.GetChild(i).position, new Vector3(this.waypointSize, this.waypointSize, this.waypointSize));
							}
						}
						if (this.showRouteInEditor)
						{
							if (i > 1 && this.Draw_As_Loop)
							{
								Gizmos.color = this.color;
								Gizmos.DrawLine(base.transform.GetChild(i - 1).position, base.transform.GetChild(i).position);
							}
						}
					}
				}
				if (this.showRouteInEditor && this.children > 1 && this.Draw_As_Loop)
				{
					Gizmos.color = this.color;
					Gizmos.DrawLine(base.transform.GetChild(1).position, base.transform.GetChild(this.children - 1).position);
				}
			}
		}

		/// <summary>
		/// All-children pass from index 0. A Waypoint is added where missing, and color and
		/// waypointSize are copied onto each child.
		/// </summary>
		public void ApplySettingsToAll4()
		{
			if (base.transform.childCount == 0)
			{
				return;
			}
			for (int i = 0; i < base.transform.childCount; i++)
			{
				if (base.transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
				{
					base.transform.GetChild(i).gameObject.AddComponent<Waypoint>();
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
				else
				{
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().color = this.color;
					base.transform.GetChild(i).gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
				}
			}
		}

		/// <summary>
		/// Adds one waypoint child snapped to this transform's local origin and rotation after
		/// parenting, carrying this component's color and waypointSize.
		/// </summary>
		public void AddOriginWaypoint4()
		{
			GameObject gameObject = new GameObject("Mouse X");
			gameObject.transform.parent = base.transform;
			gameObject.AddComponent<Waypoint>();
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localRotation = Quaternion.identity;
			gameObject.GetComponent<Waypoint>().color = this.color;
			gameObject.GetComponent<Waypoint>().waypointSize = this.waypointSize;
		}
	}
}
