using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PopulationEngine.Tests
{
	/// <summary>
	/// Gives each test a fresh scene, and the lines that Debug.Log wrote.
	/// </summary>
	public abstract class SceneTest : IDisposable
	{
		readonly StringWriter log = new StringWriter();
		readonly TextWriter console = Console.Out;

		protected SceneTest()
		{
			Host.NewScene();
			Console.SetOut(log);
		}

		protected string Log => log.ToString();

		public void Dispose()
		{
			Console.SetOut(console);
		}
	}
}
