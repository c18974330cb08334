using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Mode = PopulationEngine.PopulationGenerator.RuntimeMethod;
using Route = PopulationEngine.PopulationGenerator.WaypointRouteType;

namespace PopulationEngine.Tests
{
	public class PopulationGeneratorTests : SceneTest
	{
		public PopulationGeneratorTests()
		{
			// xUnit creates a new instance for each test, so every test starts from seed 7 and its
			// random offsets and probability counts repeat from run to run.
			Random.InitState(7);
		}

		static PopulationGenerator Generator(Mode mode, int total)
		{
			GameObject npc = Host.Prefab("npc");
			npc.AddComponent<NPCEvents>();
			// Clones copy this box, so spawned NPCs are boxes that later raycasts can meet.
			npc.AddComponent<BoxCollider>();
			PopulationGenerator generator = new GameObject("generator").AddComponent<PopulationGenerator>();
			generator.objectsToSpawn = new[] { npc };
			generator.runtimeMethod = mode;
			generator.totalToSpawn = total;
			generator.spawnWaitTime = 0.5f;
			// Proximity is off by default, so tests not about it do not depend on how spawns are
			// spaced.
			generator.proximityEnabled = false;
			return generator;
		}

		static List<NPCEvents> Spawned(PopulationGenerator generator)
		{
			// Reads the spawns in the order they were parented. It finds nothing when
			// useSpawnerParent is false.
			return Enumerable.Range(0, generator.transform.childCount).Select(i => generator.transform.GetChild(i).GetComponent<NPCEvents>()).ToList();
		}

		static void Steps(int count)
		{
			for (int i = 0; i < count; i++)
				Host.Step(0.5f);
		}

		static Transform Box(string tag, Vector3 position, Vector3 size)
		{
			GameObject box = new GameObject(tag);
			box.tag = tag;
			box.transform.position = position;
			box.AddComponent<BoxCollider>().size = size;
			return box.transform;
		}

		static Transform Route3()
		{
			Transform group = new GameObject("route").transform;
			for (int i = 0; i < 3; i++)
				new GameObject("waypoint").transform.parent = group;
			for (int i = 0; i < 3; i++)
				group.GetChild(i).position = new Vector3(100f * i, 0f, 0f);
			return group;
		}

		[Fact]
		public void InstantSpawningAtStartPlacesTheTotalAroundTheGenerator()
		{
			PopulationGenerator generator = Generator(Mode.Instant, 4);
			// The test expects a default spawn radius of 3: offsets stay within ±3 on x and z,
			// with no change in y.
			generator.transform.position = new Vector3(10f, 5f, 10f);
			generator.focusType = PopulationGenerator.FocusType.FocusOnObjects;
			generator.focusObjects = new[] { new GameObject("target") };

			// In Instant mode the whole total appears in the first frame, when Start runs.
			Host.Step(0.5f);

			List<NPCEvents> npcs = Spawned(generator);
			Assert.Equal(4, npcs.Count);
			Assert.Equal(4, generator.totalSpawned);
			foreach (NPCEvents npc in npcs)
			{
				Vector3 offset = npc.transform.position - generator.transform.position;
				Assert.InRange(offset.x, -3f, 3f);
				Assert.InRange(offset.z, -3f, 3f);
				Assert.Equal(0f, offset.y);
				Assert.Equal("npc(Clone)", npc.gameObject.name);
				Assert.Same(generator, npc.popGen);
				Assert.True(npc.canMove);
				Assert.True(npc.focusObjects);
				Assert.Same(generator.focusObjects, npc.objectsToFocus);
			}
		}

		[Fact]
		public void FormationsAndHeightsPlaceEachSpawn()
		{
			// A box centred at y -2 with a height of 1 has its top at y -1.5, which is the height
			// the raycast case expects.
			Box("Ground", new Vector3(0f, -2f, 0f), new Vector3(50f, 1f, 50f));
			var cases = new (PopulationGenerator.XorZFormation formation, PopulationGenerator.YPos height, System.Action<Vector3> check)[]
			{
				(PopulationGenerator.XorZFormation.SpawnOnX, PopulationGenerator.YPos.UseCustomHeight, p => { Assert.Equal(0f, p.z); Assert.Equal(7f, p.y); }),
				(PopulationGenerator.XorZFormation.SpawnOnZ, PopulationGenerator.YPos.UseRaycastHeight, p => { Assert.Equal(0f, p.x); Assert.Equal(-1.5f, p.y, 4); }),
				(PopulationGenerator.XorZFormation.Random, PopulationGenerator.YPos.UseRandomHeight, p => Assert.InRange(p.y, -3f, 3f)),
			};
			foreach (var c in cases)
			{
				PopulationGenerator generator = Generator(Mode.Instant, 1);
				generator.formationType = c.formation;
				generator.yPosition = c.height;
				generator.customHeight = 7f;
				Host.Step(0.5f);
				c.check(generator.transform.GetChild(0).position);
				// Removing the generator and its spawns at the end of the next frame keeps their
				// boxes out of the following case's raycasts.
				Object.Destroy(generator.gameObject);
				Host.Step(0.5f);
			}
		}

		[Fact]
		public void SpawnsHandTheFocusTagOrNoFocusAndStayUnparentedWhenAsked()
		{
			PopulationGenerator byTag = Generator(Mode.Instant, 1);
			byTag.focusType = PopulationGenerator.FocusType.FocusOnTags;
			byTag.focusTag = "Player";
			PopulationGenerator unparented = Generator(Mode.Instant, 2);
			unparented.useSpawnerParent = false;

			Host.Step(0.5f);

			NPCEvents tagged = Spawned(byTag)[0];
			Assert.True(tagged.focusTag);
			Assert.Equal("Player", tagged.tagToFocus);
			Assert.Equal(2, unparented.totalSpawned);
			// The two spawns are counted but are not children of the generator.
			Assert.Equal(0, unparented.transform.childCount);
		}

		[Fact]
		public void TimedSpawningSpawnsOneEachWaitUntilTheTotal()
		{
			// With a 1 s wait and 0.5 s frames, the test expects none after 0.5 s, one after 1.5
			// s, and exactly three after 5.5 s with no more after that.
			PopulationGenerator generator = Generator(Mode.Timed, 3);
			generator.spawnWaitTime = 1f;

			Steps(1);
			Assert.Equal(0, generator.totalSpawned);
			Steps(2);
			Assert.Equal(1, generator.totalSpawned);
			Steps(8);
			Assert.Equal(3, generator.totalSpawned);
			Assert.Equal(3, generator.transform.childCount);
		}

		[Fact]
		public void SpawnForeverGoesPastTheTotal()
		{
			PopulationGenerator generator = Generator(Mode.Timed, 2);
			// A 0.5 s wait and five 0.5 s frames give five spawns, past the total of 2.
			generator.spawnForever = true;

			Steps(5);

			Assert.Equal(5, generator.totalSpawned);
		}

		[Fact]
		public void WavesKeepAtMostMaxConcurrentAliveAndFreeTheSlotOfADestroyedNPC()
		{
			PopulationGenerator generator = Generator(Mode.Timed, 10);
			generator.manageWaves = true;
			generator.maxConcurrentNPC = 2;

			// Four frames reach the wave limit of 2. The destroyed NPC is only removed at the end
			// of the next frame, and its freed slot allows one more spawn, but only one.
			Steps(4);
			Assert.Equal(2, generator.totalSpawned);

			Object.Destroy(generator.transform.GetChild(0).gameObject);
			Steps(2);
			Assert.Equal(3, generator.totalSpawned);
			Assert.Equal(1, generator.spawnsDestroyed);
			Assert.Equal(2, generator.transform.childCount);

			Steps(3);
			Assert.Equal(3, generator.totalSpawned);
			Assert.Equal(1, generator.spawnsDestroyed);
		}

		[Fact]
		public void ProbabilityLetsThroughAboutTheChance()
		{
			PopulationGenerator generator = Generator(Mode.Instant, 200);
			generator.useProbability = true;
			// With seed 7, 200 tries at a 50 percent chance are expected to land between 70 and
			// 130.
			generator.chance = 50;

			Host.Step(0.5f);

			Assert.InRange(generator.totalSpawned, 70, 130);
		}

		[Fact]
		public void ChanceZeroSpawnsNothingAndChanceHundredSpawnsAll()
		{
			// The totals of 300 make the chance 0 and chance 100 cases hard to pass by luck.
			PopulationGenerator never = Generator(Mode.Instant, 300);
			never.useProbability = true;
			never.chance = 0;
			PopulationGenerator always = Generator(Mode.Instant, 300);
			always.useProbability = true;
			always.chance = 100;

			Host.Step(0.5f);

			Assert.Equal(0, never.totalSpawned);
			Assert.Equal(300, always.totalSpawned);
		}

		[Fact]
		public void TriggersStartSpawningWhenAListedTagEnters()
		{
			PopulationGenerator instant = Generator(Mode.TriggerInstant, 3);
			instant.triggerTags = new[] { "Enemy", "Player" };
			PopulationGenerator timed = Generator(Mode.TriggerTimed, 3);
			timed.triggerTags = new[] { "Player" };
			// The stub has no trigger physics, so the test calls OnTriggerEnter with SendMessage,
			// which also reaches private methods. The two frames first let Start run and show that
			// nothing spawns without a trigger.
			Collider player = Box("Player", Vector3.zero, new Vector3(1f, 1f, 1f)).GetComponent<BoxCollider>();
			Steps(2);
			Assert.Equal(0, instant.totalSpawned + timed.totalSpawned);

			instant.gameObject.SendMessage("OnTriggerEnter", player);
			timed.gameObject.SendMessage("OnTriggerEnter", player);
			// TriggerInstant spawns all three inside the call. TriggerTimed spawns none yet and
			// two over the next two 0.5 s frames.
			Assert.Equal(3, instant.totalSpawned);
			Assert.Equal(0, timed.totalSpawned);

			Steps(2);
			Assert.Equal(2, timed.totalSpawned);
		}

		[Fact]
		public void TriggersIgnoreAnUnlistedTagAndAGeneratorWithoutTags()
		{
			PopulationGenerator listed = Generator(Mode.TriggerInstant, 3);
			listed.triggerTags = new[] { "Player" };
			PopulationGenerator noTags = Generator(Mode.TriggerInstant, 3);
			Host.Step(0.5f);

			// An Enemy tag is not in the list, and a generator with no trigger tags ignores even a
			// Player.
			listed.gameObject.SendMessage("OnTriggerEnter", Box("Enemy", Vector3.zero, new Vector3(1f, 1f, 1f)).GetComponent<BoxCollider>());
			noTags.gameObject.SendMessage("OnTriggerEnter", Box("Player", Vector3.zero, new Vector3(1f, 1f, 1f)).GetComponent<BoxCollider>());

			Assert.Equal(0, listed.totalSpawned + noTags.totalSpawned);
		}

		[Fact]
		public void ExternalCallsStartInstantAndTimedSpawning()
		{
			// The variable names are the reverse of the modes: the external call decides how
			// spawning runs, whatever runtimeMethod says. Setting runtimeEnabled to false keeps
			// Start from spawning.
			PopulationGenerator instant = Generator(Mode.Timed, 3);
			instant.runtimeEnabled = false;
			PopulationGenerator timed = Generator(Mode.Instant, 3);
			timed.runtimeEnabled = false;
			Steps(2);
			Assert.Equal(0, instant.totalSpawned + timed.totalSpawned);

			instant.StartGeneratingInstant();
			timed.StartGeneratingTimed();
			Assert.Equal(3, instant.totalSpawned);
			Assert.Equal(0, timed.totalSpawned);

			Steps(2);
			Assert.Equal(2, timed.totalSpawned);
		}

		[Fact]
		public void SpawnsAtWaypointsLandNearTheirInitialWaypoint()
		{
			PopulationGenerator generator = Generator(Mode.Instant, 12);
			generator.areaType = PopulationGenerator.SpawnAreaType.SpawnAtWaypoints;
			generator.waypointGroup = Route3();
			// Twelve spawns within radius 1 over three waypoints: each should lie within ±1 on x
			// of 100 * initialWaypointIndex, and all three indices should be used.
			generator.spawnRadius = 1f;

			Host.Step(0.5f);

			List<NPCEvents> npcs = Spawned(generator);
			Assert.Equal(12, npcs.Count);
			foreach (NPCEvents npc in npcs)
				Assert.InRange(npc.transform.position.x - 100f * npc.initialWaypointIndex, -1f, 1f);
			Assert.Equal(3, npcs.Select(n => n.initialWaypointIndex).Distinct().Count());
		}

		[Fact]
		public void ProximityKeepsSpawnsOffAnotherNPC()
		{
			// An NPC under the spawn points, then one on the ground beside them.
			foreach (Vector3 npcAt in new[] { new Vector3(-5f, 0f, 0f), new Vector3(-5f, 0f, 5.5f) })
			{
				// Clears the previous case's objects, so only this case's boxes take part in
				// raycasts.
				Host.NewScene();
				Box("Ground", new Vector3(0f, -0.5f, 0f), new Vector3(50f, 1f, 50f));
				// The box spans x from -10 to 0. In the first case it sits on the ground's top at
				// y 0; in the second it spans z from 0.5 to 10.5, which is 0.5 from the spawn line
				// at z 0 and within the proximity distance of 1.
				Box("npc", npcAt, new Vector3(10f, 1f, 10f)).gameObject.AddComponent<NPCEvents>();
				PopulationGenerator generator = Generator(Mode.Instant, 3);
				generator.formationType = PopulationGenerator.XorZFormation.SpawnOnX;
				generator.spawnRadius = 10f;
				generator.proximityEnabled = true;
				generator.proximityDistance = 1f;

				Host.Step(0.5f);

				Assert.Equal(3, generator.totalSpawned);
				// SpawnOnX with radius 10 gives x from -10 to 10; only the half at x > 0 is away
				// from the NPC box.
				Assert.All(Spawned(generator), npc => Assert.True(npc.transform.position.x > 0f));
			}
		}

		[Fact]
		public void ObstacleAwarenessSpawnsOnlyOverTheListedTags()
		{
			// Water covers x from -10 to 0 and Ground covers x from 0 to 10, both with their tops
			// at y 0.
			Box("Water", new Vector3(-5f, -0.5f, 0f), new Vector3(10f, 1f, 10f));
			Box("Ground", new Vector3(5f, -0.5f, 0f), new Vector3(10f, 1f, 10f));
			PopulationGenerator generator = Generator(Mode.Instant, 3);
			generator.formationType = PopulationGenerator.XorZFormation.SpawnOnX;
			generator.spawnRadius = 10f;
			generator.awarenessEnabled = true;
			generator.elevationLevel = 20f;
			generator.spawnOnTags = new[] { "Ground" };

			Host.Step(0.5f);

			Assert.Equal(3, generator.totalSpawned);
			Assert.All(Spawned(generator), npc => Assert.True(npc.transform.position.x > 0f));
		}

		[Fact]
		public void ObstacleAwarenessWithoutSpawnTagsSaysSoAndSpawnsNothing()
		{
			Box("Ground", new Vector3(0f, -0.5f, 0f), new Vector3(10f, 1f, 10f));
			// With awareness on and no spawnOnTags, nothing spawns and a log message explains why.
			PopulationGenerator generator = Generator(Mode.Instant, 2);
			generator.awarenessEnabled = true;
			generator.elevationLevel = 20f;

			Host.Step(0.5f);

			Assert.Equal(0, generator.totalSpawned);
			Assert.Contains("did not specify any spawn tags", Log);
		}

		[Fact]
		public void ManualGenerationSpawnsTheTotalWithoutCountingIt()
		{
			PopulationGenerator generator = Generator(Mode.Instant, 3);
			generator.runtimeEnabled = false;

			// Generation done in the editor spawns the children but leaves totalSpawned at 0.
			generator.ManualGeneration();

			List<NPCEvents> npcs = Spawned(generator);
			Assert.Equal(3, npcs.Count);
			Assert.All(npcs, npc => { Assert.Same(generator, npc.popGen); Assert.True(npc.canMove); });
			Assert.Equal(0, generator.totalSpawned);
			Assert.Contains("Done generating objects in SCENE VIEW.", Log);
		}

		[Fact]
		public void ManualGenerationSaysWhenThereIsNoRoomOrNothingToSpawn()
		{
			// A 20 by 20 NPC box at the origin covers the whole default spawn area, so proximity
			// finds no room for either spawn.
			Box("npc", Vector3.zero, new Vector3(20f, 1f, 20f)).gameObject.AddComponent<NPCEvents>();
			PopulationGenerator generator = Generator(Mode.Instant, 2);
			generator.proximityEnabled = true;

			generator.ManualGeneration();
			Assert.Equal(0, generator.transform.childCount);
			Assert.Contains("Unable to find enough space to fit in.", Log);

			generator.objectsToSpawn = new GameObject[0];
			generator.ManualGeneration();
			Assert.Contains("No object types found.", Log);
		}

		[Fact]
		public void RouteQueriesFollowALoopingRoute()
		{
			// A total of 0 keeps Start from spawning, so only the route queries run.
			PopulationGenerator generator = Generator(Mode.Instant, 0);
			Transform route = generator.waypointGroup = Route3();

			Assert.Equal(route.GetChild(1).position, generator.GetCurrentWaypointPosition(1));
			// A looping route goes from 2 back to 0 and never ends, even for an index past the
			// count, such as 5.
			Assert.Equal(2, generator.GetNextWaypointIndex(1));
			Assert.Equal(0, generator.GetNextWaypointIndex(2));
			Assert.Equal(route.GetChild(0).position, generator.GetNextWaypointPosition(2));
			Assert.Same(route.GetChild(2), generator.GetWaypointByID(2));
			Assert.False(generator.DoesRouteEnd(5));
		}

		[Fact]
		public void OnceAndRandomRoutesEndAndPickAsTheirTypeSays()
		{
			PopulationGenerator generator = Generator(Mode.Instant, 0);
			Transform route = generator.waypointGroup = Route3();

			generator.routeType = Route.GoThruRouteOnce;
			// A route run once steps past the end to 3. That index has no position, so it gives
			// zero, and the route ends there.
			Assert.Equal(3, generator.GetNextWaypointIndex(2));
			Assert.Equal(Vector3.zero, generator.GetNextWaypointPosition(2));
			Assert.False(generator.DoesRouteEnd(2));
			Assert.True(generator.DoesRouteEnd(3));

			generator.routeType = Route.GoRandomWaypoint;
			Assert.False(generator.DoesRouteEnd(9));
			// Sixty draws from index 0 reach all of 0, 1 and 2, so a random route can pick the
			// current waypoint again.
			Assert.Equal(new[] { 0, 1, 2 }, Enumerable.Range(0, 60).Select(i => generator.GetNextWaypointIndex(0)).Distinct().OrderBy(i => i));
			Assert.Contains(generator.GetNextWaypointPosition(0), new[] { route.GetChild(0).position, route.GetChild(1).position, route.GetChild(2).position });
		}

		[Fact]
		public void RouteQueriesSayWhenTheGroupIsMissingOrTheIndexIsBad()
		{
			PopulationGenerator generator = Generator(Mode.Instant, 0);

			// With no group, the next index is 0, the position is zero, and a message is logged.
			Assert.Equal(0, generator.GetNextWaypointIndex(1));
			Assert.Equal(Vector3.zero, generator.GetNextWaypointPosition(1));
			Assert.Contains("requires a waypoint group!", Log);

			generator.waypointGroup = Route3();
			// Index 3 is past the last of three waypoints, so it gives null and a log. An index of
			// -1 gives zero.
			Assert.Null(generator.GetWaypointByID(3));
			Assert.Contains("Child does not exist at index: 3", Log);
			Assert.Equal(Vector3.zero, generator.GetCurrentWaypointPosition(-1));
		}

		[Fact]
		public void OnDrawGizmosShowsTheSpawnRadiusAroundTheGeneratorOnly()
		{
			PopulationGenerator generator = Generator(Mode.Instant, 0);
			generator.transform.position = new Vector3(1f, 2f, 3f);

			// The test expects a single blue wire sphere of radius 3 at the generator. In waypoint
			// mode nothing is drawn.
			Assert.Equal(new[] { new GizmoDraw("WireSphere", generator.transform.position, generator.transform.position, Vector3.zero, 3f, Color.blue) }, Host.DrawGizmos());

			generator.areaType = PopulationGenerator.SpawnAreaType.SpawnAtWaypoints;
			Assert.Empty(Host.DrawGizmos());
		}
	}
}
