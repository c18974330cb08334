/*
 * Tests for the waypoint tools: each builds GameObjects in the fresh scene that SceneTest
 * provides, calls one Waypoint or WaypointVisualizer method, and checks the resulting child
 * positions, Waypoint components or gizmo draws recorded by Host.DrawGizmos. The Group helper
 * gives every group Red and size 3, so the checks can see that new waypoints take the group's
 * look.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace PopulationEngine.Tests
{
	public class WaypointTests : SceneTest
	{
		/// <summary>
		/// A bare Waypoint draws half-transparent blue (first fact), so Red on a child can only
		/// come from its group.
		/// </summary>
		static readonly Color Red = new Color(1f, 0f, 0f, 1f);

		WaypointVisualizer Group(Vector3 position)
		{
			GameObject group = new GameObject("route");
			group.transform.position = position;
			WaypointVisualizer visualizer = group.AddComponent<WaypointVisualizer>();
			visualizer.color = Red;
			visualizer.waypointSize = 3f;
			return visualizer;
		}

		static List<Vector3> Points(WaypointVisualizer group)
		{
			// Positions are world positions in child-index order, which the route assertions
			// compare against element by element.
			return Enumerable.Range(0, group.transform.childCount).Select(i => group.transform.GetChild(i).position).ToList();
		}

		static void AssertWaypoint(Transform child, Color color, float size)
		{
			Waypoint waypoint = child.GetComponent<Waypoint>();
			Assert.NotNull(waypoint);
			Assert.Equal(color, waypoint.color);
			Assert.Equal(size, waypoint.waypointSize);
		}

		[Fact]
		public void WaypointDrawsACubeOfItsSizeInItsColourAndAYellowSphere()
		{
			GameObject point = new GameObject("point");
			point.transform.position = new Vector3(1f, 2f, 3f);
			Waypoint waypoint = point.AddComponent<Waypoint>();
			waypoint.waypointSize = 4f;

			List<GizmoDraw> draws = Host.DrawGizmos();

			Assert.Equal(2, draws.Count);
			// Both shapes are centred on the point; the cube repeats waypointSize 4 on every axis,
			// and the blue comes without any colour being set.
			Assert.Equal(new GizmoDraw("Cube", point.transform.position, point.transform.position, new Vector3(4f, 4f, 4f), 0f, new Color(0f, 0f, 1f, 0.5f)), draws[0]);
			Assert.Equal(new GizmoDraw("Sphere", point.transform.position, point.transform.position, Vector3.zero, 0.5f, Color.yellow), draws[1]);
		}

		[Fact]
		public void CrossRoutePutsFourWaypointsAroundTheGroup()
		{
			WaypointVisualizer group = Group(new Vector3(10f, 1f, 5f));

			group.CreateCrossRouteA();

			// Relative to the group at (10,1,5) the children sit +53 on z, +988 on x, -1337 on z
			// and -1662 on x, with y unchanged.
			Assert.Equal(new[] { new Vector3(10f, 1f, 58f), new Vector3(998f, 1f, 5f), new Vector3(10f, 1f, -1332f), new Vector3(-1652f, 1f, 5f) }, Points(group));
			for (int i = 0; i < 4; i++)
				AssertWaypoint(group.transform.GetChild(i), Red, 3f);
		}

		[Fact]
		public void LineRouteLaysWaypointsAlongZ()
		{
			WaypointVisualizer group = Group(new Vector3(2f, 0f, 1f));

			group.CreateLineRouteA();

			// e runs from 1 to 5, so z goes 104, 207, 310, 413, 516; only the last child's
			// component is checked.
			Assert.Equal(Enumerable.Range(1, 5).Select(e => new Vector3(2f, 0f, 1f + 103f * e)), Points(group));
			AssertWaypoint(group.transform.GetChild(4), Red, 3f);

			WaypointVisualizer display = Group(new Vector3(2f, 0f, 1f));
			display.CreateDisplay();
			// A second group at the same origin gets a single child 79 below it on z.
			Assert.Equal(new[] { new Vector3(2f, 0f, -78f) }, Points(display));
		}

		[Fact]
		public void LocalWaypointSitsOnTheGroupsOriginWithItsRotation()
		{
			WaypointVisualizer group = Group(new Vector3(4f, 5f, 6f));
			group.transform.rotation = Quaternion.Euler(0f, 90f, 0f);

			group.CreateLocalWaypointA();

			Transform child = group.transform.GetChild(0);
			Assert.Equal(1, group.transform.childCount);
			Assert.Equal(new Vector3(4f, 5f, 6f), child.position);
			Assert.Equal(group.transform.rotation, child.rotation);
			AssertWaypoint(child, Red, 3f);
		}

		WaypointVisualizer GroupWithChildren(int count)
		{
			WaypointVisualizer group = Group(Vector3.zero);
			for (int i = 0; i < count; i++)
				new GameObject("child").transform.parent = group.transform;
			return group;
		}

		[Fact]
		public void SyncChildWaypointsMakesEveryChildAWaypointInTheGroupsLook()
		{
			WaypointVisualizer group = GroupWithChildren(2);
			Waypoint existing = group.transform.GetChild(1).gameObject.AddComponent<Waypoint>();

			group.SyncChildWaypointsA();

			AssertWaypoint(group.transform.GetChild(0), Red, 3f);
			AssertWaypoint(group.transform.GetChild(1), Red, 3f);
			// The existing component is restyled in place instead of a second one being added.
			Assert.Same(existing, group.transform.GetChild(1).GetComponent<Waypoint>());
		}

		[Fact]
		public void GenerateWaypointsLeavesTheFirstChildAlone()
		{
			WaypointVisualizer group = GroupWithChildren(3);

			group.GenerateWaypoints();

			// Only children after the first get a Waypoint.
			Assert.Null(group.transform.GetChild(0).GetComponent<Waypoint>());
			AssertWaypoint(group.transform.GetChild(1), Red, 3f);
			AssertWaypoint(group.transform.GetChild(2), Red, 3f);
		}

		[Fact]
		public void OnDrawGizmosDrawsNodesSegmentsAndTheClosingLine()
		{
			WaypointVisualizer group = GroupWithChildren(3);
			group.transform.GetChild(1).position = new Vector3(0f, 0f, 10f);
			group.transform.GetChild(2).position = new Vector3(10f, 0f, 10f);
			List<Vector3> points = Points(group);

			List<GizmoDraw> draws = Host.DrawGizmos();

			Assert.Equal(points, draws.Where(d => d.kind == "Cube").Select(d => d.point));
			Assert.All(draws, d => Assert.Equal(Red, d.color));
			Assert.All(draws.Where(d => d.kind == "Cube"), d => Assert.Equal(new Vector3(3f, 3f, 3f), d.size));
			// Segments join each pair of neighbouring children, then one closing line runs from
			// the first child to the last.
			Assert.Equal(new[] { (points[0], points[1]), (points[1], points[2]), (points[0], points[2]) },
				draws.Where(d => d.kind == "Line").Select(d => (d.point, d.end)));

			group.zoomWaypoints = true;
			// With waypointSize 3, zooming makes every cube (4.5, 600, 4.5).
			Assert.All(Host.DrawGizmos().Where(d => d.kind == "Cube"), d => Assert.Equal(new Vector3(4.5f, 600f, 4.5f), d.size));

			group.hideAllInEditor = true;
			// Hiding suppresses cubes and lines alike.
			Assert.Empty(Host.DrawGizmos());
		}

		[Fact]
		public void OnDrawGizmosDrawsNoClosingLineForTwoChildren()
		{
			GroupWithChildren(2);

			// With two children only the one segment is drawn and no closing line is added.
			Assert.Single(Host.DrawGizmos(), d => d.kind == "Line");
		}
	}
}
