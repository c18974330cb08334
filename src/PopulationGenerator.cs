using UnityEngine;

namespace PopulationEngine {
	[AddComponentMenu("POPULATION ENGINE/Population Generator")]
	public class PopulationGenerator : PopulationBase 
	{
		[Header("---------- SPAWN SETTINGS ----------")]
		public GameObject[] objectsToSpawn;
		private GameObject prefabToSpawn;
		public SpawnAreaType areaType = SpawnAreaType.SpawnAtGenerator;//Treat this as centre with radius

		public float spawnRadius = 3.0f;	
		public int totalToSpawn = 5;
		[Header("Place objects under this Parent?")]
		public bool useSpawnerParent = true;
		[Header("Spawn Forever? (Overrides total to spawn)")]
		public bool spawnForever = false;//Override spawn limit

        [Header("---------- WAYPOINT ROUTE ----------")]
        public Transform waypointGroup;

		[Header("Waypoint Path Type")]
		public WaypointRouteType routeType = WaypointRouteType.GoThruRouteLoop;//how to go thru WPs

        [Header("If using Custom Height")]
		public float customHeight = 0.0f;

		//Settings for runtime usage of script
		[Header("---------- RUNTIME SETTINGS ----------")]
		public bool runtimeEnabled = true;
		public RuntimeMethod runtimeMethod = RuntimeMethod.Timed;
		[Header("Seconds to wait before next spawn?")]
		[Header("---------- IF USING TIMED SPAWNING ----------")]
		[Range(0.0f, 999.0f)] public float spawnWaitTime = 0.8f;
		[Header("---------- OBJECT HEIGHT POSITION ----------")]

		public YPos yPosition = YPos.UseSpawnerHeight;//how to pos y or vertical height

		//Variables to manage waves in engine
		[Header("---------- WAVE MANAGEMENT (only if Timed) ----------")]
		public bool manageWaves = false;
		public int maxConcurrentNPC = 5;

		//For formations. Only affects object spawn 
		[Header("---------- FORMATIONS ----------")]
		public XorZFormation formationType = XorZFormation.Random;

		//Behaviour of the spawned pool of npc.
		[Range(0f, 100f)] GameObject[] spawnWaveArray;
		bool[] aliveWaveMemberArray;
		[HideInInspector] public int spawnsDestroyed = 0;

        [Header("---------- PROBABILITY SETTINGS (runtime only) ----------")]
        public bool useProbability = false;
		
		[Header("---------- PROXIMITY CHECK ----------")]
		public bool proximityEnabled = true;
        [Range(0.0f, 60.0f)] public float proximityDistance = 2.0f;

        [Header("---------- OBSTACLE AWARENESS PLACEMENTS ----------")]
        public bool awarenessEnabled = false;

		[Header("% Chance to Activate")]
		public int chance = 100;

		[Range(2.0f, 100.0f)] public float elevationLevel = 10.0f;
		public string[] spawnOnTags;

		[Header("---------- TRIGGERS (if using Triggers) ----------")]
		public string[] triggerTags;

		[Header("EDITOR SETTINGS")]
		public Color radialColor = Color.blue;//editor spawning visual colour
 
		//Calculation to auto focus others spawned by engine
		[Header("---------- AUTO-FOCUS SETTINGS ----------")]
		public FocusType focusType = FocusType.DoNotFocus;
		public string focusTag;
		public GameObject[] focusObjects;

		//Debug
		[Header("RUNTIME DEBUG USE")] public int totalSpawned = 0;

		int prefabArrayCount; //count of prefabs to spawn to save on performance. 

		int initialWaypointIndex = 0;

		//SCENE VIEW
		void OnDrawGizmos() 
		{
			Gizmos.color = radialColor;
			// The sphere is drawn only for spawns around the generator. Waypoint spawns centre on
			// each waypoint instead.
			if (areaType != SpawnAreaType.SpawnAtGenerator)
				return;
			Gizmos.DrawWireSphere(transform.position, spawnRadius);
		}

		//Usefull properties

		//Gets the waypoint position vector that the current index points to
		public Vector3 GetCurrentWaypointPosition(int index)
		{
			//ensure no clash takes place
			if (index >= waypointGroup.childCount || index < 0)
				return Vector3.zero;
			
			//return the vector3 position of the waypoint.
			return waypointGroup.GetChild (index).position;
		}

		public int GetNextWaypointIndex(int index)
		{
			int value = 0;

			//Debug
			if (waypointGroup == null || waypointGroup.childCount == 0) {
				Debug.Log ("Population Generator requires a waypoint group! Please insert one.");
				return 0;
			}
			switch (routeType) 
			{
				case WaypointRouteType.GoThruRouteLoop:
					// Loops wrap to 0 after the last child. With 4 waypoints, index 3 gives 0.
					if (index + 1 >= waypointGroup.childCount) 
					{
						index = 0;

					}
					else
					{
						index++;
					}
					value = index;
					break;
				case WaypointRouteType.GoThruRouteOnce:
					//just go one time and stay at our last destination. 
					index += 1;
					value = index;

					break;
				case WaypointRouteType.GoRandomWaypoint:
					value = Random.Range (0, waypointGroup.childCount);
					break;
			}	
			return value;//return the new index of the new waypoint.
		}


		public void ManualGeneration() {
			Debug.Log("[POPULATION ENGINE]: Generating objects in SCENE VIEW. Please Wait...");

			if (objectsToSpawn != null && objectsToSpawn.Length > 0) {
				for (int i=0; i<totalToSpawn; i++) {
					ManualWork ();
				} 
			} else {//no object inside population of types
				Debug.Log ("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
			}
			//---------------------------------------------

			Debug.Log("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.");
		}//end meth


		//TRIGGERS AND EXTERNAL CONTROLS START HERE
		public void StartGeneratingTimed() {
			runtimeMethod = RuntimeMethod.Timed;
			StartSpawning();//using a timer to control population
		}
		public void StartGeneratingInstant() {
			runtimeMethod = RuntimeMethod.Instant;
			StartSpawning ();
		}


		void ManualWork() 
		{
			prefabToSpawn = objectsToSpawn[Random.Range(0, objectsToSpawn.Length)];
			Vector3 myRandomPosition = RandomPointCoordinates ();
			bool cSpawn = false;
			bool oSpawn = false;
			if (proximityEnabled) {
				// Up to 10 tries for a free spot. The obstacle loop below checks spacing again
				// whenever it moves the point.
				for (int x = 0; x < 10; x++) {
					if (!IsSpaceFree (myRandomPosition)) {
						myRandomPosition = RandomPointCoordinates();
					} else {
						cSpawn = true;
						break;
					}
				}
			} else {
				cSpawn = true;
			}
			if (awarenessEnabled) {
				for (int x = 0; x < 10; x++) {
					if (!IsObstacleAware (myRandomPosition) || (proximityEnabled && !IsSpaceFree (myRandomPosition))) {
						myRandomPosition = RandomPointCoordinates();
					} else {
						oSpawn = true;
						break;
					}
				}
			} else {
				oSpawn = true;
			}
			if (cSpawn) {
				if (oSpawn) {
					GameObject currentPrefab = Instantiate (prefabToSpawn, myRandomPosition, transform.rotation) as GameObject;

					if (useSpawnerParent) {
						currentPrefab.transform.parent = transform;
					}				

					// ManualWork is the same as the timed path, minus wave slots and counting, so
					// the two should be kept in step.
					if (currentPrefab.GetComponent<NPCEvents> () != null) {
						currentPrefab.GetComponent<NPCEvents> ().popGen = GetComponent<PopulationGenerator> ();
						//prevent the agent from the spawning point immediately. 
						if (areaType == SpawnAreaType.SpawnAtWaypoints) {
							currentPrefab.GetComponent<NPCEvents> ().initialWaypointIndex = initialWaypointIndex;
						}

						if (focusType != FocusType.DoNotFocus) {
							if (focusType == FocusType.FocusOnObjects) {
								currentPrefab.GetComponent<NPCEvents> ().SetFocusType (1);
								currentPrefab.GetComponent<NPCEvents> ().objectsToFocus = focusObjects;
							} else if (focusType == FocusType.FocusOnTags) {
								currentPrefab.GetComponent<NPCEvents> ().SetFocusType (2);
								currentPrefab.GetComponent<NPCEvents> ().tagToFocus = focusTag;
							}
						} else { 
							currentPrefab.GetComponent<NPCEvents> ().SetFocusType (0);
						} // end if focustype not  null

						//this is for activating the npc movement. 
						currentPrefab.GetComponent<NPCEvents> ().canMove = true;
					}
					return;
				}
			} // end cspawn
			Debug.Log ("[Population Engine] Could not spawn next NPC. Unable to find enough space to fit in.");
		}

		//CHECK FOR SPAWNING OVER OTHER SPAWNS

		bool IsSpaceFree(Vector3 mypos) {
			
			//offsets in a cross radiate from proximity distance.
			bool res = true;
			// Every probe starts spawnRadius above the point and casts down 2 * spawnRadius, so it
			// only sees things within spawnRadius above or below. With spawnRadius 3 and y 0, it
			// covers y from 3 down to -3.
			Vector3 probeOrigin = new Vector3 (mypos.x, mypos.y + spawnRadius, mypos.z);
			RaycastHit hit;
			// Each probe is cast on its own, so ground under the centre does not hide an NPC
			// beside it.
			if (Physics.Raycast (probeOrigin, -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x, probeOrigin.y, probeOrigin.z + proximityDistance), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x + proximityDistance, probeOrigin.y, probeOrigin.z + proximityDistance), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x - proximityDistance, probeOrigin.y, probeOrigin.z + proximityDistance), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x, probeOrigin.y, probeOrigin.z - proximityDistance), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x + proximityDistance, probeOrigin.y, probeOrigin.z - proximityDistance), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x - proximityDistance, probeOrigin.y, probeOrigin.z - proximityDistance), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x + proximityDistance, probeOrigin.y, probeOrigin.z), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			}
			if (Physics.Raycast (new Vector3 (probeOrigin.x - proximityDistance, probeOrigin.y, probeOrigin.z), -Vector3.up, out hit, spawnRadius * 2.0f)) {
				if (hit.transform.gameObject.GetComponent<NPCEvents> () != null) {
					res = false;
				}
			} 
				
			return res;
		}//end collidechk

		//check against obstacles in the map
		bool IsObstacleAware(Vector3 mypos) {
			bool res = false;
			RaycastHit hit;
			// The ray starts a fixed 10 units above the point but is only elevationLevel long.
			// With the minimum of 2, it only reaches surfaces between 10 and 8 units above the
			// point.
			if (Physics.Raycast (new Vector3 (mypos.x, mypos.y + 10.0f, mypos.z), -Vector3.up, out hit, elevationLevel)) {

				if (spawnOnTags == null || spawnOnTags.Length == 0) {
					Debug.Log ("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS");
					res = false;
				} else {

					// Matches the tag of the first collider hit. Tags are compared exactly and
					// case-sensitively, and one match is enough.
					foreach (string spawnTag in spawnOnTags) {
						if (hit.transform.gameObject.tag == spawnTag)
							res = true;
					}
				}
			}

			return res; 
		}

		//USING A TIMER === USE SPAWNRATE TO ACHIEVE A CONCURRENT SIMULTANEOUS SPAWNING EFFECT...
		void StartSpawning() {
			//set how much we want to generate
			if (prefabArrayCount > 0) {
				if (runtimeMethod == RuntimeMethod.Timed || runtimeMethod == RuntimeMethod.TriggerTimed) {
					// Every call adds another repeating schedule, so repeated trigger entries
					// spawn at several times the rate until the limit cancels them all.
					InvokeRepeating ("WithTimed", spawnWaitTime, spawnWaitTime);
				} else if (runtimeMethod == RuntimeMethod.Instant || runtimeMethod == RuntimeMethod.TriggerInstant) {
					for (int i = 0; i < totalToSpawn; i++) {
						WithTimed ();
					} 
				} 
			}
		}//end of StartSpawning

		void WithTimed() {
			bool canSpawn = false;
			int count = 0;
			if (manageWaves) {
				if (runtimeMethod == RuntimeMethod.Timed || runtimeMethod == RuntimeMethod.TriggerTimed) {
					// Scans every slot, so count ends at the last empty slot, not the first. An
					// NPC that has been destroyed reads as null under Unity's overloaded equality,
					// which frees its slot and counts it once in spawnsDestroyed.
					for (int x = 0; x < spawnWaveArray.Length; x++) {
						if (spawnWaveArray [x] == null) {
							// When no slot is empty, canSpawn stays false and this tick spawns
							// nothing. That keeps live wave members at or below maxConcurrentNPC.
							canSpawn = true;
							count = x;
							if (aliveWaveMemberArray [x] == true) {
								spawnsDestroyed++;
								aliveWaveMemberArray [x] = false;
							}
						}
					} 
				} else {
					canSpawn = true;
				}
			} else {
				canSpawn = true;
			}

			//Add % chance so each spawn has a certain chance. 
			if (useProbability) {
				// Random.Range(0,100) on ints returns 0 to 99. So chance is the percentage that
				// passes: with chance 100 a spawn always passes, and with chance 0 it never does.
				if (Random.Range(0,100) >= chance) {
					canSpawn = false;
				}
			}

			// A tick rejected by the wave or chance checks does not cancel the repeat. Only
			// reaching the total does.
			if ((prefabArrayCount > 0) && (canSpawn)) {
				//return only a random gameobject from the pool whenever it is called. 
				prefabToSpawn = objectsToSpawn [(Random.Range (0, prefabArrayCount))];
				//spawn forever overrides the total quantitative limits
				if (spawnForever || totalSpawned < totalToSpawn) {

					Vector3 myRandomPosition = RandomPointCoordinates();
					bool cSpawn = false;
					bool oSpawn = false;
					if (proximityEnabled) {
						for (int x = 0; x < 10; x++) {
							if (!IsSpaceFree (myRandomPosition)) {
								myRandomPosition = RandomPointCoordinates();
							} else {
								cSpawn = true;
								break;
							}
						}
					} else {
						cSpawn = true;
					}

					if (awarenessEnabled) {
						for (int x = 0; x < 10; x++) {
							if (!IsObstacleAware (myRandomPosition) || (proximityEnabled && !IsSpaceFree (myRandomPosition))) {
								myRandomPosition = RandomPointCoordinates();
							} else {
								oSpawn = true;
								break;
							}
						}
					} else {
						oSpawn = true;
					}

					// A failed placement returns before totalSpawned is incremented. In timed mode
					// the next tick tries again. In instant mode that spawn is lost.
					if (!cSpawn || !oSpawn) {
						return;
					}

					GameObject currentPrefab = Instantiate (prefabToSpawn, myRandomPosition, transform.rotation) as GameObject;
					if (useSpawnerParent) {
						currentPrefab.transform.parent = transform;
					}

					// Both arrays exist only when manageWaves was set at Start. count is valid
					// here because canSpawn in managed timed mode needs an empty slot.
					if (manageWaves && spawnWaveArray != null) {
						spawnWaveArray [count] = currentPrefab;
						aliveWaveMemberArray [count] = true;
					}

					if (currentPrefab.GetComponent<NPCEvents> () != null) {
						currentPrefab.GetComponent<NPCEvents> ().popGen = GetComponent<PopulationGenerator> ();
						//prevent the agent from the spawning point immediately. 
						if (areaType == SpawnAreaType.SpawnAtWaypoints) {
							currentPrefab.GetComponent<NPCEvents> ().initialWaypointIndex = initialWaypointIndex;
						}

						if (focusType != FocusType.DoNotFocus) {
							if (focusType == FocusType.FocusOnObjects) {
								currentPrefab.GetComponent<NPCEvents> ().SetFocusType (1);
								currentPrefab.GetComponent<NPCEvents> ().objectsToFocus = focusObjects;
							} else if (focusType == FocusType.FocusOnTags) {
								currentPrefab.GetComponent<NPCEvents> ().SetFocusType (2);
								currentPrefab.GetComponent<NPCEvents> ().tagToFocus = focusTag;
							}
						} else { 
							currentPrefab.GetComponent<NPCEvents> ().SetFocusType (0);
						} // end if focustype not  null

						//this is for activating the npc movement. 
						currentPrefab.GetComponent<NPCEvents> ().canMove = true;
					}

					//increment the amount of npc spawned
					totalSpawned++;

				//dont spawn anymore than we need to 
				} else {
					// Stops the timer once the limit is reached. With spawnForever it is never
					// reached, so the timer runs until stopped elsewhere.
					CancelInvoke("WithTimed");
				}
			}
		}


		void OnTriggerEnter(Collider hit) {
			// Trigger modes only. Start never begins spawning for these, so the first qualifying
			// object to enter starts it.
			if (runtimeMethod == RuntimeMethod.TriggerInstant || runtimeMethod == RuntimeMethod.TriggerTimed) {
				if (IsTriggerAware (hit.gameObject.tag)) {
					if (runtimeMethod == RuntimeMethod.TriggerTimed) {
						StartGeneratingTimed ();
					} else if (runtimeMethod == RuntimeMethod.TriggerInstant) {
						StartGeneratingInstant ();
					}
				}

			}
		}
		bool IsTriggerAware(string hitTag) {
			bool res = false;
			if (triggerTags != null && triggerTags.Length > 0) {
				foreach( string triggerTag in triggerTags )
				{
					if (hitTag == triggerTag)
						res = true;
				}
			} else  {
				return false;
			}
			return res;
		}


		void Start ()
		{ 	//inherit the actual amount of game objects we actually need to handle for triggers

			// Start reads this before anything else, so objectsToSpawn must be assigned. With an
			// empty array, StartSpawning spawns nothing.
			prefabArrayCount = objectsToSpawn.Length;

			if (runtimeEnabled) {
				if (runtimeMethod == RuntimeMethod.Instant || runtimeMethod == RuntimeMethod.Timed) {
					// Spawning begins before the wave arrays below are built. An Instant run with
					// manageWaves still works because it never touches those arrays.
					StartSpawning();
				}
				//control manually throught other scripts.
			}


			//intialise the tag arrays regardless of method. 

			if (manageWaves) {
				//Setup the tables of every single object spawned.
				spawnWaveArray = new GameObject[maxConcurrentNPC];
				aliveWaveMemberArray = new bool[maxConcurrentNPC];
				for (int count = 0; count < maxConcurrentNPC; count++) {
					aliveWaveMemberArray[count] = false;
				}
			}
		}//end start

		//CORE METHODS!!!!!!!!!!!!!
		Vector3 RandomPointCoordinates() {
			// The Random formation takes its offset from inside the sphere of spawnRadius that the
			// gizmo draws. SpawnOnX and SpawnOnZ draw each axis from -spawnRadius to spawnRadius.
			Vector3 sphereOffset = Random.insideUnitSphere * spawnRadius;

			Vector3 rand = new Vector3 ();
			float rand_x = Random.Range(-spawnRadius, spawnRadius)	;
			float rand_y = Random.Range(-spawnRadius, spawnRadius);
			float rand_z = Random.Range(-spawnRadius, spawnRadius)	;//radius dependent on vec
			if ((areaType == SpawnAreaType.SpawnAtGenerator)) {

				if (formationType == XorZFormation.Random) {
					rand = new Vector3 (transform.position.x + sphereOffset.x, transform.position.y + sphereOffset.y, transform.position.z + sphereOffset.z);
				} else if (formationType == XorZFormation.SpawnOnX) {
					rand = new Vector3 (transform.position.x + rand_x, transform.position.y + rand_y, transform.position.z);
				} else if (formationType == XorZFormation.SpawnOnZ) {
					rand = new Vector3 (transform.position.x, transform.position.y + rand_y, transform.position.z + rand_z);
				}


				// Only UseSpawnerHeight, UseCustomHeight and UseRaycastHeight replace y. Any other
				// YPos value keeps the random y offset from the formation step.
				if (yPosition == YPos.UseSpawnerHeight) {
					rand.y = transform.position.y;
				} else if (yPosition == YPos.UseCustomHeight) {
					rand.y = customHeight;
				} else {
					if (yPosition == YPos.UseRaycastHeight) {
						RaycastHit hit;
						// The ray starts spawnRadius above the candidate point. If it hits nothing
						// within 999 units, the random y is kept.
						if (Physics.Raycast (new Vector3 (rand.x, rand.y + spawnRadius, rand.z), -Vector3.up, out hit, 999.0f)) {
							rand.y = hit.point.y;
						}
					}
				}
			} else if ((areaType == SpawnAreaType.SpawnAtWaypoints)) {
				//get the number of waypoints and randomly choose a spawn area 
				int sel = Random.Range (0, waypointGroup.childCount);
				Transform wp = waypointGroup.GetChild (sel);
				// Stored on the generator, not returned, so a spawned NPC's starting waypoint is
				// whichever waypoint the last call picked. The retry loops call this again, so the
				// final pick is the one that counts.
				initialWaypointIndex = sel;
				if (formationType == XorZFormation.Random) {
					rand = new Vector3 (wp.position.x + sphereOffset.x, wp.position.y + sphereOffset.y, wp.position.z + sphereOffset.z);
				} else if (formationType == XorZFormation.SpawnOnX) {
					rand = new Vector3 (wp.position.x + rand_x, wp.position.y + rand_y, wp.position.z);
				} else if (formationType == XorZFormation.SpawnOnZ) {
					rand = new Vector3 (wp.position.x, wp.position.y + rand_y, wp.position.z + rand_z);
				}


				if (yPosition == YPos.UseSpawnerHeight) {
					rand.y = wp.position.y;
				} else if (yPosition == YPos.UseCustomHeight) {
					rand.y = customHeight;
				} else {
					if (yPosition == YPos.UseRaycastHeight) {
						//spawn randomly on a waypoint selection. 
						RaycastHit hit;
						if (Physics.Raycast (new Vector3 (rand.x, rand.y + spawnRadius, rand.z), -Vector3.up, out hit, 999.0f)) {
							rand.y = hit.point.y;
						}
					}
				}
				//------------
			}
			return rand;
		}//end of generate rvec3


		//CALLABLE METHODS START HERE
		public bool DoesRouteEnd(int index) {
			bool value = true;
			switch (routeType) {
				case WaypointRouteType.GoThruRouteLoop:
					// A looping route never ends while waypoints exist. Only a one-pass route
					// ends, once index reaches childCount.
					value = (waypointGroup.childCount <= 0);//returns true if generator has no waypoints
					break;
				case WaypointRouteType.GoThruRouteOnce:
					value = (index >= waypointGroup.childCount);// returns true if position is past total number of waypoints
					break;
				case WaypointRouteType.GoRandomWaypoint:
					value = (waypointGroup.childCount <= 0);
					break;
			}
			return value;
		}//any route left to take?

		//Gets the next waypoint position vector after the current index
		public Vector3 GetNextWaypointPosition(int index) {
			Vector3 retCalc;
			if (waypointGroup == null || waypointGroup.childCount == 0) {
				Debug.Log ("Population Generator requires a waypoint group! Please insert one.");
				return Vector3.zero;
			}
			switch (routeType) {
			case WaypointRouteType.GoThruRouteLoop:
				index++;
				if (index >= waypointGroup.childCount)
				{
					index = 0;
				}
				retCalc = waypointGroup.GetChild (index).position;
				break;

			case WaypointRouteType.GoThruRouteOnce:
				index++;
				// Past the last waypoint it returns Vector3.zero, which is also a valid world
				// position.
				retCalc = (index < waypointGroup.childCount) ? waypointGroup.GetChild(index).position : Vector3.zero;
				break;

			case WaypointRouteType.GoRandomWaypoint:
				retCalc = waypointGroup.GetChild(Random.Range(0, waypointGroup.childCount)).position;
				break;

			default:
				retCalc = Vector3.zero;
				break;
			}
			return retCalc;
		}
		
		public Transform GetWaypointByID(int index) 
		{
			// Throws if waypointGroup is null, unlike GetNextWaypointPosition, which checks for
			// it.
			if (waypointGroup.childCount == 0)
				return null;

			//check this is a valid index
			if (index < waypointGroup.childCount && index >= 0) { 
				return waypointGroup.GetChild (index);
			} else {
				Debug.Log ("[Population Generator Warning]: Child does not exist at index: " + index);
				return null;
			}
		}
	//CALLABLE METHODS END HERE

		public enum FocusType {
			DoNotFocus = 0,
			FocusOnTags = 1,
			FocusOnObjects = 2,
		}

		public enum YPos {
			UseRaycastHeight = 0,
			UseSpawnerHeight = 1,
			UseRandomHeight = 2,
			UseCustomHeight = 3,
		}

		public enum SpawnAreaType {
			SpawnAtGenerator = 0,
			SpawnAtWaypoints = 1,
		}

		public enum XorZFormation {
			Random = 0,
			SpawnOnX = 1,
			SpawnOnZ = 2,
		}

		public enum WaypointRouteType {
			GoThruRouteLoop = 0,
			GoThruRouteOnce = 1,
			GoRandomWaypoint = 2,
		}

		public enum RuntimeMethod {
			Instant = 0,
			Timed = 1,
			TriggerInstant = 2,
			TriggerTimed = 3,
			Custom = 4,
		}
}
}
