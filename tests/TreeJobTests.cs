/*
 * Runs whole trees against the scripted NpcWorld, ticking each until it stops running or 100 ticks
 * pass. The tests check that each tree finishes with Success and meets its jobs in one fixed
 * order, ending in the death sequence. They also compare how many hits two trees take before
 * fleeing, and check that an unknown tree type is refused.
 */
using System;
using Behave.Runtime;
using Xunit;
using TreeType = BLBehaviourLibraryNPC.TreeType;

public class TreeJobTests
{
	/// <summary>
	/// Each job name in the order it first appears in the world's log; repeats are dropped by
	/// FirstAsked.
	/// </summary>
	private static readonly string[] JobOrder =
	{
		"WalkRandomDir", "LookAtPlayer", "StartAnimation Hit", "SendMessage ChangeNameColor", "Attack", "EvadePlayer",
		"DieEffect", "NotifyDeath", "AdjustExperience", "Destroy"
	};

	[Fact]
	public void VikingRunsFromIdleThroughFightAndFleeToDestroy()
	{
		var world = new NpcWorld();
		Tree tree = BLBehaviourLibraryNPC.InstantiateTree(TreeType.NPC_VikingBehaviour, world);

		Assert.Equal("NPC.VikingBehaviour", tree.Name);
		Assert.Equal(BehaveResult.Success, NpcWorld.Run(tree, world));
		Assert.Equal(JobOrder, world.FirstAsked());
		// The world's hits land on ticks 13, 18, 23 and 28, taking health 100, 70, 40, 10, then
		// -20. After that the run must close with the four death actions as its last asked jobs.
		Assert.Equal(new[] { "DieEffect", "NotifyDeath", "AdjustExperience", "Destroy" }, world.Asked.ConvertAll(a => a.Name).GetRange(world.Asked.Count - 4, 4));
	}

	[Theory]
	[InlineData(TreeType.NPC_SourceOfLifeBehaviour, "NPC.SourceOfLifeBehaviour")]
	[InlineData(TreeType.NPC_HugoBehaviour, "NPC.HugoBehaviour")]
	[InlineData(TreeType.NPC_Tree22, "NPC.Tree22")]
	[InlineData(TreeType.NPC_ThiefBehaviour, "NPC.ThiefBehaviour")]
	[InlineData(TreeType.NPC_MWarriorBehaviour, "NPC.MWarriorBehaviour")]
	[InlineData(TreeType.NPC_FWarriorBehaviour, "NPC.FWarriorBehaviour")]
	[InlineData(TreeType.NPC_SkeletonBehaviour, "NPC.SkeletonBehaviour")]
	public void EveryOtherTreeRunsLikeTheViking(TreeType type, string name)
	{
		var world = new NpcWorld();
		Tree tree = BLBehaviourLibraryNPC.InstantiateTree(type, world);

		Assert.Equal(name, tree.Name);
		Assert.Equal(BehaveResult.Success, NpcWorld.Run(tree, world));
		Assert.Equal(JobOrder, world.FirstAsked());
	}

	[Fact]
	public void TheThiefFleesAfterFewerHitsThanTheHugo()
	{
		Assert.True(HitsBeforeFleeing(TreeType.NPC_ThiefBehaviour) < HitsBeforeFleeing(TreeType.NPC_HugoBehaviour));
	}

	[Fact]
	public void AnUnknownTreeTypeIsRefused()
	{
		// The cast gives a value the factory does not accept, and it must throw rather than return
		// a tree.
		Assert.Throws<ArgumentOutOfRangeException>(() => BLBehaviourLibraryNPC.InstantiateTree((TreeType)3, new NpcWorld()));
	}

	private static int HitsBeforeFleeing(TreeType type)
	{
		var world = new NpcWorld();
		NpcWorld.Run(BLBehaviourLibraryNPC.InstantiateTree(type, world), world);
		// Reads the hit count logged with the first EvadePlayer ask. If the tree never evades,
		// Find returns the default tuple and the count is 0.
		return world.Asked.Find(a => a.Name == "EvadePlayer").Hits;
	}
}
