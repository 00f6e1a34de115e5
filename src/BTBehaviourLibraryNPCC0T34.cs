/*
 * Runs one action, id 2, for an agent by forwarding each tick and reset to the sender's TickAgent
 * and ResetAgent and handing back the action's result as is.
 */
using Behave.Runtime;

/// <summary>
/// Sub-tree of tree 28 (idle): action 2 WalkRandomDir. Only its parent ticks it, as the sender.
/// </summary>
public class BTBehaviourLibraryNPCC0T34 : Tree
{
	private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
	private bool init0 = true;
	private bool rst0;

	internal BTBehaviourLibraryNPCC0T34()
	{
		Core.Init();
	}

	public override int ActiveContext
	{
		get
		{
			return (int)activeContext;
		}
	}

	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		activeContext = (BLBehaviourLibraryNPC.ContextType)sender.ActiveContext;
		BehaveResult result = Tick0(agent, sender, data);
		// Runs only when the tree is its own sender; under its parent, Tick0 already resets once
		// the action finishes.
		if (result != BehaveResult.Running && ReferenceEquals(sender, this))
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	public override void Reset(IAgent agent, Tree sender, object data)
	{
		activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
		Reset0(agent, sender, data);
	}

	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		BehaveResult result = sender.TickAgent(agent, 2, init0, sender, string.Empty, 0, data);
		sender.LastTickedAction = 2;
		// Once the action finishes, init0 is true again and the next tick restarts it; while
		// Running it stays false.
		init0 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset0(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset0(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Only Tick0 sets rst0, so ResetAgent is called at most once per run and never before a
		// tick.
		if (!rst0)
		{
			return;
		}

		init0 = true;
		sender.ResetAgent(agent, 2, sender, string.Empty, 0, data);
		rst0 = false;
	}
}
