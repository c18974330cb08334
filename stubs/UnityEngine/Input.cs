// A stand-in for the Unity engine: keys, mouse, frame time, screen size and the log, as the host sets them for each frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		E = 101,
		Q = 113,
		R = 114,
	}

	public static class Input
	{
		// The keys held in this frame and in the one before it.
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static HashSet<KeyCode> heldBefore = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) => held.Contains(key);

		// True in the frame in which the key is let go.
		public static bool GetKeyUp(KeyCode key) => heldBefore.Contains(key) && !held.Contains(key);

		public static float GetAxis(string axisName)
		{
			if (axisName == "Mouse X")
				return Host.mouseAxes.x;
			if (axisName == "Mouse Y")
				return Host.mouseAxes.y;
			throw new ArgumentException("Input Axis " + axisName + " is not setup.");
		}

		public static Vector3 mousePosition => Host.mousePosition;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Screen
	{
		public static int width => Host.screenWidth;
		public static int height => Host.screenHeight;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
