/*
 * Runs actions 9, 10, 11 and 12 in order for the agent, each ticked through the sender tree, and
 * succeeds only when all four succeed. Tick0 picks the current step from idx0 and hands it to
 * Tick1 to Tick4; each of those ticks one action and keeps its own init and rst flags. A step's
 * Success moves idx0 on and a Failure ends the whole sequence. Reset0 clears idx0 and resets every
 * step that has run since its last reset.
 */
using Behave.Runtime;

/// <summary>
/// Sub-tree of tree 49 (death): sequence of actions 9 DieEffect, 10 NotifyDeath, 11
/// AdjustExperience, 12 Destroy. Only its parent ticks it, as the sender.
/// </summary>
public class BTBehaviourLibraryNPCC0T51 : Tree
{
	private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
	/// <summary>
	/// Index of the step to tick next, 0 to 3; reaching 4 means the sequence is done.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1 = true;
	private bool rst1;
	private bool init2 = true;
	private bool rst2;
	private bool init3 = true;
	private bool rst3;
	private bool init4 = true;
	private bool rst4;

	internal BTBehaviourLibraryNPCC0T51()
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
		// The context is copied from the sender on each tick and cleared on Reset.
		activeContext = (BLBehaviourLibraryNPC.ContextType)sender.ActiveContext;
		BehaveResult result = Tick0(agent, sender, data);
		// Only a tree ticking itself resets itself here; under a parent, that parent decides when
		// to reset.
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
		BehaveResult result;
		switch (idx0)
		{
			case 0:
				result = Tick1(agent, sender, data);
				break;
			case 1:
				result = Tick2(agent, sender, data);
				break;
			case 2:
				result = Tick3(agent, sender, data);
				break;
			case 3:
				result = Tick4(agent, sender, data);
				break;
			default:
				// An idx0 outside 0 to 3 counts as a finished sequence: state is cleared and
				// Success is returned.
				Reset0(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				// A step's Success alone does not finish the sequence. After action 9 succeeds,
				// idx0 becomes 1 and the tree reports Running, so action 10 runs on the next tick.
				// Only when action 12 succeeds does idx0 reach 4 and Success go up.
				if (++idx0 >= 4)
				{
					Reset0(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				// Any step's Failure fails the sequence and clears idx0, so the next tick starts
				// again at action 9.
				Reset0(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0)
		{
			return;
		}

		idx0 = 0;
		// Each of Reset1 to Reset4 checks its own rst flag, so only steps that ticked since their
		// last reset call ResetAgent.
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		rst0 = false;
	}

	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		BehaveResult result = sender.TickAgent(agent, 9, init1, sender, string.Empty, 0, data);
		sender.LastTickedAction = 9;
		// While action 9 is Running, init1 stays false so the next tick continues it instead of
		// starting it again.
		init1 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset1(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset1(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (!rst1)
		{
			return;
		}

		init1 = true;
		sender.ResetAgent(agent, 9, sender, string.Empty, 0, data);
		rst1 = false;
	}

	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		BehaveResult result = sender.TickAgent(agent, 10, init2, sender, string.Empty, 0, data);
		sender.LastTickedAction = 10;
		init2 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset2(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset2(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (!rst2)
		{
			return;
		}

		init2 = true;
		sender.ResetAgent(agent, 10, sender, string.Empty, 0, data);
		rst2 = false;
	}

	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		BehaveResult result = sender.TickAgent(agent, 11, init3, sender, string.Empty, 0, data);
		sender.LastTickedAction = 11;
		init3 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset3(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset3(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3)
		{
			return;
		}

		init3 = true;
		sender.ResetAgent(agent, 11, sender, string.Empty, 0, data);
		rst3 = false;
	}

	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		BehaveResult result = sender.TickAgent(agent, 12, init4, sender, string.Empty, 0, data);
		sender.LastTickedAction = 12;
		init4 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset4(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset4(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset4(IAgent agent, Tree sender, object data)
	{
		if (!rst4)
		{
			return;
		}

		init4 = true;
		sender.ResetAgent(agent, 12, sender, string.Empty, 0, data);
		rst4 = false;
	}
}
