public partial class BTBehaviourLibraryNPCC0T0 : Behave.Runtime.Tree
{
	/// <summary>
	/// Dispatches one node call by id. The switch picks the init and tick delegates named for that
	/// action or decorator. Init runs first when requested, and then the first non-null tick
	/// delegate, in the order full, short, property, produces the result. When all of them are
	/// null, the agent's own Tick answers. The nodes reach this through sender.TickAgent, passing
	/// their own string and float parameters.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
	{
		// activeID holds the id only for the length of this call, so code called below can tell
		// which node it serves, as SimulatedNpc.Tick does by reading ActiveID. Every return path
		// sets it back to -1. m_Init keeps the init flag of the latest call.
		activeID = id;
		m_Init = init;
		// All five delegates start null, so an id without a case falls through to the agent.
		Behave.Runtime.TickForward initForward = null;
		Behave.Runtime.TickForwardShort initForwardShort = null;
		Behave.Runtime.TickForward tickForward = null;
		Behave.Runtime.TickForwardShort tickForwardShort = null;
		Behave.Runtime.TickForwardProperty tickForwardProperty = null;
		// Ids without a case, such as 0, 15 or anything above 22, leave every delegate null and go
		// straight to agent.Tick. The cases are not in numeric order, and only the id value
		// matters.
		switch (id)
		{
		// Cases 1 to 14 wire the ActionType ids and cases 16 to 22 the DecoratorType ids, matching
		// the enum values.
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
		// The calling node asks for init only on the node's first tick after a reset. Only a
		// Failure from init matters: it ends the node without ticking it, and any other init
		// answer is dropped.
		if (init)
		{
			// The full-signature init wins; the short one is tried only when the full one is null.
			if (initForward != null)
			{
				if (initForward(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure)
				{
					// Failure from init skips the tick delegates entirely, so a failing start
					// costs a single call.
					activeID = -1;
					return Behave.Runtime.BehaveResult.Failure;
				}
			}
			else if (initForwardShort != null && initForwardShort(sender) == Behave.Runtime.BehaveResult.Failure)
			{
				// Same early exit when the short init fails.
				activeID = -1;
				return Behave.Runtime.BehaveResult.Failure;
			}
		}
		Behave.Runtime.BehaveResult result;
		// At most one tick delegate runs, in the order full, short, property.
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
			// The property form takes no arguments, so it cannot see the sender, the parameters or
			// data.
			result = tickForwardProperty();
		}
		else
		{
			// Reached only when all three tick delegates are null. init is passed on so the agent
			// can tell a first tick from a continued one.
			result = agent.Tick(sender, init);
		}
		// Restored before returning, so ActiveID reads -1 between node calls.
		activeID = -1;
		return result;
	}

	/// <summary>
	/// Reset counterpart of TickAgent, with the same id mapping and the same full, short, property
	/// order, and agent.Reset as the last resort. It returns nothing, so a reset cannot fail.
	/// </summary>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
	{
		// Set for the length of the reset, for the same reason as in TickAgent, and cleared at the
		// end.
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
		// There is no init step here, and exactly one reset target runs.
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
			// SimulatedNpc.Reset does nothing, so with that agent an id without reset delegates
			// changes nothing.
			agent.Reset(sender);
		}
		activeID = -1;
	}
}
