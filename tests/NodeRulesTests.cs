using System.Collections.Generic;
using Behave.Runtime;
using Xunit;

/// <summary>
/// The rules the trees rest on, seen through the Viking tree by an agent that answers each node id
/// as scripted (Success where no answer is set) and logs "T&lt;id&gt;" for a tick ("*" when the
/// sender flags it as the node's first) and "R&lt;id&gt;" for a reset.
/// </summary>
public class NodeRulesTests
{
	private class ScriptedAgent : IAgent
	{
		public readonly Dictionary<int, BehaveResult> Answers = new Dictionary<int, BehaveResult>();
		private readonly List<string> log = new List<string>();
		private readonly Tree tree;

		public ScriptedAgent()
		{
			tree = BLBehaviourLibraryNPC.InstantiateTree(BLBehaviourLibraryNPC.TreeType.NPC_VikingBehaviour, this);
		}

		public BehaveResult Result { get; private set; }

		public BehaveResult Tick(Tree sender, bool init)
		{
			log.Add("T" + sender.ActiveID + (sender.TickInit ? "*" : ""));
			BehaveResult answer;
			return Answers.TryGetValue(sender.ActiveID, out answer) ? answer : BehaveResult.Success;
		}

		public void Reset(Tree sender)
		{
			log.Add("R" + sender.ActiveID);
		}

		public string TickOnce()
		{
			log.Clear();
			Result = tree.Tick(this, tree, null);
			return string.Join(" ", log);
		}
	}

	private const int WhileAlive = (int)BLBehaviourLibraryNPC.DecoratorType.WhileAlive;
	private const int WhilePlayerNotInRange = (int)BLBehaviourLibraryNPC.DecoratorType.WhilePlayerNotInRange;
	private const int WhileNotHit = (int)BLBehaviourLibraryNPC.DecoratorType.WhileNotHit;
	private const int WalkRandomDir = (int)BLBehaviourLibraryNPC.ActionType.WalkRandomDir;

	private static ScriptedAgent Idle()
	{
		var agent = new ScriptedAgent();
		agent.Answers[WhileNotHit] = BehaveResult.Running;
		agent.Answers[WhilePlayerNotInRange] = BehaveResult.Running;
		agent.Answers[WalkRandomDir] = BehaveResult.Running;
		return agent;
	}

	[Fact]
	public void ADecoratorFailureLetsItsSequenceGoOnOneChildATick()
	{
		var agent = new ScriptedAgent();
		agent.Answers[WhileNotHit] = BehaveResult.Failure;
		agent.Answers[WhileAlive] = BehaveResult.Failure;

		Assert.Equal("T22* R22", agent.TickOnce());
		Assert.Equal(BehaveResult.Running, agent.Result);
		Assert.Equal("T1* R1", agent.TickOnce());
		Assert.Equal("T13* R13", agent.TickOnce());
		Assert.Equal("T16* R16", agent.TickOnce());
		Assert.Equal("T9* R9", agent.TickOnce());
		Assert.Equal("T10* R10", agent.TickOnce());
		Assert.Equal("T11* R11", agent.TickOnce());
		Assert.Equal("T12* R12", agent.TickOnce());
		Assert.Equal(BehaveResult.Success, agent.Result);
		// The finished tree has reset itself and starts again from its first child.
		Assert.Equal("T22* R22", agent.TickOnce());
	}

	[Fact]
	public void AnInitFlagIsSetOnTheFirstTickAndAfterAResetOnly()
	{
		var agent = Idle();

		Assert.Equal("T22* T17* T2*", agent.TickOnce());
		Assert.Equal("T22 T17 T2", agent.TickOnce());
		agent.Answers[WalkRandomDir] = BehaveResult.Success;
		Assert.Equal("T22 T17 T2 R2", agent.TickOnce());
		Assert.Equal("T22 T17 T2* R2", agent.TickOnce());
	}

	[Fact]
	public void AResetReachesOnlyTheNodesTickedSinceTheLastOne()
	{
		var agent = Idle();
		agent.TickOnce();
		agent.Answers[WalkRandomDir] = BehaveResult.Success;
		agent.TickOnce();

		// WalkRandomDir was reset when it finished and WhilePlayerInRange (19) never ran.
		agent.Answers[WhileNotHit] = BehaveResult.Failure;
		Assert.Equal("T22 R22 R17", agent.TickOnce());
	}
}
