/*
 * Builds one scene by hand: a ground box, a waypoint route, an NPC prefab, a timed generator that
 * spawns at the waypoints, and a camera on the same route. It then steps frames until the
 * generator reaches its total and prints each spawn, the camera position and a count of each gizmo
 * kind drawn.
 */
using System;
using System.Linq;
using PopulationEngine;
using UnityEngine;

// Plays the Unity engine's part for one small scene on the stand-in, and prints what the scripts did.
namespace PopulationEngine.Example
{
	static class Program
	{
		static void Main()
		{
			// A fixed seed makes the random spawn offsets, and so the printed output, the same on
			// every run.
			UnityEngine.Random.InitState(1);

			GameObject ground = new GameObject("ground");
			// A centre at y -0.5 with a height of 1 puts the box's top at y 0, the height that
			// raycast spawns land on.
			ground.transform.position = new Vector3(0f, -0.5f, 0f);
			ground.AddComponent<BoxCollider>().size = new Vector3(200f, 1f, 200f);

			WaypointVisualizer route = new GameObject("route").AddComponent<WaypointVisualizer>();
			route.CreateWaypointsAhead();

			GameObject npc = Host.Prefab("npc");
			npc.AddComponent<NPCEvents>();
			// Clones copy this box, so each spawned NPC is also a box that later raycasts can
			// meet.
			npc.AddComponent<BoxCollider>();

			PopulationGenerator generator = new GameObject("generator").AddComponent<PopulationGenerator>();
			generator.objectsToSpawn = new[] { npc };
			generator.areaType = PopulationGenerator.SpawnAreaType.SpawnAtWaypoints;
			generator.waypointGroup = route.transform;
			generator.runtimeMethod = PopulationGenerator.RuntimeMethod.Timed;
			generator.spawnWaitTime = 0.5f;
			generator.totalToSpawn = 4;
			generator.spawnRadius = 2f;
			generator.yPosition = PopulationGenerator.YPos.UseRaycastHeight;

			PopulationCamera camera = new GameObject("camera").AddComponent<PopulationCamera>();
			camera.waypointGroup = route.transform;

			// The 60 s cap ends the loop if spawning never reaches the total; at 0.25 s a frame,
			// that is at most 240 frames.
			while (generator.totalSpawned < generator.totalToSpawn && Time.time < 60f)
				Host.Step(0.25f);
			// Gizmos are collected once, after the last frame, so they show the final scene.
			var draws = Host.DrawGizmos();

			Console.WriteLine($"After {Time.time} s the generator has spawned {generator.totalSpawned} of {generator.totalToSpawn}:");
			for (int i = 0; i < generator.transform.childCount; i++)
			{
				NPCEvents spawned = generator.transform.GetChild(i).GetComponent<NPCEvents>();
				Console.WriteLine($"  {spawned.gameObject.name} at {spawned.transform.position}, initialWaypointIndex {spawned.initialWaypointIndex}, canMove {spawned.canMove}, next waypoint {generator.GetNextWaypointPosition(spawned.initialWaypointIndex)}");
			}
			Console.WriteLine($"Camera at {camera.transform.position}");
			Console.WriteLine("Gizmos drawn: " + string.Join(", ", draws.GroupBy(d => d.kind).Select(g => $"{g.Count()} {g.Key}")));
		}
	}
}
