using UnityEngine;

namespace PopulationEngine
{
	[AddComponentMenu("POPULATION ENGINE/NPC Behavior/NPC Events")]
	///<Summary>Provides control over NPCs from external scripts and player triggered actions. </Summary>
	public class NPCEvents : MonoBehaviour 
	{
		public PopulationGenerator popGen;

		[Header ("Runtime Use by External Scripts")]	
		public bool canMove;

		public int initialWaypointIndex;

		public bool focusObjects;
		public bool focusTag;
		/// <summary>
		/// Read only when focusTag is true.
		/// </summary>
		public string tagToFocus;
		public GameObject[] objectsToFocus;

		void Start()
		{
		}

		void Update()
		{
		}

		/// <summary>
		/// Selects what the NPC focuses on: 0 = nothing, 1 = objectsToFocus, 2 = objects tagged tagToFocus.
		/// </summary>
		public void SetFocusType(int focusType)
		{
				if (focusType == 0)
				{
						// Both flags are cleared so a later focus type never leaves the other flag
						// set.
						focusObjects = false;
						focusTag = false;
						return;
				}

				if (focusType == 1)
				{
						focusObjects = true;
						focusTag = false;
						return;
				}

				// Any value other than 0, 1 or 2 returns without changing focusObjects or
				// focusTag, so the previous focus stays in effect.
				if (focusType == 2)
				{
						focusObjects = false;
						focusTag = true;
				}
		}
	}
}
