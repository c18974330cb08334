/*
 * Builds the child objects that serve as waypoints for this visualizer, styles them, and draws
 * them as editor gizmos. Each Add method creates one or more new children, parents them to this
 * transform, and places them either at fixed offsets or at its origin. It also copies the
 * visualizer's color and waypointSize onto a Waypoint component. The Update and Refresh methods
 * walk the existing children, give a Waypoint to any that lack one, and push the current color and
 * size onto them, so later settings reach older waypoints. The DrawWaypointGizmos variants read
 * the same children in sibling order, drawing a cube per node and lines between neighbours, and
 * each first writes the child count into the children field. Setting a parent appends the child as
 * the last sibling, so the order in which Add methods run sets the order of the drawn route.
 */
using UnityEngine;

namespace PopulationEngine
{
    public partial class WaypointVisualizer : PopulationBase
    {
        /// <summary>
        /// Places six waypoints in a line along world Z, 23 units apart, trailing behind the
        /// visualizer. The first sits on the visualizer's own position because i begins at 0. With
        /// the visualizer at z = 100 they land at z = 100, 77, 54, 31, 8 and -15. X and Y are
        /// copied unchanged, so the visualizer's rotation has no effect on the line.
        /// </summary>
        public void AddSixWaypointsBackward()
        {
            int spacing = -23;
            for (int i = 0; i < 6; i++)
            {
                GameObject GO = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
                GO.transform.parent = transform;
                // The offset is added in world space to the visualizer's world position, not along
                // its local forward axis.
                GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
                GO.AddComponent<Waypoint>();
                // Color and size are copied once at creation. Later edits on the visualizer reach
                // this waypoint only when one of the Update or Refresh methods below runs.
                GO.GetComponent<Waypoint>().color = color;
                GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// Creates two waypoints along world Z: one on the visualizer's position (i = 0) and one
        /// 111 units ahead of it (i = 1). From z = 0 they sit at 0 and 111.
        /// </summary>
        public void AddTwoWaypointsForward()
        {
            int spacing = 111;
            for (int i = 0; i < 2; i++)
            {
                GameObject GO = new GameObject("FOVKick camera is null, please supply the camera to the constructor");
                GO.transform.parent = transform;
                GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
                GO.AddComponent<Waypoint>();
                GO.GetComponent<Waypoint>().color = color;
                GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// Uses the same per-waypoint setup as the other row builders, with a spacing of 8 units
        /// along world Z.
        /// </summary>
        public void AddEmptyWaypointRow()
        {
            int spacing = 8;
            for (int i = 1; i < 0; i++)
            {
                GameObject GO = new GameObject("Mouse X");
                GO.transform.parent = transform;
                GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
                GO.AddComponent<Waypoint>();
                GO.GetComponent<Waypoint>().color = color;
                GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// The loop starts at i = 1, so no waypoint sits on the visualizer itself. The four
        /// waypoints are placed 29, 58, 87 and 116 units behind it along world Z.
        /// </summary>
        public void AddFourWaypointsBackward()
        {
            int spacing = -29;
            for (int i = 1; i < 5; i++)
            {
                GameObject GO = new GameObject("Mouse X");
                GO.transform.parent = transform;
                GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
                GO.AddComponent<Waypoint>();
                GO.GetComponent<Waypoint>().color = color;
                GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// With i running from 1 to 7 and a spacing of -105, the seven waypoints lie 105 to 735
        /// units behind the visualizer along world Z. The nearest is a full step away from it.
        /// </summary>
        public void AddSevenWaypointsBackward()
        {
            int spacing = -105;
            for (int i = 1; i < 8; i++)
            {
                GameObject GO = new GameObject("Waypoint");
                GO.transform.parent = transform;
                GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
                GO.AddComponent<Waypoint>();
                GO.GetComponent<Waypoint>().color = color;
                GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// Places three waypoints 112 units apart behind the visualizer, the first on its own
        /// position. From z = 0 they land at 0, -112 and -224.
        /// </summary>
        public void AddThreeWaypointsBackward()
        {
            int spacing = -112;
            for (int i = 0; i < 3; i++)
            {
                GameObject GO = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
                GO.transform.parent = transform;
                GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
                GO.AddComponent<Waypoint>();
                GO.GetComponent<Waypoint>().color = color;
                GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// Creates a single waypoint on the visualizer's origin, sharing its orientation. A new
        /// GameObject starts at the world origin and keeps its world pose when parented, so the
        /// local position and rotation are reset only after parenting.
        /// </summary>
        public void AddNamedWaypoint()
        {
            GameObject GO = new GameObject("name");
            GO.transform.parent = transform;
            GO.AddComponent<Waypoint>();
            // Done before the parent was set, these values would be world-space, and the object
            // would stay at the world origin instead of on the visualizer.
            GO.transform.localPosition = Vector3.zero;
            GO.transform.localRotation = Quaternion.identity;
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Works the same way as AddNamedWaypoint apart from the object name: one waypoint on the
        /// visualizer's origin with its rotation.
        /// </summary>
        public void AddResetWaypoint()
        {
            GameObject GO = new GameObject("ResetObject");
            GO.transform.parent = transform;
            GO.AddComponent<Waypoint>();
            GO.transform.localPosition = Vector3.zero;
            GO.transform.localRotation = Quaternion.identity;
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Adds one more waypoint at the visualizer's origin and rotation, set up in the same order
        /// as AddNamedWaypoint.
        /// </summary>
        public void AddCameraWaypoint()
        {
            GameObject GO = new GameObject("FOVKick camera is null, please supply the camera to the constructor");
            GO.transform.parent = transform;
            GO.AddComponent<Waypoint>();
            GO.transform.localPosition = Vector3.zero;
            GO.transform.localRotation = Quaternion.identity;
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// The name is passed as it stands; no formatting call is made, so the braces in it are
        /// kept literally.
        /// </summary>
        public void AddFpsWaypoint()
        {
            GameObject GO = new GameObject("{0} FPS");
            GO.transform.parent = transform;
            GO.AddComponent<Waypoint>();
            GO.transform.localPosition = Vector3.zero;
            GO.transform.localRotation = Quaternion.identity;
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Places four waypoints in a cross around the visualizer, each offset along one world
        /// axis. In sibling order they go ahead on Z, to +X, back on Z, then to -X. With the
        /// visualizer at the origin they sit at (0,0,1375), (261,0,0), (0,0,-436) and (-1723,0,0).
        /// A gizmo pass that links neighbours therefore draws forward, right, back, left.
        /// </summary>
        public void AddCrossWaypointsA()
        {
            GameObject GO = new GameObject("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.");
            GO.transform.parent = transform;
            GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1375);
            GO.AddComponent<Waypoint>();
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_1 = new GameObject("FOVKick Increase curve is null, please define the curve for the field of view kicks");
            GO_1.transform.parent = transform;
            // Only X is shifted here, so this waypoint lies level with the visualizer and on the
            // same Z.
            GO_1.transform.position = new Vector3(transform.position.x + 261, transform.position.y, transform.position.z);
            GO_1.AddComponent<Waypoint>();
            GO_1.GetComponent<Waypoint>().color = color;
            GO_1.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_2 = new GameObject("Jump");
            GO_2.transform.parent = transform;
            GO_2.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 436);
            GO_2.AddComponent<Waypoint>();
            GO_2.GetComponent<Waypoint>().color = color;
            GO_2.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_3 = new GameObject("Extinguish");
            GO_3.transform.parent = transform;
            GO_3.transform.position = new Vector3(transform.position.x - 1723, transform.position.y, transform.position.z);
            GO_3.AddComponent<Waypoint>();
            GO_3.GetComponent<Waypoint>().color = color;
            GO_3.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Uses the same cross layout as AddCrossWaypointsA with other distances: 784 ahead, 734
        /// toward +X, 1541 behind and 1123 toward -X of the visualizer.
        /// </summary>
        public void AddCrossWaypointsB()
        {
            GameObject GO = new GameObject("Jump");
            GO.transform.parent = transform;
            GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 784);
            GO.AddComponent<Waypoint>();
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_1 = new GameObject("Your PopulationCamera needs a waypoint group to test with!");
            GO_1.transform.parent = transform;
            GO_1.transform.position = new Vector3(transform.position.x + 734, transform.position.y, transform.position.z);
            GO_1.AddComponent<Waypoint>();
            GO_1.GetComponent<Waypoint>().color = color;
            GO_1.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_2 = new GameObject("Horizontal");
            GO_2.transform.parent = transform;
            GO_2.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1541);
            GO_2.AddComponent<Waypoint>();
            GO_2.GetComponent<Waypoint>().color = color;
            GO_2.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_3 = new GameObject("Speed");
            GO_3.transform.parent = transform;
            GO_3.transform.position = new Vector3(transform.position.x - 1123, transform.position.y, transform.position.z);
            GO_3.AddComponent<Waypoint>();
            GO_3.GetComponent<Waypoint>().color = color;
            GO_3.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Builds the same four-armed cross: 742 units ahead, 1527 toward +X, 367 behind and 1277
        /// toward -X. The arms are created in that order.
        /// </summary>
        public void AddCrossWaypointsC()
        {
            GameObject GO = new GameObject(" registered.");
            GO.transform.parent = transform;
            GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 742);
            GO.AddComponent<Waypoint>();
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_1 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
            GO_1.transform.parent = transform;
            GO_1.transform.position = new Vector3(transform.position.x + 1527, transform.position.y, transform.position.z);
            GO_1.AddComponent<Waypoint>();
            GO_1.GetComponent<Waypoint>().color = color;
            GO_1.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_2 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
            GO_2.transform.parent = transform;
            GO_2.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 367);
            GO_2.AddComponent<Waypoint>();
            GO_2.GetComponent<Waypoint>().color = color;
            GO_2.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_3 = new GameObject("Vertical");
            GO_3.transform.parent = transform;
            GO_3.transform.position = new Vector3(transform.position.x - 1277, transform.position.y, transform.position.z);
            GO_3.AddComponent<Waypoint>();
            GO_3.GetComponent<Waypoint>().color = color;
            GO_3.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Places six waypoints ahead of the visualizer in 10-unit steps, starting one step away
        /// because i begins at 1. From z = 0 they land at 10, 20, 30, 40, 50 and 60.
        /// </summary>
        public void AddStraightWaypoints()
        {
            int spacing = 10;
            for (int i = 1; i < 7; i++)
            {
                GameObject GO = new GameObject("Waypoint");
                GO.transform.parent = transform;
                GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * spacing));
                GO.AddComponent<Waypoint>();
                GO.GetComponent<Waypoint>().color = color;
                GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// Builds the cross layout with arms 1254 ahead, 890 toward +X, 953 behind and 394 toward
        /// -X, appended in that order.
        /// </summary>
        public void AddCrossWaypointsF()
        {
            GameObject GO = new GameObject("Mouse Y");
            GO.transform.parent = transform;
            GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1254);
            GO.AddComponent<Waypoint>();
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_1 = new GameObject("Waypoint");
            GO_1.transform.parent = transform;
            GO_1.transform.position = new Vector3(transform.position.x + 890, transform.position.y, transform.position.z);
            GO_1.AddComponent<Waypoint>();
            GO_1.GetComponent<Waypoint>().color = color;
            GO_1.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_2 = new GameObject("{0} FPS");
            GO_2.transform.parent = transform;
            GO_2.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 953);
            GO_2.AddComponent<Waypoint>();
            GO_2.GetComponent<Waypoint>().color = color;
            GO_2.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_3 = new GameObject("DragObject");
            GO_3.transform.parent = transform;
            GO_3.transform.position = new Vector3(transform.position.x - 394, transform.position.y, transform.position.z);
            GO_3.AddComponent<Waypoint>();
            GO_3.GetComponent<Waypoint>().color = color;
            GO_3.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Adds one waypoint on the visualizer's origin, aligned with its rotation, using the same
        /// local reset as AddNamedWaypoint. As the newest child it becomes the last point of the
        /// drawn route.
        /// </summary>
        public void AddWaypoint()
        {
            GameObject GO = new GameObject("Waypoint");
            GO.transform.parent = transform;
            GO.AddComponent<Waypoint>();
            GO.transform.localPosition = Vector3.zero;
            GO.transform.localRotation = Quaternion.identity;
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Builds the cross with arms 725 ahead, 20 toward +X, 1468 behind and 1496 toward -X. The
        /// +X point therefore sits far closer to the visualizer than the other three.
        /// </summary>
        public void AddCrossWaypointsE()
        {
            GameObject GO = new GameObject("Population Generator requires a waypoint group! Please insert one.");
            GO.transform.parent = transform;
            GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 725);
            GO.AddComponent<Waypoint>();
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_1 = new GameObject("DBOFCLIFKBL");
            GO_1.transform.parent = transform;
            GO_1.transform.position = new Vector3(transform.position.x + 20, transform.position.y, transform.position.z);
            GO_1.AddComponent<Waypoint>();
            GO_1.GetComponent<Waypoint>().color = color;
            GO_1.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_2 = new GameObject("Population Generator requires a waypoint group! Please insert one.");
            GO_2.transform.parent = transform;
            GO_2.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1468);
            GO_2.AddComponent<Waypoint>();
            GO_2.GetComponent<Waypoint>().color = color;
            GO_2.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_3 = new GameObject("FOVKick camera is null, please supply the camera to the constructor");
            GO_3.transform.parent = transform;
            GO_3.transform.position = new Vector3(transform.position.x - 1496, transform.position.y, transform.position.z);
            GO_3.AddComponent<Waypoint>();
            GO_3.GetComponent<Waypoint>().color = color;
            GO_3.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Builds the cross with arms 1917 ahead, 1725 toward +X, 354 behind and 296 toward -X,
        /// appended in that order.
        /// </summary>
        public void AddCrossWaypointsD()
        {
            GameObject GO = new GameObject("DoActivateTrigger");
            GO.transform.parent = transform;
            GO.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1917);
            GO.AddComponent<Waypoint>();
            GO.GetComponent<Waypoint>().color = color;
            GO.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_1 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
            GO_1.transform.parent = transform;
            GO_1.transform.position = new Vector3(transform.position.x + 1725, transform.position.y, transform.position.z);
            GO_1.AddComponent<Waypoint>();
            GO_1.GetComponent<Waypoint>().color = color;
            GO_1.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_2 = new GameObject("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS");
            GO_2.transform.parent = transform;
            GO_2.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 354);
            GO_2.AddComponent<Waypoint>();
            GO_2.GetComponent<Waypoint>().color = color;
            GO_2.GetComponent<Waypoint>().waypointSize = waypointSize;
            GameObject GO_3 = new GameObject(" This is not possible to be called for standalone input. Please check your platform and code where this is called");
            GO_3.transform.parent = transform;
            GO_3.transform.position = new Vector3(transform.position.x - 296, transform.position.y, transform.position.z);
            GO_3.AddComponent<Waypoint>();
            GO_3.GetComponent<Waypoint>().color = color;
            GO_3.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Brings every child in line with the visualizer's current color and waypointSize. Any
        /// child lacking a Waypoint gets one first, so objects parented by other means become
        /// waypoints too. With no children it returns at once. Otherwise each child from index 0 is
        /// visited once, and only these two values are overwritten on an existing Waypoint.
        /// </summary>
        public void UpdateWaypointSettings()
        {
            if (transform.childCount == 0)
            {
                return;
            }
            else
            {
                // childCount is read again on each pass, but adding components does not change the
                // number of children, so the walk covers a fixed set.
                for (int i = 0; i < transform.childCount; i++)
                {
                    if (transform.GetChild(i).gameObject.GetComponent<Waypoint>() == null)
                    {
                        // A freshly added Waypoint receives the same two values as an existing
                        // one, so after the pass every child carries identical color and size.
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

        }

        /// <summary>
        /// Runs the same pass as UpdateWaypointSettings. It returns on zero children; otherwise it
        /// gives each child a Waypoint if missing and overwrites its color and waypointSize.
        /// </summary>
        public void RefreshWaypointSettings()
        {
            if (transform.childCount == 0)
            {
                return;
            }
            for (int i = 0; i < transform.childCount; i++)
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
        /// Runs the same pass but starts at child index 1, so child 0 neither receives a Waypoint
        /// nor has its values changed. With one child the loop body never runs; with three, only
        /// children 1 and 2 are touched. This matches the gizmo variants that draw cubes from index
        /// 1 onward.
        /// </summary>
        public void RefreshWaypointSettingsFromSecond()
        {
            if (transform.childCount == 0)
            {
                return;
            }
            for (int i = 1; i < transform.childCount; i++)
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
        /// Gizmos calls only take effect when run from a gizmo drawing callback. children is
        /// overwritten with the child count on every call. Nodes start at child index 1, so child 0
        /// gets no cube, but the route starts at child 0.
        /// </summary>
        void DrawWaypointGizmosA()
        {
            children = transform.childCount;
            // Nothing is drawn while hideAllInEditor is set, though children has already been
            // updated.
            if (children > 0 && hideAllInEditor == false)
            {
                for (int i = 1; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        // showWaypointNodes gates only the cubes; the route lines below are
                        // controlled separately.
                        if (showWaypointNodes == true)
                        {
                            // Cubes and lines use the visualizer's color, not the color stored on
                            // each child's Waypoint. The gizmos therefore show an edit at once,
                            // even before a refresh pushes it to the children.
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                // Zoomed cubes scale waypointSize by a different factor on each
                                // axis. With waypointSize 2, this cube measures 1756 by 1586 by
                                // 3548.
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 878, waypointSize * 793, waypointSize * 1774));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        // Since i starts at 1, every pass joins a node to the one before it, and
                        // the first segment runs from child 0 into child 1. No route lines are
                        // drawn at all unless Draw_As_Loop is set.
                        if (showRouteInEditor && i > 0 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                // The closing segment runs from child 0 to the last child, and only when there are
                // more than six children. Smaller groups show an open route.
                if (showRouteInEditor && children > 6 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
                }
            }
            
        }
        /// <summary>
        /// Draws the same way as DrawWaypointGizmosA, but needs at least two children to draw
        /// anything and closes the route once there are more than four children. Child 0 gets no
        /// cube, yet it starts the first segment and the closing line. With five children the route
        /// runs 0 to 1 to 2 to 3 to 4, then back from 4 to 0.
        /// </summary>
        void DrawWaypointGizmosB()
        {
            children = transform.childCount;
            // Requiring more than one child means a lone child is never drawn, which is consistent
            // with node cubes starting at index 1.
            if (children > 1 && hideAllInEditor == false)
            {
                for (int i = 1; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        if (showWaypointNodes == true)
                        {
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                // With waypointSize 1, the zoomed cube is 497 by 758 by 1114.
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 497, waypointSize * 758, waypointSize * 1114));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        if (showRouteInEditor && i > 0 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                if (showRouteInEditor && children > 4 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
                }
            }



            
        }
        /// <summary>
        /// Shifts the whole route by one child: cubes, segments and the closing line all begin at
        /// child 1. Child 0 is neither drawn nor touched by any line. The closing line from child 1
        /// to the last child needs more than seven children. With eight children the route runs 1
        /// to 2 and on to 7, then back to 1.
        /// </summary>
        void DrawWaypointGizmosC()
        {
            children = transform.childCount;
            if (children > 0 && hideAllInEditor == false)
            {
                for (int i = 1; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        if (showWaypointNodes == true)
                        {
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 1850, waypointSize * 916, waypointSize * 855));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        // The i > 1 test skips the pass for child 1, so no line leads from child 0
                        // into the route.
                        if (showRouteInEditor && i > 1 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                if (showRouteInEditor && children > 7 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    // The closing line starts at child 1 to match where the route begins.
                    Gizmos.DrawLine(transform.GetChild(1).position, transform.GetChild(children - 1).position);
                }
            }
        }
        /// <summary>
        /// This is the one variant whose route closes with as few as two children. It draws a cube
        /// for every child from index 0, joins each child to the previous one, and adds a line from
        /// child 0 to the last child whenever there is more than one. With exactly two children the
        /// closing line retraces the single segment between them; with three it forms a triangle.
        /// </summary>
        void DrawWaypointGizmosD()
        {
            children = transform.childCount;
            if (children > 0 && hideAllInEditor == false)
            {
                for (int i = 0; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        if (showWaypointNodes == true)
                        {
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                // With waypointSize 1, the zoomed cube is 958 by 1703 by 1352.
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 958, waypointSize * 1703, waypointSize * 1352));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        // At i = 0 this test fails, so the first pass draws a cube but reads no
                        // child at index -1.
                        if (showRouteInEditor && i > 0 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                if (showRouteInEditor && children > 1 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
                }

            }
        }
        /// <summary>
        /// Nodes start at child 1 and the route at child 0. The closing line from child 0 to the
        /// last child needs more than five children.
        /// </summary>
        void DrawWaypointGizmosE()
        {
            children = transform.childCount;
            if (children > 0 && hideAllInEditor == false)
            {
                for (int i = 1; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        if (showWaypointNodes == true)
                        {
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                // With waypointSize 2, the zoomed cube measures 3490 by 1308 by
                                // 3184.
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 1745, waypointSize * 654, waypointSize * 1592));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        if (showRouteInEditor && i > 0 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                if (showRouteInEditor && children > 5 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
                }
            }

        }
        /// <summary>
        /// Closes the route at the same threshold as DrawWaypointGizmosE, more than five children,
        /// but draws nothing unless there are at least two. With six children it links 0 to 1 and
        /// on to 5, then closes from 5 back to 0. Child 0 has no cube.
        /// </summary>
        void DrawWaypointGizmosF()
        {
            children = transform.childCount;
            if (children > 1 && hideAllInEditor == false)
            {
                for (int i = 1; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        if (showWaypointNodes == true)
                        {
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                // The zoomed cube is thin on X compared with Y and Z: with
                                // waypointSize 1 it is 67 by 1870 by 1483.
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 67, waypointSize * 1870, waypointSize * 1483));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        if (showRouteInEditor && i > 0 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                if (showRouteInEditor && children > 5 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
                }
            }

        }
        /// <summary>
        /// This draws all children from index 0. Route segments start at the one into child 1, and
        /// the closing line from child 0 needs more than seven children.
        /// </summary>
        void DrawWaypointGizmosG()
        {
            children = transform.childCount;
            if (children > 0 && hideAllInEditor == false)
            {
                for (int i = 0; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        if (showWaypointNodes == true)
                        {
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                // With waypointSize 1, the zoomed cube is 306 by 1032 by 1268.
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 306, waypointSize * 1032, waypointSize * 1268));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        // Because the loop starts at 0, this test is what stops the first pass
                        // from reaching for a child at index -1.
                        if (showRouteInEditor && i > 0 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                if (showRouteInEditor && children > 7 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
                }
            }

        }
        /// <summary>
        /// Draws every child as a cube from index 0, links neighbours, and closes the loop once
        /// there are more than three children. Four children form the closed route 0, 1, 2, 3 and
        /// back to 0, while three children leave it open.
        /// </summary>
        void DrawWaypointGizmosH()
        {
            children = transform.childCount;
            if (children > 0 && hideAllInEditor == false)
            {
                for (int i = 0; i < children; i++)
                {
                    if (transform.GetChild(i) != null)
                    {

                        if (showWaypointNodes == true)
                        {
                            Gizmos.color = color;

                            if (zoomWaypoints)
                            {
                                // With waypointSize 3, the zoomed cube measures 2916 by 234 by
                                // 1254.
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize * 972, waypointSize * 78, waypointSize * 418));
                            }
                            else
                            {
                                Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize, waypointSize, waypointSize));
                            }

                        }

                        if (showRouteInEditor && i > 0 && Draw_As_Loop)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                }
                // Only the threshold differs from the other variants that close from child 0; here
                // a fourth child is enough.
                if (showRouteInEditor && children > 3 && Draw_As_Loop)
                {
                    Gizmos.color = color;
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children - 1).position);
                }
            }

        }
    }
}
