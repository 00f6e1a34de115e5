/*
 * Tick and reset handlers for nodes 18 to 22 of a behaviour tree class. Nodes 18, 20, 21 and 22
 * each forward a tick to a referenced node, copy that node's active context into activeContext,
 * and reset it once it finishes. Node 19 puts node 20 behind a decorator that is ticked through
 * sender, and init19 tells that decorator whether this is a first tick. Each rstN flag records
 * that a node was ticked since its last reset, so repeated ResetN calls do nothing.
 */
using System;
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T28 : Tree
{
    private BehaveResult Tick18(IAgent agent, Tree sender, System.Object data)
    {
        // Mark the node as needing a reset before ticking, so Reset18 only does work after at
        // least one tick.
        rst18 = true;
        SetActiveComponent(18);
        BehaveResult result = ref18.Tick(agent, sender, data);
        // The referenced node's context becomes the tree's active context, cast to the library's
        // context type.
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref18.ActiveContext;
        switch (result)
        {
        case BehaveResult.Success:
        {
            // A finished node is reset so the next tick starts it fresh, while Running keeps its
            // state in place.
            Reset18(agent, sender, data);
            return BehaveResult.Success;
        }
        case BehaveResult.Failure:
        {
            Reset18(agent, sender, data);
            return BehaveResult.Failure;
        }
        default:
        {
            return BehaveResult.Running;
        }
        }
    }

    private void Reset18(IAgent agent, Tree sender, System.Object data)
    {
        // With no tick since the last reset there is nothing to undo, so duplicate resets are
        // harmless.
        if (rst18 == false)
        {
            return;
        }
        ref18.Reset(agent, sender, data);
        rst18 = false;
    }

    private BehaveResult Tick19(IAgent agent, Tree sender, System.Object data)
    {
        rst19 = true;
        SetActiveComponent(19);
        // init19 is true on the first tick after a reset and is cleared whenever this node stays
        // Running, so the decorator can tell a fresh start from a continuation.
        BehaveResult result = sender.TickAgent(agent, 21, init19, sender, string.Empty, 0.5f, data);
        sender.LastTickedDecorator = 21;
        switch (result)
        {
        case BehaveResult.Success:
        {
            // When the decorator passes, node 20's outcome becomes this node's outcome, and the
            // whole subtree is reset once it finishes.
            switch (Tick20(agent, sender, data))
            {
            case BehaveResult.Success:
            {
                Reset19(agent, sender, data);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset19(agent, sender, data);
                return BehaveResult.Failure;
            }
            default:
            {
                init19 = false;
                return BehaveResult.Running;
            }
            }
        }
        case BehaveResult.Failure:
        {
            // A failing decorator skips node 20 and reports Success, not Failure.
            Reset19(agent, sender, data);
            return BehaveResult.Success;
        }
        default:
        {
            // While the decorator is still Running, node 20 is ticked anyway; if it finishes, only
            // node 20 is reset and this node keeps returning Running.
            switch (Tick20(agent, sender, data))
            {
            case BehaveResult.Success:
            {
                Reset20(agent, sender, data);
                break;
            }
            case BehaveResult.Failure:
            {
                Reset20(agent, sender, data);
                break;
            }
            }
            init19 = false;
            return BehaveResult.Running;
        }
        }
    }

    private void Reset19(IAgent agent, Tree sender, System.Object data)
    {
        if (rst19 == false)
        {
            return;
        }
        // Re-arm the first-tick flag, then reset the decorator and its child, so the next Tick19
        // starts from scratch.
        init19 = true;
        sender.ResetAgent(agent, 21, sender, string.Empty, 0.5f, data);
        Reset20(agent, sender, data);
        rst19 = false;
    }

    private BehaveResult Tick20(IAgent agent, Tree sender, System.Object data)
    {
        rst20 = true;
        SetActiveComponent(20);
        BehaveResult result = ref20.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref20.ActiveContext;
        switch (result)
        {
        case BehaveResult.Success:
        {
            Reset20(agent, sender, data);
            return BehaveResult.Success;
        }
        case BehaveResult.Failure:
        {
            Reset20(agent, sender, data);
            return BehaveResult.Failure;
        }
        default:
        {
            return BehaveResult.Running;
        }
        }
    }

    private void Reset20(IAgent agent, Tree sender, System.Object data)
    {
        if (rst20 == false)
        {
            return;
        }
        ref20.Reset(agent, sender, data);
        rst20 = false;
    }

    /// <summary>
    /// Follows the same forwarding pattern as Tick18, for ref21.
    /// </summary>
    private BehaveResult Tick21(IAgent agent, Tree sender, System.Object data)
    {
        rst21 = true;
        SetActiveComponent(21);
        BehaveResult result = ref21.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref21.ActiveContext;
        switch (result)
        {
        case BehaveResult.Success:
        {
            Reset21(agent, sender, data);
            return BehaveResult.Success;
        }
        case BehaveResult.Failure:
        {
            Reset21(agent, sender, data);
            return BehaveResult.Failure;
        }
        default:
        {
            return BehaveResult.Running;
        }
        }
    }

    private void Reset21(IAgent agent, Tree sender, System.Object data)
    {
        if (rst21 == false)
        {
            return;
        }
        ref21.Reset(agent, sender, data);
        rst21 = false;
    }

    /// <summary>
    /// Follows the same forwarding pattern as Tick18, for ref22.
    /// </summary>
    private BehaveResult Tick22(IAgent agent, Tree sender, System.Object data)
    {
        rst22 = true;
        SetActiveComponent(22);
        BehaveResult result = ref22.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref22.ActiveContext;
        switch (result)
        {
        case BehaveResult.Success:
        {
            Reset22(agent, sender, data);
            return BehaveResult.Success;
        }
        case BehaveResult.Failure:
        {
            Reset22(agent, sender, data);
            return BehaveResult.Failure;
        }
        default:
        {
            return BehaveResult.Running;
        }
        }
    }

    private void Reset22(IAgent agent, Tree sender, System.Object data)
    {
        if (rst22 == false)
        {
            return;
        }
        // Clearing the flag after the reset keeps a second Reset22 call from resetting ref22
        // again.
        ref22.Reset(agent, sender, data);
        rst22 = false;
    }
}
