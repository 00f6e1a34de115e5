/*
 * Spells out one behaviour tree as paired TickN/ResetN methods, with Tick0 as its root. Each TickN
 * returns Success, Failure or Running, and each ResetN rewinds that node and, through it, its
 * children. Sequence nodes 0, 5, 14 and 15 keep a child index in idxN across ticks. Decorator
 * nodes 1, 2, 4, 6, 8, 12 and 16 gate one child through sender.TickAgent, reference nodes forward
 * to refN objects and copy their ActiveContext, and node 18 runs action 13. For example, with idx0
 * at 3 a tick walks Tick1, Tick15, Tick16, Tick14, Tick2 and Tick3 down to ref3. Shared per-node
 * state is rstN (ticked since the last reset), initN (the next TickAgent call is a fresh start),
 * idxN and the single activeContext field, and every TickN sets its rst flag first because ResetN
 * does nothing while that flag is false.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T0 : Tree
{
	/// <summary>
	/// Sets 168 fields to null: fourteen A-prefixed names and seven D-prefixed names, each repeated
	/// under the same eight prefix variants (IF, IFS, TF, TFS, TFP, RF, RFS, RFP) in that order.
	/// After the call each stays null until assigned again.
	/// </summary>
	public override void ResetForwards()
	{
		AIFStartAnimation = null;
		AIFSStartAnimation = null;
		ATFStartAnimation = null;
		ATFSStartAnimation = null;
		ATFPStartAnimation = null;
		ARFStartAnimation = null;
		ARFSStartAnimation = null;
		ARFPStartAnimation = null;
		AIFWalkRandomDir = null;
		AIFSWalkRandomDir = null;
		ATFWalkRandomDir = null;
		ATFSWalkRandomDir = null;
		ATFPWalkRandomDir = null;
		ARFWalkRandomDir = null;
		ARFSWalkRandomDir = null;
		ARFPWalkRandomDir = null;
		AIFStop = null;
		AIFSStop = null;
		ATFStop = null;
		ATFSStop = null;
		ATFPStop = null;
		ARFStop = null;
		ARFSStop = null;
		ARFPStop = null;
		AIFWait = null;
		AIFSWait = null;
		ATFWait = null;
		ATFSWait = null;
		ATFPWait = null;
		ARFWait = null;
		ARFSWait = null;
		ARFPWait = null;
		AIFRandomRotate = null;
		AIFSRandomRotate = null;
		ATFRandomRotate = null;
		ATFSRandomRotate = null;
		ATFPRandomRotate = null;
		ARFRandomRotate = null;
		ARFSRandomRotate = null;
		ARFPRandomRotate = null;
		AIFSeekPlayer = null;
		AIFSSeekPlayer = null;
		ATFSeekPlayer = null;
		ATFSSeekPlayer = null;
		ATFPSeekPlayer = null;
		ARFSeekPlayer = null;
		ARFSSeekPlayer = null;
		ARFPSeekPlayer = null;
		AIFAttack = null;
		AIFSAttack = null;
		ATFAttack = null;
		ATFSAttack = null;
		ATFPAttack = null;
		ARFAttack = null;
		ARFSAttack = null;
		ARFPAttack = null;
		AIFEvadePlayer = null;
		AIFSEvadePlayer = null;
		ATFEvadePlayer = null;
		ATFSEvadePlayer = null;
		ATFPEvadePlayer = null;
		ARFEvadePlayer = null;
		ARFSEvadePlayer = null;
		ARFPEvadePlayer = null;
		AIFDieEffect = null;
		AIFSDieEffect = null;
		ATFDieEffect = null;
		ATFSDieEffect = null;
		ATFPDieEffect = null;
		ARFDieEffect = null;
		ARFSDieEffect = null;
		ARFPDieEffect = null;
		AIFNotifyDeath = null;
		AIFSNotifyDeath = null;
		ATFNotifyDeath = null;
		ATFSNotifyDeath = null;
		ATFPNotifyDeath = null;
		ARFNotifyDeath = null;
		ARFSNotifyDeath = null;
		ARFPNotifyDeath = null;
		AIFAdjustExperience = null;
		AIFSAdjustExperience = null;
		ATFAdjustExperience = null;
		ATFSAdjustExperience = null;
		ATFPAdjustExperience = null;
		ARFAdjustExperience = null;
		ARFSAdjustExperience = null;
		ARFPAdjustExperience = null;
		AIFDestroy = null;
		AIFSDestroy = null;
		ATFDestroy = null;
		ATFSDestroy = null;
		ATFPDestroy = null;
		ARFDestroy = null;
		ARFSDestroy = null;
		ARFPDestroy = null;
		AIFLookAtPlayer = null;
		AIFSLookAtPlayer = null;
		ATFLookAtPlayer = null;
		ATFSLookAtPlayer = null;
		ATFPLookAtPlayer = null;
		ARFLookAtPlayer = null;
		ARFSLookAtPlayer = null;
		ARFPLookAtPlayer = null;
		AIFSendMessage = null;
		AIFSSendMessage = null;
		ATFSendMessage = null;
		ATFSSendMessage = null;
		ATFPSendMessage = null;
		ARFSendMessage = null;
		ARFSSendMessage = null;
		ARFPSendMessage = null;
		// The D group repeats the same eight variants for each of its seven names, in the same
		// order as the A group above.
		DIFDuration = null;
		DIFSDuration = null;
		DTFDuration = null;
		DTFSDuration = null;
		DTFPDuration = null;
		DRFDuration = null;
		DRFSDuration = null;
		DRFPDuration = null;
		DIFWhileAlive = null;
		DIFSWhileAlive = null;
		DTFWhileAlive = null;
		DTFSWhileAlive = null;
		DTFPWhileAlive = null;
		DRFWhileAlive = null;
		DRFSWhileAlive = null;
		DRFPWhileAlive = null;
		DIFWhilePlayerNotInRange = null;
		DIFSWhilePlayerNotInRange = null;
		DTFWhilePlayerNotInRange = null;
		DTFSWhilePlayerNotInRange = null;
		DTFPWhilePlayerNotInRange = null;
		DRFWhilePlayerNotInRange = null;
		DRFSWhilePlayerNotInRange = null;
		DRFPWhilePlayerNotInRange = null;
		DIFWhilePlayerInRange = null;
		DIFSWhilePlayerInRange = null;
		DTFWhilePlayerInRange = null;
		DTFSWhilePlayerInRange = null;
		DTFPWhilePlayerInRange = null;
		DRFWhilePlayerInRange = null;
		DRFSWhilePlayerInRange = null;
		DRFPWhilePlayerInRange = null;
		DIFWhileHealth = null;
		DIFSWhileHealth = null;
		DTFWhileHealth = null;
		DTFSWhileHealth = null;
		DTFPWhileHealth = null;
		DRFWhileHealth = null;
		DRFSWhileHealth = null;
		DRFPWhileHealth = null;
		DIFWhileNotHealth = null;
		DIFSWhileNotHealth = null;
		DTFWhileNotHealth = null;
		DTFSWhileNotHealth = null;
		DTFPWhileNotHealth = null;
		DRFWhileNotHealth = null;
		DRFSWhileNotHealth = null;
		DRFPWhileNotHealth = null;
		DIFWhileNotHit = null;
		DIFSWhileNotHit = null;
		DTFWhileNotHit = null;
		DTFSWhileNotHit = null;
		DTFPWhileNotHit = null;
		DRFWhileNotHit = null;
		DRFSWhileNotHit = null;
		DRFPWhileNotHit = null;
	}

	/// <summary>
	/// Root sequence: runs its five children in the fixed order 12, 10, 18, 1, 11, one child per
	/// call, and keeps its position in idx0 between calls. It succeeds once the last child has
	/// succeeded and fails as soon as any child fails.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Setting rst0 first tells Reset0 that this node has state to rewind; without it Reset0
		// would return at once and idx0 would keep a stale position.
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result;
		// idx0 picks the single child ticked on this call; 0 maps to Tick12 and 4 to Tick11.
		switch (idx0)
		{
			case 0:
				result = Tick12(agent, sender, data);
				break;
			case 1:
				result = Tick10(agent, sender, data);
				break;
			case 2:
				result = Tick18(agent, sender, data);
				break;
			case 3:
				result = Tick1(agent, sender, data);
				break;
			case 4:
				result = Tick11(agent, sender, data);
				break;
			// Any idx0 outside 0 to 4 is treated as a finished sequence: rewind and report
			// Success.
			default:
				Reset0(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				// A successful child moves the index on. Example: with idx0 at 4, Tick11 succeeds,
				// idx0 becomes 5, 5 >= 5 holds, so the node resets to 0 and the whole sequence
				// succeeds; with idx0 at 1 it becomes 2 and the node waits for the next call.
				if (++idx0 >= 5)
				{
					Reset0(agent, sender, data);
					return BehaveResult.Success;
				}

				// The next child is not started on this call, so each finished child costs one
				// Running tick before its successor runs.
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				// One failing child fails the whole sequence, and the reset puts idx0 back at 0 so
				// the next call starts again from Tick12.
				Reset0(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		// A child that is still Running leaves idx0 where it is, so the same child is ticked again
		// on the next call.
		return BehaveResult.Running;
	}

	/// <summary>
	/// Rewinds the root and all five children. Children that were never ticked still have their own
	/// rst flag false, so their Reset calls return immediately.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0)
		{
			return;
		}

		idx0 = 0;
		Reset12(agent, sender, data);
		Reset10(agent, sender, data);
		Reset18(agent, sender, data);
		Reset1(agent, sender, data);
		Reset11(agent, sender, data);
		// Cleared last, so a second Reset0 before the next Tick0 does nothing.
		rst0 = false;
	}

	/// <summary>
	/// Decorator node: asks sender.TickAgent to evaluate decorator 16 and, depending on its answer,
	/// runs child sequence 15. Nodes 2, 4, 6, 8, 12 and 16 repeat this pattern with other decorator
	/// ids and children.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		SetActiveComponent(1);
		// init1 is true on the first tick after a reset and false after any Running return,
		// telling TickAgent whether this is a fresh start. The id 16 and float 0 are the same as
		// in the ResetAgent call in Reset1.
		BehaveResult result = sender.TickAgent(agent, 16, init1, sender, string.Empty, 0, data);
		sender.LastTickedDecorator = 16;
		switch (result)
		{
			// The decorator passed, so the child's result decides this node's result.
			case BehaveResult.Success:
			{
				switch (Tick15(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						// Reset1 also reaches Reset15, but Tick15 has already reset itself before
						// returning, so rst15 is false and that call does nothing.
						Reset1(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset1(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				// The child is still running, so the decorator is no longer on its first tick.
				init1 = false;
				return BehaveResult.Running;
			}
			// A failing decorator skips the subtree but reports Success, so the parent sequence
			// carries on. Example: with idx0 at 3, decorator 16 fails, Tick1 returns Success and
			// Tick0 moves idx0 to 4, ticking Tick11 next.
			case BehaveResult.Failure:
			{
				Reset1(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		// Any other decorator result, such as Running, still ticks the child. If the child
		// finishes, only the child is rewound while the decorator keeps running, so the child
		// starts again from its first step on the next call and this node stays Running.
		switch (Tick15(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset15(agent, sender, data);
				break;
			}
		}

		init1 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Rewinds decorator 16 through sender.ResetAgent and then the child; init1 goes back to true
	/// so the next TickAgent call is a fresh start.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (!rst1)
		{
			return;
		}

		init1 = true;
		sender.ResetAgent(agent, 16, sender, string.Empty, 0, data);
		Reset15(agent, sender, data);
		rst1 = false;
	}

	/// <summary>
	/// Decorator 17 over reference node 3, with float 10 in both TickAgent and ResetAgent;
	/// otherwise the same flow as Tick1.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result = sender.TickAgent(agent, 17, init2, sender, string.Empty, 10, data);
		sender.LastTickedDecorator = 17;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick3(agent, sender, data))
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

				init2 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset2(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick3(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset3(agent, sender, data);
				break;
			}
		}

		init2 = false;
		return BehaveResult.Running;
	}

	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (!rst2)
		{
			return;
		}

		init2 = true;
		sender.ResetAgent(agent, 17, sender, string.Empty, 10, data);
		Reset3(agent, sender, data);
		rst2 = false;
	}

	/// <summary>
	/// Reference node: hands the whole tick to ref3 and reports its result unchanged.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = ref3.Tick(agent, sender, data);
		// activeContext is overwritten on every call, Running included, with ref3's context cast
		// to BLBehaviourLibraryNPC.ContextType. This write comes after the parent sequence's own
		// assignment, so the child's context wins.
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref3.ActiveContext;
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

	/// <summary>
	/// Forwards the rewind to ref3 only if node 3 has been ticked since its last reset.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3)
		{
			return;
		}

		ref3.Reset(agent, sender, data);
		rst3 = false;
	}

	/// <summary>
	/// Decorator 19 over sequence 5, with float 10; a failing decorator again reports Success to
	/// the parent.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result = sender.TickAgent(agent, 19, init4, sender, string.Empty, 10, data);
		sender.LastTickedDecorator = 19;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick5(agent, sender, data))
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

				init4 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset4(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick5(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset5(agent, sender, data);
				break;
			}
		}

		init4 = false;
		return BehaveResult.Running;
	}

	private void Reset4(IAgent agent, Tree sender, object data)
	{
		if (!rst4)
		{
			return;
		}

		init4 = true;
		sender.ResetAgent(agent, 19, sender, string.Empty, 10, data);
		Reset5(agent, sender, data);
		rst4 = false;
	}

	/// <summary>
	/// Sequence of Tick6 then Tick8, tracked by idx5. Example: Tick6 succeeds, idx5 goes from 0 to
	/// 1 and Running is returned; on the next call Tick8 succeeds, idx5 reaches 2, and the node
	/// resets and succeeds.
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result;
		switch (idx5)
		{
			case 0:
				result = Tick6(agent, sender, data);
				break;
			case 1:
				result = Tick8(agent, sender, data);
				break;
			default:
				Reset5(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				if (++idx5 >= 2)
				{
					Reset5(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset5(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (!rst5)
		{
			return;
		}

		// Both children are reset even if only the first ran; the second one's rst guard makes its
		// reset a no-op.
		idx5 = 0;
		Reset6(agent, sender, data);
		Reset8(agent, sender, data);
		rst5 = false;
	}

	/// <summary>
	/// Decorator 20 over reference node 7, with float 0.1f passed to both TickAgent and ResetAgent.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(agent, 20, init6, sender, string.Empty, 0.1f, data);
		sender.LastTickedDecorator = 20;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick7(agent, sender, data))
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

				init6 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset6(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick7(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset7(agent, sender, data);
				break;
			}
		}

		init6 = false;
		return BehaveResult.Running;
	}

	private void Reset6(IAgent agent, Tree sender, object data)
	{
		if (!rst6)
		{
			return;
		}

		init6 = true;
		sender.ResetAgent(agent, 20, sender, string.Empty, 0.1f, data);
		Reset7(agent, sender, data);
		rst6 = false;
	}

	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		SetActiveComponent(7);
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

		ref7.Reset(agent, sender, data);
		rst7 = false;
	}

	/// <summary>
	/// Decorator 21 over reference node 9, with the same 0.1f float as node 6 but its own init8
	/// flag.
	/// </summary>
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = sender.TickAgent(agent, 21, init8, sender, string.Empty, 0.1f, data);
		sender.LastTickedDecorator = 21;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick9(agent, sender, data))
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

				init8 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset8(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick9(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset9(agent, sender, data);
				break;
			}
		}

		init8 = false;
		return BehaveResult.Running;
	}

	private void Reset8(IAgent agent, Tree sender, object data)
	{
		if (!rst8)
		{
			return;
		}

		init8 = true;
		sender.ResetAgent(agent, 21, sender, string.Empty, 0.1f, data);
		Reset9(agent, sender, data);
		rst8 = false;
	}

	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result = ref9.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref9.ActiveContext;
		switch (result)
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

		return BehaveResult.Running;
	}

	private void Reset9(IAgent agent, Tree sender, object data)
	{
		if (!rst9)
		{
			return;
		}

		ref9.Reset(agent, sender, data);
		rst9 = false;
	}

	/// <summary>
	/// Reference node that is the root's second child, wrapping ref10.
	/// </summary>
	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = ref10.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref10.ActiveContext;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset10(agent, sender, data);
				return BehaveResult.Success;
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

		ref10.Reset(agent, sender, data);
		rst10 = false;
	}

	/// <summary>
	/// Reference node for the root's last child, wrapping ref11; its Success completes the root
	/// sequence.
	/// </summary>
	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = ref11.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref11.ActiveContext;
		switch (result)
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

		return BehaveResult.Running;
	}

	private void Reset11(IAgent agent, Tree sender, object data)
	{
		if (!rst11)
		{
			return;
		}

		ref11.Reset(agent, sender, data);
		rst11 = false;
	}

	/// <summary>
	/// Decorator 22 over node 21, the root's first child, with float 0.
	/// </summary>
	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = sender.TickAgent(agent, 22, init12, sender, string.Empty, 0, data);
		sender.LastTickedDecorator = 22;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick21(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset12(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset12(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				init12 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset12(agent, sender, data);
				return BehaveResult.Success;
			}
		}

		switch (Tick21(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset21(agent, sender, data);
				break;
			}
		}

		init12 = false;
		return BehaveResult.Running;
	}

	private void Reset12(IAgent agent, Tree sender, object data)
	{
		if (!rst12)
		{
			return;
		}

		init12 = true;
		sender.ResetAgent(agent, 22, sender, string.Empty, 0, data);
		Reset21(agent, sender, data);
		rst12 = false;
	}

	/// <summary>
	/// Reference node over ref13, with the same Success, Failure and Running handling as Tick3.
	/// </summary>
	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result = ref13.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref13.ActiveContext;
		switch (result)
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

		return BehaveResult.Running;
	}

	private void Reset13(IAgent agent, Tree sender, object data)
	{
		if (!rst13)
		{
			return;
		}

		ref13.Reset(agent, sender, data);
		rst13 = false;
	}

	/// <summary>
	/// Sequence of decorator node 2 then decorator node 4, entered from decorator node 16.
	/// </summary>
	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		rst14 = true;
		SetActiveComponent(14);
		// The context is set to Agressiive before any child runs; the reference nodes beneath then
		// overwrite activeContext with their own.
		activeContext = BLBehaviourLibraryNPC.ContextType.Agressiive;
		BehaveResult result;
		switch (idx14)
		{
			case 0:
				result = Tick2(agent, sender, data);
				break;
			case 1:
				result = Tick4(agent, sender, data);
				break;
			default:
				Reset14(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				if (++idx14 >= 2)
				{
					Reset14(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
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

		idx14 = 0;
		Reset2(agent, sender, data);
		Reset4(agent, sender, data);
		rst14 = false;
	}

	/// <summary>
	/// Sequence of decorator node 16 then reference node 17, entered from decorator node 1.
	/// </summary>
	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		rst15 = true;
		SetActiveComponent(15);
		// While_Alive stays in activeContext only until a reference node beneath this one writes
		// its own context.
		activeContext = BLBehaviourLibraryNPC.ContextType.While_Alive;
		BehaveResult result;
		switch (idx15)
		{
			case 0:
				result = Tick16(agent, sender, data);
				break;
			case 1:
				result = Tick17(agent, sender, data);
				break;
			default:
				Reset15(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
			{
				if (++idx15 >= 2)
				{
					Reset15(agent, sender, data);
					return BehaveResult.Success;
				}

				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset15(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}

	private void Reset15(IAgent agent, Tree sender, object data)
	{
		if (!rst15)
		{
			return;
		}

		idx15 = 0;
		Reset16(agent, sender, data);
		Reset17(agent, sender, data);
		rst15 = false;
	}

	/// <summary>
	/// Second use of decorator id 22, after node 12. It keeps its own init16 flag, so the two
	/// nodes' fresh-start flags are independent within this class.
	/// </summary>
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result = sender.TickAgent(agent, 22, init16, sender, string.Empty, 0, data);
		sender.LastTickedDecorator = 22;
		switch (result)
		{
			case BehaveResult.Success:
			{
				switch (Tick14(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset16(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset16(agent, sender, data);
						return BehaveResult.Failure;
					}
				}

				init16 = false;
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset16(agent, sender, data);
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

		init16 = false;
		return BehaveResult.Running;
	}

	private void Reset16(IAgent agent, Tree sender, object data)
	{
		if (!rst16)
		{
			return;
		}

		// The reset cascades through Tick14's subtree, nodes 2 to 9, and each node does work only
		// if it was ticked since its last reset.
		init16 = true;
		sender.ResetAgent(agent, 22, sender, string.Empty, 0, data);
		Reset14(agent, sender, data);
		rst16 = false;
	}

	/// <summary>
	/// Reference node over ref17; it runs only after node 16 has succeeded, as the second step of
	/// sequence 15.
	/// </summary>
	private BehaveResult Tick17(IAgent agent, Tree sender, object data)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = ref17.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref17.ActiveContext;
		switch (result)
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

		return BehaveResult.Running;
	}

	private void Reset17(IAgent agent, Tree sender, object data)
	{
		if (!rst17)
		{
			return;
		}

		ref17.Reset(agent, sender, data);
		rst17 = false;
	}

	/// <summary>
	/// Action node: asks sender.TickAgent to run action 13 under the name ChangeNameColor, with
	/// float 0.
	/// </summary>
	private BehaveResult Tick18(IAgent agent, Tree sender, object data)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result = sender.TickAgent(agent, 13, init18, sender, @"ChangeNameColor", 0, data);
		// Action ids are recorded in LastTickedAction, not LastTickedDecorator.
		sender.LastTickedAction = 13;
		// Unlike the decorator nodes, the init flag here comes from the result. Running makes the
		// next call a continuation, while Success or Failure makes it a fresh start even before
		// any reset.
		init18 = result != BehaveResult.Running;
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset18(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset18(agent, sender, data);
				return BehaveResult.Failure;
			}
		}

		return BehaveResult.Running;
	}
}
