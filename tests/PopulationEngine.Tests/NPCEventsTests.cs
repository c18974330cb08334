/*
 * Checks NPCEvents.SetFocusType on a bare component. A value of 1 sets focusObjects only, 2 sets
 * focusTag only and 0 clears both, while an unknown value such as 7 leaves the flags as the
 * previous call set them.
 */
using UnityEngine;
using Xunit;

namespace PopulationEngine.Tests
{
	public class NPCEventsTests : SceneTest
	{
		[Fact]
		public void SetFocusTypeSelectsObjectsTagOrNothingAndIgnoresOtherValues()
		{
			NPCEvents npc = new GameObject("npc").AddComponent<NPCEvents>();

			npc.SetFocusType(1);
			Assert.True(npc.focusObjects);
			Assert.False(npc.focusTag);

			npc.SetFocusType(2);
			Assert.False(npc.focusObjects);
			Assert.True(npc.focusTag);

			npc.SetFocusType(7);
			Assert.False(npc.focusObjects);
			Assert.True(npc.focusTag);

			npc.SetFocusType(0);
			Assert.False(npc.focusObjects);
			Assert.False(npc.focusTag);
		}
	}
}
