// A stand-in for the Unity engine: gizmos are recorded, not rendered, so the host can print or check what a script drew.
using System.Collections.Generic;

namespace UnityEngine
{
	// kind is "Cube", "Line", "Sphere" or "WireSphere"; end is set for lines, size for cubes, radius for spheres.
	public record GizmoDraw(string kind, Vector3 point, Vector3 end, Vector3 size, float radius, Color color);

	public static class Gizmos
	{
		internal static readonly List<GizmoDraw> draws = new List<GizmoDraw>();

		public static Color color { get; set; } = Color.white;

		public static void DrawCube(Vector3 center, Vector3 size) => draws.Add(new GizmoDraw("Cube", center, center, size, 0f, color));

		public static void DrawLine(Vector3 from, Vector3 to) => draws.Add(new GizmoDraw("Line", from, to, Vector3.zero, 0f, color));

		public static void DrawSphere(Vector3 center, float radius) => draws.Add(new GizmoDraw("Sphere", center, center, Vector3.zero, radius, color));

		public static void DrawWireSphere(Vector3 center, float radius) => draws.Add(new GizmoDraw("WireSphere", center, center, Vector3.zero, radius, color));
	}
}
