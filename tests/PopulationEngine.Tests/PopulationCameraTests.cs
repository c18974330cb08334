using System;
using UnityEngine;
using Xunit;

namespace PopulationEngine.Tests
{
	public class PopulationCameraTests : SceneTest
	{
		/// <summary>
		/// Each waypoint is positioned before it is parented, so it keeps its world position (x, 1,
		/// 0).
		/// </summary>
		static Transform Route(params float[] xs)
		{
			Transform group = new GameObject("route").transform;
			foreach (float x in xs)
			{
				Transform point = new GameObject("waypoint").transform;
				point.position = new Vector3(x, 1f, 0f);
				point.parent = group;
			}
			return group;
		}

		static PopulationCamera Camera(Transform route)
		{
			PopulationCamera camera = new GameObject("camera").AddComponent<PopulationCamera>();
			camera.waypointGroup = route;
			return camera;
		}

		static void AssertClose(Vector3 expected, Vector3 actual)
		{
			Assert.Equal(expected.x, actual.x, 3);
			Assert.Equal(expected.y, actual.y, 3);
			Assert.Equal(expected.z, actual.z, 3);
		}

		static void Steps(int count)
		{
			for (int i = 0; i < count; i++)
				Host.Step(0.1f);
		}

		[Fact]
		public void StartsOnTheFirstWaypointOrSaysThatItHasNoGroup()
		{
			PopulationCamera camera = Camera(Route(5f, 10f));
			// A second camera with no group is there only to produce the log message checked
			// below.
			Camera(null);

			Host.Step(0.1f);

			Assert.Equal(new Vector3(5f, 1f, 0f), camera.transform.position);
			Assert.Contains("needs a waypoint group", Log);
		}

		[Fact]
		public void EClimbsAndQSinksAlongTheCamerasUpAxis()
		{
			PopulationCamera camera = Camera(null);
			// A 90 degree turn about z makes the camera's up (-1, 0, 0). E at climbSpeed 4 for 0.5
			// s gives (-2, 0, 0), and Q for 0.25 s moves it back by 1 to (-1, 0, 0).
			camera.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
			camera.climbSpeed = 4f;

			Host.keys.Add(KeyCode.E);
			Host.Step(0.5f);
			AssertClose(new Vector3(-2f, 0f, 0f), camera.transform.position);

			Host.keys.Clear();
			Host.keys.Add(KeyCode.Q);
			Host.Step(0.25f);
			AssertClose(new Vector3(-1f, 0f, 0f), camera.transform.position);
		}

		[Fact]
		public void ReleasingRVisitsTheWaypointsInOrderAndWraps()
		{
			PopulationCamera camera = Camera(Route(5f, 10f));
			// The first frame runs Start, which places the camera on the first waypoint.
			Host.Step(0.1f);

			foreach (float x in new[] { 5f, 10f, 5f })
			{
				camera.transform.position = Vector3.zero;
				// Holding R does nothing. Only the frame in which it is released moves the camera,
				// and the expected sequence is 5, 10 and then 5 again.
				Host.keys.Add(KeyCode.R);
				Host.Step(0.1f);
				Assert.Equal(Vector3.zero, camera.transform.position);
				Host.keys.Clear();
				Host.Step(0.1f);
				Assert.Equal(new Vector3(x, 1f, 0f), camera.transform.position);
			}
		}

		// Where the camera faces once it settles after one frame of mouse movement.
		static Vector3 FacingAfterOneMouseMove(float mouseX)
		{
			PopulationCamera camera = Camera(null);
			Host.mouseAxes = new Vector2(mouseX, 0f);
			Host.Step(0.1f);
			Host.mouseAxes = new Vector2(0f, 0f);
			// Fifty 0.1 s frames with no mouse input let the turn settle.
			Steps(50);
			return camera.transform.rotation * new Vector3(0f, 0f, 1f);
		}

		[Fact]
		public void LockedMouseAxesTurnTheCamera()
		{
			// A Mouse X of 10 should settle at a yaw of 50 degrees, facing about (0.766, 0,
			// 0.643).
			float yaw = 50f * MathF.PI / 180f;
			AssertClose(new Vector3(MathF.Sin(yaw), 0f, MathF.Cos(yaw)), FacingAfterOneMouseMove(10f));
		}

		[Fact]
		public void AMouseTurnIsClampedToHalfTheSensitivity()
		{
			// 100 on the axis asks for 500 degrees; the clamp stops it at one full turn.
			AssertClose(new Vector3(0f, 0f, 1f), FacingAfterOneMouseMove(100f));
		}
	}
}
