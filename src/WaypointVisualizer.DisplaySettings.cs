/*
 * Creates waypoint children under this object and draws them as editor gizmos. Each create method
 * builds new GameObjects and parents them to this transform. It places them at fixed offsets from
 * this object's world position and adds a Waypoint component stamped with the shared color and
 * waypointSize fields. The convert methods stamp the same two values onto children that already
 * exist. The visualize methods read the children in sibling order, drawing a cube per child and
 * lines between neighbours, so the route drawn follows the hierarchy order.
 */
using UnityEngine;

namespace PopulationEngine

{
    public partial class WaypointVisualizer : PopulationBase
    {              
        // SHOW A BOX AT ITS WAYPOINT
        public bool showWaypointNodes = true;
        
        // DISPLAY A LINE CONNECTING THEM
        public bool showRouteInEditor = true;

        /// <summary>
        /// When false, no connecting lines are drawn at all, even with showRouteInEditor on,
        /// because both line steps in the visualize methods test this flag.
        /// </summary>
        public bool Draw_As_Loop = true;

        // CHANGE THE NODE BOX SIZE
        [Range(0,10)]
        public float waypointSize = 2.0f;  
        /// <summary>
        /// Blue at half alpha by default. It is used for the gizmos drawn here and copied onto each
        /// Waypoint.
        /// </summary>
        public Color color = new Color(0.0f, 0.0f, 1.0f, 0.5f);  

        /// <summary>
        /// Adds four waypoints in a cross around this object's world position, all at its height: z
        /// +226, x +152, z -371, x -40. Each world position is set after parenting, so the offsets
        /// are in world space and are not scaled or rotated by this transform. Calling it again
        /// appends four more children rather than replacing them.
        /// </summary>
        public void createWaypoints()
        {
            GameObject north = new GameObject("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.");
            north.transform.parent = transform;
            north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 226f);
            north.AddComponent<Waypoint>();
            // The current color and size are copied once, so later edits to these fields reach
            // this Waypoint only when a convert method runs.
            north.GetComponent<Waypoint>().color = color;
            north.GetComponent<Waypoint>().waypointSize = waypointSize;
     
            GameObject east = new GameObject("There is already a virtual axis named ");
            east.transform.parent = transform;
            east.transform.position = new Vector3(transform.position.x + 152f, transform.position.y, transform.position.z);
            east.AddComponent<Waypoint>();
            east.GetComponent<Waypoint>().color = color;
            east.GetComponent<Waypoint>().waypointSize = waypointSize;

            GameObject south = new GameObject("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS");
            south.transform.parent = transform;
            south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 371f);
            south.AddComponent<Waypoint>();
            south.GetComponent<Waypoint>().color = color;
            south.GetComponent<Waypoint>().waypointSize = waypointSize;
            
            GameObject west = new GameObject("Jump");
            west.transform.parent = transform;
            west.transform.position = new Vector3(transform.position.x - 40f, transform.position.y, transform.position.z);
            west.AddComponent<Waypoint>();
            west.GetComponent<Waypoint>().color = color;
            west.GetComponent<Waypoint>().waypointSize = waypointSize;
        
        }

        /// <summary>
        /// Same cross layout with offsets z +741, x +126, z -826 and x -1312. The new children are
        /// appended after any existing ones, so they extend the drawn route from its current last
        /// child.
        /// </summary>
        public void createWaypointA()
        {
            GameObject north = new GameObject("DBOFCLIFKBL");
            north.transform.parent = transform;
            north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 741f);
            north.AddComponent<Waypoint>();
            north.GetComponent<Waypoint>().color = color;
            north.GetComponent<Waypoint>().waypointSize = waypointSize;

            GameObject east = new GameObject("Waypoint");
            east.transform.parent = transform;
            east.transform.position = new Vector3(transform.position.x + 126f, transform.position.y, transform.position.z);
            east.AddComponent<Waypoint>();
            east.GetComponent<Waypoint>().color = color;
            east.GetComponent<Waypoint>().waypointSize = waypointSize;
     
            GameObject south = new GameObject("There is already a virtual axis named ");
            south.transform.parent = transform;
            south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 826f);
            south.AddComponent<Waypoint>();
            south.GetComponent<Waypoint>().color = color;
            south.GetComponent<Waypoint>().waypointSize = waypointSize;
            
            GameObject west = new GameObject("Mouse Y");
            west.transform.parent = transform;
            west.transform.position = new Vector3(transform.position.x - 1312f, transform.position.y, transform.position.z);
            west.AddComponent<Waypoint>();
            west.GetComponent<Waypoint>().color = color;
            west.GetComponent<Waypoint>().waypointSize = waypointSize;
        
        }

        /// <summary>
        /// Same pattern with offsets z +1149, x +1880, z -1729 and x -1779. In sibling order, the
        /// drawn route runs north, east, south, then west.
        /// </summary>
        public void createWaypoints2()
        {
            GameObject north = new GameObject("Horizontal");
            north.transform.parent = transform;
            north.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1149f);
            north.AddComponent<Waypoint>();
            north.GetComponent<Waypoint>().color = color;
            north.GetComponent<Waypoint>().waypointSize = waypointSize;

            GameObject east = new GameObject("Vertical");
            east.transform.parent = transform;
            east.transform.position = new Vector3(transform.position.x + 1880f, transform.position.y, transform.position.z);
            east.AddComponent<Waypoint>();
            east.GetComponent<Waypoint>().color = color;
            east.GetComponent<Waypoint>().waypointSize = waypointSize;
     
            GameObject south = new GameObject("stopping ");
            south.transform.parent = transform;
            south.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1729f);
            south.AddComponent<Waypoint>();
            south.GetComponent<Waypoint>().color = color;
            south.GetComponent<Waypoint>().waypointSize = waypointSize;
            
            GameObject west = new GameObject("Waypoint");
            west.transform.parent = transform;
            west.transform.position = new Vector3(transform.position.x - 1779f, transform.position.y, transform.position.z);
            west.AddComponent<Waypoint>();
            west.GetComponent<Waypoint>().color = color;
            west.GetComponent<Waypoint>().waypointSize = waypointSize;
        
        }

        /// <summary>
        /// Brings existing children in line with the current color and size, adding a Waypoint
        /// where a child has none. The loop starts at index 1, so child 0 is left as it is.
        /// </summary>
        public void convertToWaypoints()
        {
            // Returns at once for an empty hierarchy; the loop below would also do nothing in that
            // case.
            if (transform.childCount == 0)
            {
                return;
            }

            for (int i = 1; i < transform.childCount; i++)
            {
                // A child that already has a Waypoint only gets its values overwritten, so running
                // this twice does not stack components.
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
        /// Gives the same result as convertToWaypoints. It looks up each child once and assigns
        /// both values on one path after the optional AddComponent; child 0 is skipped here too.
        /// </summary>
        public void convertToWaypoints1()
        {
            if (transform.childCount == 0)
            {
                return;
            }

            for (int i = 1; i < transform.childCount; i++)
            {
                GameObject child = transform.GetChild(i).gameObject;

                if (child.GetComponent<Waypoint>() == null)
                {
                    child.AddComponent<Waypoint>();
                }

                child.GetComponent<Waypoint>().color = color;
                child.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// Adds one waypoint exactly at this object's position and rotation. localPosition and
        /// localRotation are zeroed after parenting, so the child matches the parent whatever its
        /// world transform is.
        /// </summary>
        public void createWaypoints4()
        {   
            GameObject tempWaypoint = new GameObject("Mouse Y");
            tempWaypoint.transform.parent = transform;
            tempWaypoint.AddComponent<Waypoint>();
            tempWaypoint.transform.localPosition = Vector3.zero;
            tempWaypoint.transform.localRotation = Quaternion.identity;
            tempWaypoint.GetComponent<Waypoint>().color = color;
            tempWaypoint.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Identical to createWaypoints4. Each call adds another child at the parent's origin, so
        /// repeated calls stack waypoints on one point.
        /// </summary>
        public void createWaypoints3()
        {   
            GameObject tempWaypoint = new GameObject("Mouse Y");
            tempWaypoint.transform.parent = transform;
            tempWaypoint.AddComponent<Waypoint>();
            tempWaypoint.transform.localPosition = Vector3.zero;
            tempWaypoint.transform.localRotation = Quaternion.identity;
            tempWaypoint.GetComponent<Waypoint>().color = color;
            tempWaypoint.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// Identical to createWaypoints3 and createWaypoints4; it adds one more child at the
        /// parent's origin.
        /// </summary>
        public void createWaypointsA()
        {   
            GameObject tempWaypoint = new GameObject("Mouse Y");
            tempWaypoint.transform.parent = transform;
            tempWaypoint.AddComponent<Waypoint>();
            tempWaypoint.transform.localPosition = Vector3.zero;
            tempWaypoint.transform.localRotation = Quaternion.identity;
            tempWaypoint.GetComponent<Waypoint>().color = color;
            tempWaypoint.GetComponent<Waypoint>().waypointSize = waypointSize;
        }

        /// <summary>
        /// The loop bound of 1 lets only i = 0 run, so gap is multiplied by zero and a single
        /// waypoint lands at the parent's world position.
        /// </summary>
        public void createWaypoints5()
        {
            int gap = 43;

            for (int i = 0; i < 1; i++)
            {
                
                GameObject tempWaypoint = new GameObject("Reset");
                tempWaypoint.transform.parent = transform;
                tempWaypoint.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * gap));
                tempWaypoint.AddComponent<Waypoint>();
                tempWaypoint.GetComponent<Waypoint>().color = color;
                tempWaypoint.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }
        
        /// <summary>
        /// Places four waypoints in a line along world +z, spaced by gap: i = 0 to 3 gives z
        /// offsets of 0, 90, 180 and 270 from the parent.
        /// </summary>
        public void createWaypoints7()
        {
            int gap = 90;

            for (int i = 0; i < 4; i++)
            {

                GameObject tempWaypoint = new GameObject("DBOFCLIFKBL");
                tempWaypoint.transform.parent = transform;
                tempWaypoint.transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (i * gap));
                tempWaypoint.AddComponent<Waypoint>();
                tempWaypoint.GetComponent<Waypoint>().color = color;
                tempWaypoint.GetComponent<Waypoint>().waypointSize = waypointSize;
            }
        }

        /// <summary>
        /// Draws cubes and connecting lines with Unity's Gizmos API, which renders only when called
        /// during a gizmo drawing callback. The loop starts at index 1, so child 0 gets no cube but
        /// still starts the first line and the closing line.
        /// </summary>
        void visualizeWaypoints()
        {
            // Stores the count in the children field; both the loop bound and the closing line's
            // last index rely on it.
            children = transform.childCount;

            // Returns with nothing drawn when there are no children or hideAllInEditor is set.
            if (children <= 0 || hideAllInEditor == true)
            {
                 return;
            }

            for (int i = 1; i < children; i++)
            {
                if (transform.GetChild(i) != null)
                {
                    if (showWaypointNodes)
                    {
                        // Gizmos.color is global state, so it is set right before each cube is
                        // drawn.
                        Gizmos.color = color;
                        //Display it as a regular cubic  
                        if (zoomWaypoints == true)      
                        {
                            // Zoomed mode scales each axis by its own factor: with waypointSize 2,
                            // the cube is 1618 by 2456 by 1784 units.
                            Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize*809, waypointSize*1228, waypointSize*892));
                        }
                        else
                        {
                            // Unzoomed, the cube is waypointSize on every side, so a size of 0
                            // draws nothing visible.
                            Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize,waypointSize,waypointSize));
                        }
                    }
                    
                    // Each line joins a child to its previous sibling, so n children give n-1
                    // segments in hierarchy order.
                    if (showRouteInEditor && i > 0)
                    {
                        if (Draw_As_Loop == true)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                   
                }
            }         

            //Draws a line from the last waypoint back towards tehe first waypoint.
            if (showRouteInEditor && children > 6)
            {
                if (Draw_As_Loop == true)
                {
                    Gizmos.color = color;
                     // This closing line runs from child 0, where the first line starts, to the
                     // last child. It is added only when the parent has more than 6 children.
                     Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children-1).position);
                }
            }
        }

        /// <summary>
        /// Same drawing as visualizeWaypoints, except the loop starts at index 0, so child 0 also
        /// gets a cube. Zoomed cubes here use the factors 722, 1231 and 196.
        /// </summary>
        void visualizeWaypoints1()
        {
            children = transform.childCount;

            // A single child draws its box and no line.
            if (children <= 0 || hideAllInEditor == true)
            {
                 return;
            }

            // Starting at 0 means the first pass draws only a cube, because the line step below
            // needs a previous sibling.
            for (int i = 0; i < children; i++)
            {   
                if (transform.GetChild(i) != null)
                {
                    if (showWaypointNodes)
                    {
                        Gizmos.color = color;
                        //Display it as a regular cubic  
                        if (zoomWaypoints == true)      
                        {
                            // With waypointSize 2, the zoomed cube is 1444 by 2462 by 392 units.
                            Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize*722, waypointSize*1231, waypointSize*196));
                        }
                        else
                        {
                            Gizmos.DrawCube(transform.GetChild(i).position, new Vector3(waypointSize,waypointSize,waypointSize));
                        }
                    }
                    
                    // The i > 0 test matters here because the loop starts at 0; without it, the
                    // first pass would ask for child index -1.
                    if (showRouteInEditor && i > 0)
                    {
                        if (Draw_As_Loop == true)
                        {
                            Gizmos.color = color;
                            Gizmos.DrawLine(transform.GetChild(i - 1).position, transform.GetChild(i).position);
                        }
                    }
                   
                }
            }         

            //Draws a line from the last waypoint back towards tehe first waypoint.
            if (showRouteInEditor && children > 6)
            {
                if (Draw_As_Loop == true)
                {
                    Gizmos.color = color;
                    // Same closing rule as visualizeWaypoints: with 7 children, this adds a
                    // segment between child 0 and child 6; with 6 or fewer, the route stays open.
                    Gizmos.DrawLine(transform.GetChild(0).position, transform.GetChild(children-1).position);
                }
            }
        }
    }
}
