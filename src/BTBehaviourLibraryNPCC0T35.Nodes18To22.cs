/*
 * Runs one part of a behaviour tree's nodes, each as a pair of Tick and Reset methods that share
 * per-node flags. Nodes 18, 20, 21 and 22 pass the tick to a referenced component, copy its active
 * context into the shared activeContext field, and reset it as soon as it succeeds or fails so the
 * next tick starts fresh. Node 19 asks the sender to evaluate decorator 21 and, depending on that
 * result, runs node 20 as its child. Each rst flag is set on tick and cleared on reset, so a reset
 * only reaches nodes that have run since the last reset.
 */
using Behave.Runtime;
using Behave.Unity.Runtime;
using UnityEngine;

public partial class BTBehaviourLibraryNPCC0T35 : Behave.Runtime.Tree
{
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Marks the node as having state to clear; without this, Reset18 would return early and
        // never call ref18.Reset.
        rst18 = true;
        SetActiveComponent(18);
        Behave.Runtime.BehaveResult result = ref18.Tick(agent, sender, data);
        // Read after every tick, including Running, so activeContext follows whichever component
        // was ticked most recently.
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref18.ActiveContext;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset18(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset18(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
        }
        // Any result other than Success or Failure is passed up as Running, and the component
        // keeps its state for the next tick.
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // A second reset, or a reset of a node that was never ticked, does nothing.
        if (!rst18) return;
        ref18.Reset(agent, sender, data);
        rst18 = false;
    }

    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst19 = true;
        SetActiveComponent(19);
        // Decorator 21 is ticked with the health fraction 0.2; init19 is true on the first tick
        // after a reset and is cleared once the decorator has run, so the decorator can tell a
        // fresh start from a continuation.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 21, init19, sender, "", 0.2f, data);
        // Recorded after the call returns, whatever the result was.
        sender.LastTickedDecorator = 21;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                // The decorator passed, so the child's Success or Failure ends node 19 with that
                // same result and resets it.
                switch (Tick20(agent, sender, data))
                {
                    case Behave.Runtime.BehaveResult.Success:
                        Reset19(agent, sender, data);
                        return Behave.Runtime.BehaveResult.Success;
                    case Behave.Runtime.BehaveResult.Failure:
                        Reset19(agent, sender, data);
                        return Behave.Runtime.BehaveResult.Failure;
                }
                init19 = false;
                return Behave.Runtime.BehaveResult.Running;
            // A failing decorator skips the child entirely and is reported upward as Success, not
            // Failure.
            case Behave.Runtime.BehaveResult.Failure:
                Reset19(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
        }
        // Reached when the decorator returns neither Success nor Failure. The child still runs,
        // but when it finishes only node 20 is reset, and node 19 keeps returning Running.
        switch (Tick20(agent, sender, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            case Behave.Runtime.BehaveResult.Failure:
                Reset20(agent, sender, data);
                break;
        }
        init19 = false;
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst19) return;
        // Sets init19 again so the next TickAgent call for decorator 21 is flagged as a first
        // tick.
        init19 = true;
        // Uses the same arguments as the TickAgent call in Tick19, so the decorator is reset with
        // the values it was ticked with.
        sender.ResetAgent(agent, 21, sender, "", 0.2f, data);
        // Reset20 has its own rst20 guard, so this does nothing if the child never ran.
        Reset20(agent, sender, data);
        rst19 = false;
    }

    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst20 = true;
        SetActiveComponent(20);
        Behave.Runtime.BehaveResult result = ref20.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref20.ActiveContext;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset20(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset20(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst20) return;
        ref20.Reset(agent, sender, data);
        rst20 = false;
    }

    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst21 = true;
        // Follows the Tick18 pattern and ticks ref21 directly, unlike Tick19, which reaches index
        // 21 through sender.TickAgent.
        SetActiveComponent(21);
        Behave.Runtime.BehaveResult result = ref21.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref21.ActiveContext;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset21(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset21(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst21) return;
        ref21.Reset(agent, sender, data);
        rst21 = false;
    }

    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst22 = true;
        // Index 22 is set before ref22 is ticked, so it stays set even when the tick returns
        // Running.
        SetActiveComponent(22);
        Behave.Runtime.BehaveResult result = ref22.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref22.ActiveContext;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset22(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset22(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    private void Reset22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst22) return;
        ref22.Reset(agent, sender, data);
        // Cleared only after ref22.Reset returns; if that call throws, rst22 stays true and a
        // later reset will try again.
        rst22 = false;
    }
}
