/*
 * Runs the node graph of the tree InstantiateTree builds for NPC_HugoBehaviour as Tick and Reset
 * method pairs, one pair per node number; each number is also the asset component made active on
 * entry. Node 0 is a sequence. Node 1 loops a range-dependent pair of sub-trees while a
 * WhileNotHit decorator answers Running, followed by sub-tree node 7, a SendMessage action, a
 * WhileAlive loop over a second nest of range and health checks, and node 22. Actions and
 * decorators go through sender.TickAgent and ResetAgent, while sub-trees are the refN fields,
 * ticked directly. idxN, initN and rstN hold the sequence position, the init flag and pending
 * reset work, and every reset cascades into its children.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T14 : Tree
{
	/// <summary>
	/// Uses the same id dispatch as tree 0's TickAgent. The init delegate runs first when asked,
	/// and a Failure from it ends the node. Then the first non-null of the full, short and property
	/// tick delegates runs, or agent.Tick when none is set. activeID is valid only during the call.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		m_Init = init;
		Behave.Runtime.TickForward initForward = null;
		Behave.Runtime.TickForwardShort initForwardShort = null;
		Behave.Runtime.TickForward tickForward = null;
		Behave.Runtime.TickForwardShort tickForwardShort = null;
		Behave.Runtime.TickForwardProperty tickForwardProperty = null;
		switch (id)
		{
		case 1:
			initForward = AIFStartAnimation;
			initForwardShort = AIFSStartAnimation;
			tickForward = ATFStartAnimation;
			tickForwardShort = ATFSStartAnimation;
			tickForwardProperty = ATFPStartAnimation;
			break;
		case 2:
			initForward = AIFWalkRandomDir;
			initForwardShort = AIFSWalkRandomDir;
			tickForward = ATFWalkRandomDir;
			tickForwardShort = ATFSWalkRandomDir;
			tickForwardProperty = ATFPWalkRandomDir;
			break;
		case 3:
			initForward = AIFStop;
			initForwardShort = AIFSStop;
			tickForward = ATFStop;
			tickForwardShort = ATFSStop;
			tickForwardProperty = ATFPStop;
			break;
		case 4:
			initForward = AIFWait;
			initForwardShort = AIFSWait;
			tickForward = ATFWait;
			tickForwardShort = ATFSWait;
			tickForwardProperty = ATFPWait;
			break;
		case 5:
			initForward = AIFRandomRotate;
			initForwardShort = AIFSRandomRotate;
			tickForward = ATFRandomRotate;
			tickForwardShort = ATFSRandomRotate;
			tickForwardProperty = ATFPRandomRotate;
			break;
		case 6:
			initForward = AIFSeekPlayer;
			initForwardShort = AIFSSeekPlayer;
			tickForward = ATFSeekPlayer;
			tickForwardShort = ATFSSeekPlayer;
			tickForwardProperty = ATFPSeekPlayer;
			break;
		case 7:
			initForward = AIFAttack;
			initForwardShort = AIFSAttack;
			tickForward = ATFAttack;
			tickForwardShort = ATFSAttack;
			tickForwardProperty = ATFPAttack;
			break;
		case 8:
			initForward = AIFEvadePlayer;
			initForwardShort = AIFSEvadePlayer;
			tickForward = ATFEvadePlayer;
			tickForwardShort = ATFSEvadePlayer;
			tickForwardProperty = ATFPEvadePlayer;
			break;
		case 9:
			initForward = AIFDieEffect;
			initForwardShort = AIFSDieEffect;
			tickForward = ATFDieEffect;
			tickForwardShort = ATFSDieEffect;
			tickForwardProperty = ATFPDieEffect;
			break;
		case 10:
			initForward = AIFNotifyDeath;
			initForwardShort = AIFSNotifyDeath;
			tickForward = ATFNotifyDeath;
			tickForwardShort = ATFSNotifyDeath;
			tickForwardProperty = ATFPNotifyDeath;
			break;
		case 11:
			initForward = AIFAdjustExperience;
			initForwardShort = AIFSAdjustExperience;
			tickForward = ATFAdjustExperience;
			tickForwardShort = ATFSAdjustExperience;
			tickForwardProperty = ATFPAdjustExperience;
			break;
		case 12:
			initForward = AIFDestroy;
			initForwardShort = AIFSDestroy;
			tickForward = ATFDestroy;
			tickForwardShort = ATFSDestroy;
			tickForwardProperty = ATFPDestroy;
			break;
		case 14:
			initForward = AIFLookAtPlayer;
			initForwardShort = AIFSLookAtPlayer;
			tickForward = ATFLookAtPlayer;
			tickForwardShort = ATFSLookAtPlayer;
			tickForwardProperty = ATFPLookAtPlayer;
			break;
		case 13:
			initForward = AIFSendMessage;
			initForwardShort = AIFSSendMessage;
			tickForward = ATFSendMessage;
			tickForwardShort = ATFSSendMessage;
			tickForwardProperty = ATFPSendMessage;
			break;
		case 18:
			initForward = DIFDuration;
			initForwardShort = DIFSDuration;
			tickForward = DTFDuration;
			tickForwardShort = DTFSDuration;
			tickForwardProperty = DTFPDuration;
			break;
		case 16:
			initForward = DIFWhileAlive;
			initForwardShort = DIFSWhileAlive;
			tickForward = DTFWhileAlive;
			tickForwardShort = DTFSWhileAlive;
			tickForwardProperty = DTFPWhileAlive;
			break;
		case 17:
			initForward = DIFWhilePlayerNotInRange;
			initForwardShort = DIFSWhilePlayerNotInRange;
			tickForward = DTFWhilePlayerNotInRange;
			tickForwardShort = DTFSWhilePlayerNotInRange;
			tickForwardProperty = DTFPWhilePlayerNotInRange;
			break;
		case 19:
			initForward = DIFWhilePlayerInRange;
			initForwardShort = DIFSWhilePlayerInRange;
			tickForward = DTFWhilePlayerInRange;
			tickForwardShort = DTFSWhilePlayerInRange;
			tickForwardProperty = DTFPWhilePlayerInRange;
			break;
		case 20:
			initForward = DIFWhileHealth;
			initForwardShort = DIFSWhileHealth;
			tickForward = DTFWhileHealth;
			tickForwardShort = DTFSWhileHealth;
			tickForwardProperty = DTFPWhileHealth;
			break;
		case 21:
			initForward = DIFWhileNotHealth;
			initForwardShort = DIFSWhileNotHealth;
			tickForward = DTFWhileNotHealth;
			tickForwardShort = DTFSWhileNotHealth;
			tickForwardProperty = DTFPWhileNotHealth;
			break;
		case 22:
			initForward = DIFWhileNotHit;
			initForwardShort = DIFSWhileNotHit;
			tickForward = DTFWhileNotHit;
			tickForwardShort = DTFSWhileNotHit;
			tickForwardProperty = DTFPWhileNotHit;
			break;
		}
		// A Failure from init becomes the node's answer. For a decorator node, that makes the node
		// below reset and report Success, as Tick1 shows.
		if (init)
		{
			if (initForward != null)
			{
				if (initForward(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure)
				{
					activeID = -1;
					return Behave.Runtime.BehaveResult.Failure;
				}
			}
			else if (initForwardShort != null && initForwardShort(sender) == Behave.Runtime.BehaveResult.Failure)
			{
				activeID = -1;
				return Behave.Runtime.BehaveResult.Failure;
			}
		}
		Behave.Runtime.BehaveResult result;
		if (tickForward != null)
		{
			result = tickForward(sender, stringParameter, floatParameter, agent, data);
		}
		else if (tickForwardShort != null)
		{
			result = tickForwardShort(sender);
		}
		else if (tickForwardProperty != null)
		{
			result = tickForwardProperty();
		}
		else
		{
			// Reached when no tick delegate is set for the id; SimulatedNpc answers every such
			// call with Success.
			result = agent.Tick(sender, init);
		}
		activeID = -1;
		return result;
	}

	/// <summary>
	/// Reset counterpart with the same lookup and agent.Reset as the last resort. Every action and
	/// decorator reset below calls it with that node's own parameters.
	/// </summary>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		Behave.Runtime.ResetForward resetForward = null;
		Behave.Runtime.ResetForwardShort resetForwardShort = null;
		Behave.Runtime.ResetForwardProperty resetForwardProperty = null;
		switch (id)
		{
		case 1:
			resetForward = ARFStartAnimation;
			resetForwardShort = ARFSStartAnimation;
			resetForwardProperty = ARFPStartAnimation;
			break;
		case 2:
			resetForward = ARFWalkRandomDir;
			resetForwardShort = ARFSWalkRandomDir;
			resetForwardProperty = ARFPWalkRandomDir;
			break;
		case 3:
			resetForward = ARFStop;
			resetForwardShort = ARFSStop;
			resetForwardProperty = ARFPStop;
			break;
		case 4:
			resetForward = ARFWait;
			resetForwardShort = ARFSWait;
			resetForwardProperty = ARFPWait;
			break;
		case 5:
			resetForward = ARFRandomRotate;
			resetForwardShort = ARFSRandomRotate;
			resetForwardProperty = ARFPRandomRotate;
			break;
		case 6:
			resetForward = ARFSeekPlayer;
			resetForwardShort = ARFSSeekPlayer;
			resetForwardProperty = ARFPSeekPlayer;
			break;
		case 7:
			resetForward = ARFAttack;
			resetForwardShort = ARFSAttack;
			resetForwardProperty = ARFPAttack;
			break;
		case 8:
			resetForward = ARFEvadePlayer;
			resetForwardShort = ARFSEvadePlayer;
			resetForwardProperty = ARFPEvadePlayer;
			break;
		case 9:
			resetForward = ARFDieEffect;
			resetForwardShort = ARFSDieEffect;
			resetForwardProperty = ARFPDieEffect;
			break;
		case 10:
			resetForward = ARFNotifyDeath;
			resetForwardShort = ARFSNotifyDeath;
			resetForwardProperty = ARFPNotifyDeath;
			break;
		case 11:
			resetForward = ARFAdjustExperience;
			resetForwardShort = ARFSAdjustExperience;
			resetForwardProperty = ARFPAdjustExperience;
			break;
		case 12:
			resetForward = ARFDestroy;
			resetForwardShort = ARFSDestroy;
			resetForwardProperty = ARFPDestroy;
			break;
		case 14:
			resetForward = ARFLookAtPlayer;
			resetForwardShort = ARFSLookAtPlayer;
			resetForwardProperty = ARFPLookAtPlayer;
			break;
		case 13:
			resetForward = ARFSendMessage;
			resetForwardShort = ARFSSendMessage;
			resetForwardProperty = ARFPSendMessage;
			break;
		case 18:
			resetForward = DRFDuration;
			resetForwardShort = DRFSDuration;
			resetForwardProperty = DRFPDuration;
			break;
		case 16:
			resetForward = DRFWhileAlive;
			resetForwardShort = DRFSWhileAlive;
			resetForwardProperty = DRFPWhileAlive;
			break;
		case 17:
			resetForward = DRFWhilePlayerNotInRange;
			resetForwardShort = DRFSWhilePlayerNotInRange;
			resetForwardProperty = DRFPWhilePlayerNotInRange;
			break;
		case 19:
			resetForward = DRFWhilePlayerInRange;
			resetForwardShort = DRFSWhilePlayerInRange;
			resetForwardProperty = DRFPWhilePlayerInRange;
			break;
		case 20:
			resetForward = DRFWhileHealth;
			resetForwardShort = DRFSWhileHealth;
			resetForwardProperty = DRFPWhileHealth;
			break;
		case 21:
			resetForward = DRFWhileNotHealth;
			resetForwardShort = DRFSWhileNotHealth;
			resetForwardProperty = DRFPWhileNotHealth;
			break;
		case 22:
			resetForward = DRFWhileNotHit;
			resetForwardShort = DRFSWhileNotHit;
			resetForwardProperty = DRFPWhileNotHit;
			break;
		}
		if (resetForward != null)
		{
			resetForward(sender, stringParameter, floatParameter, agent, data);
		}
		else if (resetForwardShort != null)
		{
			resetForwardShort(sender);
		}
		else if (resetForwardProperty != null)
		{
			resetForwardProperty();
		}
		else
		{
			agent.Reset(sender);
		}
		activeID = -1;
	}

	/// <summary>
	/// Root sequence over nodes 1, 7, 8, 9 and 22, run one child per tick. Success moves idx0 on,
	/// Failure resets everything and fails, and the fifth success completes the tree.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		// Each node sets its own number as the active component before calling down, and resets
		// never set it. After a tick, the active component is therefore the deepest node of this
		// tree entered on that tick.
		SetActiveComponent(0);
		BehaveResult result;
		switch (idx0)
		{
			case 0:
				result = Tick1(agent, sender, data);
				break;
			case 1:
				result = Tick7(agent, sender, data);
				break;
			case 2:
				result = Tick8(agent, sender, data);
				break;
			case 3:
				result = Tick9(agent, sender, data);
				break;
			case 4:
				result = Tick22(agent, sender, data);
				break;
			// An out-of-range idx0 resets the sequence and counts as finished.
			default:
				Reset0(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				// The check follows the increment, so the Success of the last child, node 22, is
				// also the tree's Success on that same tick.
				if (++idx0 >= 5)
				{
					Reset0(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset0(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the children in order. Each child's rst flag makes the call a no-op for children not
	/// ticked since their last reset.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0)
		{
			return;
		}

		idx0 = 0;
		Reset1(agent, sender, data);
		Reset7(agent, sender, data);
		Reset8(agent, sender, data);
		Reset9(agent, sender, data);
		Reset22(agent, sender, data);
		rst0 = false;
	}

	/// <summary>
	/// Decorator node for id 22, WhileNotHit. Success runs the child once and lets the child's end
	/// decide this node. Failure resets and reports Success, so a While condition running out is a
	/// normal finish for the sequence above. Running ticks the child and stays Running. Example:
	/// answers Running, Running, Failure around a child that finishes on every tick give two child
	/// runs and then Success.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult result = sender.TickAgent(agent, 22, init1, sender, string.Empty, 0, data);
		// Written after the call but before the child runs, so once the tick is over it names the
		// deepest decorator reached.
		sender.LastTickedDecorator = 22;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick2(agent, sender, data))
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

				// The decorator's next call is no longer an init; init1 returns to true only
				// through Reset1.
				init1 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset1(agent, sender, data);
				// The decorator ending is turned into Success; resetting first means both the
				// decorator and the loop below restart if this node runs again.
				return BehaveResult.Success;
			}
		}

		// While the decorator answers Running, a finished child is reset at once so that the next
		// tick starts it over. The child's result is not passed up, and the decorator itself is
		// not reset.
		switch (Tick2(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset2(agent, sender, data);
				break;
			}
		}

		init1 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Sets init back to true, resets the decorator through ResetAgent with the same parameters as
	/// the tick, and then resets the child.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (!rst1)
		{
			return;
		}

		init1 = true;
		sender.ResetAgent(agent, 22, sender, string.Empty, 0, data);
		Reset2(agent, sender, data);
		rst1 = false;
	}

	/// <summary>
	/// Two-step sequence inside the WhileNotHit loop: node 3, gated by player-not-in-range, then
	/// node 5, gated by player-in-range.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result;
		switch (idx2)
		{
			case 0:
				result = Tick3(agent, sender, data);
				break;
			case 1:
				result = Tick5(agent, sender, data);
				break;
			default:
				Reset2(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				// The second success ends and rewinds the sequence, so under a decorator that
				// keeps answering Running the pair starts again at node 3 on the next tick.
				if (++idx2 >= 2)
				{
					Reset2(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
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

		idx2 = 0;
		Reset3(agent, sender, data);
		Reset5(agent, sender, data);
		rst2 = false;
	}

	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		SetActiveComponent(3);
		// Decorator 17, WhilePlayerNotInRange, with 3 as its float; Reset3 passes the same 3.
		// SimulatedNpc's answer for it is Running while distance > 3.
		BehaveResult result = sender.TickAgent(agent, 17, init3, sender, string.Empty, 3, data);
		sender.LastTickedDecorator = 17;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick4(agent, sender, data))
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

				// The child is still running under a Success answer, so the decorator is continued
				// on the next tick without init.
				init3 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset3(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick4(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset4(agent, sender, data);
				break;
			}
		}

		init3 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// The decorator reset uses the same empty string and 3 as the tick, before the sub-tree below
	/// is reset.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3)
		{
			return;
		}

		init3 = true;
		sender.ResetAgent(agent, 17, sender, string.Empty, 3, data);
		Reset4(agent, sender, data);
		rst3 = false;
	}

	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		SetActiveComponent(4);
		// Sub-tree node: ref4 gets the same agent, sender and data. Its ActiveContext is copied
		// into this tree's activeContext after every tick, whatever the result.
		BehaveResult result = ref4.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref4.ActiveContext;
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

		// Sub-tree nodes keep no init flag here; the referenced tree resets its own state.
		ref4.Reset(agent, sender, data);
		rst4 = false;
	}

	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		SetActiveComponent(5);
		// Decorator 19, WhilePlayerInRange, with the same 3, so it takes over exactly where node
		// 3's condition stops holding.
		BehaveResult result = sender.TickAgent(agent, 19, init5, sender, string.Empty, 3, data);
		sender.LastTickedDecorator = 19;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick6(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset5(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset5(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				init5 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset5(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick6(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset6(agent, sender, data);
				break;
			}
		}

		init5 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Same reset order: decorator first with its 3, then sub-tree node 6.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (!rst5)
		{
			return;
		}

		init5 = true;
		sender.ResetAgent(agent, 19, sender, string.Empty, 3, data);
		Reset6(agent, sender, data);
		rst5 = false;
	}

	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		SetActiveComponent(6);
		// Context is taken from ref6 after its tick, in the same way as node 4.
		BehaveResult result = ref6.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref6.ActiveContext;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset6(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset6(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset6(IAgent agent, Tree sender, object data)
	{
		if (!rst6)
		{
			return;
		}

		ref6.Reset(agent, sender, data);
		rst6 = false;
	}

	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		SetActiveComponent(7);
		// Runs once node 1 has finished, either because WhileNotHit stopped answering Running or
		// because its child decided the result under a Success answer.
		BehaveResult result = ref7.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref7.ActiveContext;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset7(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset7(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset7(IAgent agent, Tree sender, object data)
	{
		if (!rst7)
		{
			return;
		}

		// Rewinds the referenced tree so that a later pass through node 0 starts it fresh.
		ref7.Reset(agent, sender, data);
		rst7 = false;
	}

	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		SetActiveComponent(8);
		// Action 13, SendMessage, with "ChangeNameColor" as the string parameter; Reset8 passes
		// the same string.
		BehaveResult result = sender.TickAgent(agent, 13, init8, sender, @"ChangeNameColor", 0, data);
		sender.LastTickedAction = 13;
		// A Running action keeps init off until it finishes or Reset8 runs.
		init8 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset8(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset8(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset8(IAgent agent, Tree sender, object data)
	{
		if (!rst8)
		{
			return;
		}

		init8 = true;
		sender.ResetAgent(agent, 13, sender, "ChangeNameColor", 0, data);
		rst8 = false;
	}

	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		rst9 = true;
		SetActiveComponent(9);
		// Decorator 16, WhileAlive. Its Failure ends the loop as Success, which lets the root
		// sequence go on to node 22.
		BehaveResult result = sender.TickAgent(agent, 16, init9, sender, string.Empty, 0, data);
		sender.LastTickedDecorator = 16;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick10(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset9(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset9(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				init9 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset9(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick10(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset10(agent, sender, data);
				break;
			}
		}

		init9 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the WhileAlive decorator and then the whole nest below it through Reset10.
	/// </summary>
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		if (!rst9)
		{
			return;
		}

		init9 = true;
		sender.ResetAgent(agent, 16, sender, string.Empty, 0, data);
		Reset10(agent, sender, data);
		rst9 = false;
	}

	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		rst10 = true;
		SetActiveComponent(10);
		// Written on every tick of this sequence, before its children run. A child that copies a
		// sub-tree's context, such as node 14, overwrites it later in the same tick.
		activeContext = BLBehaviourLibraryNPC.ContextType.While_Alive;
		BehaveResult result;
		// Sequence of node 11, the aggressive branch behind WhileNotHit, then node 21.
		switch (idx10)
		{
			case 0:
				result = Tick11(agent, sender, data);
				break;
			case 1:
				result = Tick21(agent, sender, data);
				break;
			default:
				Reset10(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				if (++idx10 >= 2)
				{
					Reset10(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset10(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset10(IAgent agent, Tree sender, object data)
	{
		if (!rst10)
		{
			return;
		}

		idx10 = 0;
		Reset11(agent, sender, data);
		Reset21(agent, sender, data);
		rst10 = false;
	}

	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		SetActiveComponent(11);
		// A second WhileNotHit gate, this one around the aggressive branch. Its own init11 flag
		// keeps it independent of node 1's use of the same decorator id.
		BehaveResult result = sender.TickAgent(agent, 22, init11, sender, string.Empty, 0, data);
		sender.LastTickedDecorator = 22;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick12(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset11(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset11(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				init11 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset11(agent, sender, data);
				// A hit ends this gate as Success, so the While_Alive sequence moves on to node 21
				// on the next tick.
				return BehaveResult.Success;
			}
		}

		switch (Tick12(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset12(agent, sender, data);
				break;
			}
		}

		init11 = false;
		return BehaveResult.Running;
	}

	private void Reset11(IAgent agent, Tree sender, object data)
	{
		if (!rst11)
		{
			return;
		}

		init11 = true;
		sender.ResetAgent(agent, 22, sender, string.Empty, 0, data);
		Reset12(agent, sender, data);
		rst11 = false;
	}

	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		rst12 = true;
		SetActiveComponent(12);
		// Agressiive is written on entry each tick, replacing the While_Alive value that node 10
		// set earlier in the same tick.
		activeContext = BLBehaviourLibraryNPC.ContextType.Agressiive;
		BehaveResult result;
		switch (idx12)
		{
			case 0:
				result = Tick13(agent, sender, data);
				break;
			case 1:
				result = Tick15(agent, sender, data);
				break;
			default:
				Reset12(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Both checks done: the sequence rewinds, so under node 11's Running answer it
				// starts again at node 13.
				if (++idx12 >= 2)
				{
					Reset12(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset12(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset12(IAgent agent, Tree sender, object data)
	{
		if (!rst12)
		{
			return;
		}

		idx12 = 0;
		Reset13(agent, sender, data);
		Reset15(agent, sender, data);
		rst12 = false;
	}

	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		rst13 = true;
		SetActiveComponent(13);
		// Same decorator 17 as node 3, but with a range of 10 instead of 3.
		BehaveResult result = sender.TickAgent(agent, 17, init13, sender, string.Empty, 10, data);
		sender.LastTickedDecorator = 17;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick14(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset13(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset13(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				init13 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset13(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick14(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset14(agent, sender, data);
				break;
			}
		}

		init13 = false;
		return BehaveResult.Running;
	}

	private void Reset13(IAgent agent, Tree sender, object data)
	{
		if (!rst13)
		{
			return;
		}

		init13 = true;
		// Must pass the same 10 as the tick call.
		sender.ResetAgent(agent, 17, sender, string.Empty, 10, data);
		Reset14(agent, sender, data);
		rst13 = false;
	}

	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		rst14 = true;
		SetActiveComponent(14);
		// Node 14's context replaces Agressiive after this tick, whatever ref14 reports.
		BehaveResult result = ref14.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref14.ActiveContext;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset14(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset14(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset14(IAgent agent, Tree sender, object data)
	{
		if (!rst14)
		{
			return;
		}

		ref14.Reset(agent, sender, data);
		rst14 = false;
	}

	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		rst15 = true;
		SetActiveComponent(15);
		// Decorator 19 with 10, the in-range counterpart of node 13.
		BehaveResult result = sender.TickAgent(agent, 19, init15, sender, string.Empty, 10, data);
		sender.LastTickedDecorator = 19;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick16(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset15(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset15(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				init15 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset15(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick16(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset16(agent, sender, data);
				break;
			}
		}

		init15 = false;
		return BehaveResult.Running;
	}

	private void Reset15(IAgent agent, Tree sender, object data)
	{
		if (!rst15)
		{
			return;
		}

		init15 = true;
		// Resets the decorator with its 10, then the sequence below, which rewinds to node 17.
		sender.ResetAgent(agent, 19, sender, string.Empty, 10, data);
		Reset16(agent, sender, data);
		rst15 = false;
	}

	/// <summary>
	/// Sequence of node 17, gated by health, then node 19.
	/// </summary>
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result;
		switch (idx16)
		{
			case 0:
				result = Tick17(agent, sender, data);
				break;
			case 1:
				result = Tick19(agent, sender, data);
				break;
			default:
				Reset16(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Two steps, so the index reaching 2 ends and rewinds the sequence.
				if (++idx16 >= 2)
				{
					Reset16(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset16(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset16(IAgent agent, Tree sender, object data)
	{
		if (!rst16)
		{
			return;
		}

		idx16 = 0;
		Reset17(agent, sender, data);
		Reset19(agent, sender, data);
		rst16 = false;
	}

	private BehaveResult Tick17(IAgent agent, Tree sender, object data)
	{
		rst17 = true;
		SetActiveComponent(17);
		// Decorator 20, WhileHealth, with 0.1f. SimulatedNpc reads this value as a fraction of
		// maximum health, not as points.
		BehaveResult result = sender.TickAgent(agent, 20, init17, sender, string.Empty, 0.1f, data);
		sender.LastTickedDecorator = 20;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick18(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset17(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset17(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				// The child is still running after a Success answer, so the decorator is continued
				// without init.
				init17 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset17(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick18(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset18(agent, sender, data);
				break;
			}
		}

		init17 = false;
		return BehaveResult.Running;
	}

	private void Reset17(IAgent agent, Tree sender, object data)
	{
		if (!rst17)
		{
			return;
		}

		init17 = true;
		// Reset passes the same 0.1f and then resets node 18 below.
		sender.ResetAgent(agent, 20, sender, string.Empty, 0.1f, data);
		Reset18(agent, sender, data);
		rst17 = false;
	}
}
