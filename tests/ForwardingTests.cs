/*
 * Checks how a tree reaches the agent. Handlers bound by name replace the generic Tick and Reset
 * for the nodes they match. Building without them, or clearing them with ResetForwards, brings
 * back the generic calls for every node. Each test compares the agent's call log over the tree's
 * first three ticks.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;
using TreeType = BLBehaviourLibraryNPC.TreeType;

public class ForwardingTests
{
	/// <summary>
	/// Serves WhileNotHit through the short form and SendMessage through the full form; every other
	/// node reaches the generic Tick and Reset, which name it by the sender's ActiveID.
	/// </summary>
	private class ForwardingAgent : IAgent
	{
		public readonly List<string> Calls = new List<string>();

		public BehaveResult Tick(Tree sender, bool init)
		{
			Calls.Add("Tick " + sender.ActiveID);
			// The generic path fails WhileNotHit just as the named handler does, so both paths
			// take the same branch and their logs line up entry for entry.
			return sender.ActiveID == (int)BLBehaviourLibraryNPC.DecoratorType.WhileNotHit ? BehaveResult.Failure : BehaveResult.Success;
		}

		public void Reset(Tree sender)
		{
			Calls.Add("Reset " + sender.ActiveID);
		}

		/// <summary>
		/// Matches the short delegate form with one Tree parameter. SendMessage below matches the
		/// full form, whose string parameter appears in the log.
		/// </summary>
		public BehaveResult TickWhileNotHitDecorator(Tree sender)
		{
			Calls.Add("TickWhileNotHitDecorator");
			return BehaveResult.Failure;
		}

		public void ResetWhileNotHitDecorator(Tree sender)
		{
			Calls.Add("ResetWhileNotHitDecorator");
		}

		public BehaveResult TickSendMessageAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		{
			Calls.Add("TickSendMessageAction " + stringParameter + " " + floatParameter);
			return BehaveResult.Success;
		}

		public void ResetSendMessageAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
		{
			Calls.Add("ResetSendMessageAction " + stringParameter);
		}
	}

	/// <summary>
	/// The log of the first three ticks on the generic path: each tick ticks and resets one node,
	/// ids 22, 1 and 13. The reflected test expects the named WhileNotHit and SendMessage calls in
	/// the first and third places.
	/// </summary>
	private static readonly string[] Generic = { "Tick 22", "Reset 22", "Tick 1", "Reset 1", "Tick 13", "Reset 13" };

	private static List<string> FirstThreeTicks(Tree tree, ForwardingAgent agent)
	{
		for (int tick = 0; tick < 3; tick++)
		{
			// Each tree is its own sender, so a finished root resets itself between ticks.
			tree.Tick(agent, tree, null);
		}
		return agent.Calls;
	}

	[Fact]
	public void ReflectedHandlersReplaceTheGenericTickAndReset()
	{
		var agent = new ForwardingAgent();
		Tree tree = BLBehaviourLibraryNPC.InstantiateTree(TreeType.NPC_VikingBehaviour, agent);

		Assert.Equal(new[]
		{
			"TickWhileNotHitDecorator", "ResetWhileNotHitDecorator", "Tick 1", "Reset 1",
			"TickSendMessageAction ChangeNameColor 0", "ResetSendMessageAction ChangeNameColor"
		}, FirstThreeTicks(tree, agent));
	}

	[Fact]
	public void WithoutReflectionTheGenericTickAndResetServeEveryNode()
	{
		var agent = new ForwardingAgent();
		// With false as the third argument the log holds only generic entries, so the agent's
		// named handlers go unused.
		Tree tree = BLBehaviourLibraryNPC.InstantiateTree(TreeType.NPC_VikingBehaviour, agent, false);

		Assert.Equal(Generic, FirstThreeTicks(tree, agent));
	}

	[Fact]
	public void ResetForwardsFallsBackOnTheGenericTickAndReset()
	{
		foreach (TreeType type in new[] { TreeType.NPC_VikingBehaviour, TreeType.NPC_ThiefBehaviour })
		{
			var agent = new ForwardingAgent();
			Tree tree = BLBehaviourLibraryNPC.InstantiateTree(type, agent);
			// ResetForwards sets every forward field to null, so each node falls back on the
			// generic Tick and Reset. A new agent per tree type keeps the logs apart.
			tree.ResetForwards();

			Assert.Equal(Generic, FirstThreeTicks(tree, agent));
		}
	}
}
