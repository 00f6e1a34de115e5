/*
 * Runs nodes 18 to 22 of the tree as paired Tick and Reset methods. Nodes 18, 20, 21 and 22 each
 * tick a subtree held in a ref field, copy that subtree's ActiveContext into activeContext, and
 * reset it once it returns Success or Failure. Node 19 ticks decorator 21 through the sender,
 * passing init19, and wraps node 20. Each Tick sets its rst flag on entry, and each Reset returns
 * early unless that flag is set.
 */
using System.Runtime.CompilerServices;
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T22 : Tree
{
    #region tick methods

	private BehaveResult Tick18(IAgent agent, Tree sender, object data)
	{
		// Set before the subtree tick so the Reset18 calls below are not skipped by the rst18
		// guard.
		rst18=true;

        SetActiveComponent(18);

        var result = ref18.Tick(agent, sender, data);
        // Read after the tick, so the context this tree reports follows the subtree's latest state
        // even while it is Running.
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref18.ActiveContext;

        switch(result)
        {
            case BehaveResult.Success:
                // Resetting on completion makes the subtree start fresh on its next tick, while
                // Running leaves it untouched so it resumes.
                this.Reset18(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset18(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset18(IAgent agent, Tree sender, object data)
    {
        // Makes repeat resets harmless: if Tick20 succeeds, it calls Reset20 and clears rst20, so
        // the Reset20 inside the later Reset19 returns here.
        if (!rst18) return;
        ref18.Reset(agent, sender, data);
        rst18 = false;
    }

    /// <summary>
    /// Tick20 runs under decorator 21, WhileNotHealth, given the health fraction 0.10.
    /// </summary>
    private BehaveResult Tick19(IAgent agent, Tree sender, object data)
	{
		rst19=true;

        SetActiveComponent(19);

        // init19 is true only on the first decorator tick after a reset; the empty string and
        // 0.10f go to the handler as given.
        var result = sender.TickAgent(agent, 21, init19, sender, string.Empty, 0.10f, data);
        sender.LastTickedDecorator = 21;

        switch(result)
        {
            case BehaveResult.Success:
                // The decorator allows the child, so a finished child result becomes node 19's
                // result and resets both the decorator and node 20.
                switch(Tick20(agent, sender, data))
                {
                    case BehaveResult.Success:
                        this.Reset19(agent, sender, data);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        this.Reset19(agent, sender, data);
                        return BehaveResult.Failure;
                }
		        // The child is still Running; clearing init19 makes later decorator ticks continue
		        // rather than start over.
		        init19=false;                break;
            case BehaveResult.Failure:
                // A failing decorator ends node 19 with Success, not Failure, after resetting the
                // decorator and node 20.
                this.Reset19(agent, sender, data);
                return BehaveResult.Success;
            default:
                // The decorator is still Running but the child is ticked anyway; a finished child
                // resets only node 20, and node 19 stays Running whatever the child returned.
                switch(Tick20(agent, sender, data))
                {
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset20(agent, sender, data);
                        break;
                }
		        init19=false;                break;
        }

        return BehaveResult.Running;
    }

    private void Reset19(IAgent agent, Tree sender, object data)
    {
        if (!rst19) return;
		init19=true;
// Resets decorator 21 through the sender with the same id, string and float that TickAgent
// received, then cascades to node 20.
sender.ResetAgent(agent, 21, sender, string.Empty, 0.10f, data);        Reset20(agent, sender, data);
        rst19 = false;
    }

    private BehaveResult Tick20(IAgent agent, Tree sender, object data)
	{
		rst20=true;

        SetActiveComponent(20);

        var result = ref20.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref20.ActiveContext;

        switch(result)
        {
            case BehaveResult.Success:
                this.Reset20(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset20(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset20(IAgent agent, Tree sender, object data)
    {
        if (!rst20) return;
        ref20.Reset(agent, sender, data);
        rst20 = false;
    }

    private BehaveResult Tick21(IAgent agent, Tree sender, object data)
	{
		rst21=true;

        SetActiveComponent(21);

        var result = ref21.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref21.ActiveContext;

        switch(result)
        {
            case BehaveResult.Success:
                this.Reset21(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset21(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset21(IAgent agent, Tree sender, object data)
    {
        if (!rst21) return;
        ref21.Reset(agent, sender, data);
        rst21 = false;
    }

    private BehaveResult Tick22(IAgent agent, Tree sender, object data)
	{
		rst22=true;

        // As in Tick18, calling SetActiveComponent first makes ref22 the active reference tree
        // before it ticks.
        SetActiveComponent(22);

        var result = ref22.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref22.ActiveContext;

        switch(result)
        {
            case BehaveResult.Success:
                this.Reset22(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                this.Reset22(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    private void Reset22(IAgent agent, Tree sender, object data)
    {
        if (!rst22) return;
        ref22.Reset(agent, sender, data);
        rst22 = false;
    }

    #endregion
}
