/*
 * Ticks the Viking tree once with an agent that keeps every node Running except WalkRandomDir.
 * While that action runs, the agent records what the tree reports as active. The test checks those
 * values, and the chain of ActiveComponent values the root announces through Debugging.Updated. It
 * also checks that the referenced sub-tree never raises Updated itself.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;

public class DebugViewTests
{
	/// <summary>Keeps the NPC idle (not hit, player far) and notes the debug view as it walks.</summary>
	private class IdleAgent : IAgent
	{
		/// <summary>
		/// Starts at -2, so the first assertion fails if WalkRandomDir was never reached.
		/// </summary>
		public int Component = -2;
		public object AssetComponent;
		public object ReferenceTree;

		public BehaveResult Tick(Tree sender, bool init)
		{
			if (sender.ActiveID == (int)BLBehaviourLibraryNPC.ActionType.WalkRandomDir)
			{
				Component = sender.ActiveComponent;
				AssetComponent = sender.ActiveAssetComponent;
				ReferenceTree = sender.ActiveReferenceTree;
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		}

		public void Reset(Tree sender)
		{
		}
	}

	[Fact]
	public void WhileAReferenceNodeRunsTheDebugViewNamesIt()
	{
		var agent = new IdleAgent();
		Tree tree = BLBehaviourLibraryNPC.InstantiateTree(BLBehaviourLibraryNPC.TreeType.NPC_VikingBehaviour, agent);
		var updated = new List<Tree>();
		var components = new List<int>();
		// Updated is static, so trees ticked by other tests at the same time can also fire it. The
		// lock and the t == tree filter keep those calls from corrupting or entering the component
		// list.
		System.Action<Tree> listener = t =>
		{
			lock (updated)
			{
				updated.Add(t);
				if (t == tree)
				{
					components.Add(t.ActiveComponent);
				}
			}
		};
		Debugging.Updated += listener;
		try
		{
			tree.Tick(agent, tree, null);
		}
		finally
		{
			// Unsubscribing in finally keeps the static event from holding this listener after the
			// test, even if Tick throws.
			Debugging.Updated -= listener;
		}

		Assert.Equal(13, agent.Component);
		Assert.Same(((Behave.Assets.Tree)tree.AssetData).Components[13], agent.AssetComponent);
		Assert.IsType<BTBehaviourLibraryNPCC0T5>(agent.ReferenceTree);
		Assert.Equal(new[] { 0, 12, 21, 20, 13 }, components);
		Assert.DoesNotContain(agent.ReferenceTree, updated);
	}
}
