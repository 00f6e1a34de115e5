/*
 * Ticks and resets nodes 18 to 22 of this behaviour tree. Nodes 18, 20, 21 and 22 each hand the
 * tick to a referenced tree held in their ref field, copy that tree's context into activeContext,
 * and reset it once it completes. Node 19 asks the sender to run decorator 21 with 0.1 as its
 * float parameter and ticks node 20 beneath it. Every TickN sets its rst flag and every ResetN
 * returns at once unless that flag is set, so a reset reaches only nodes ticked since their last
 * reset, and repeated resets do no extra work.
 */
using System;

public partial class BTBehaviourLibraryNPCC0T42 : Behave.Runtime.Tree
{
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        // Marks node 18 as ticked. Without this, Reset18 would return early and ref18 would keep
        // whatever state its last tick left.
        rst18 = true;
        
        SetActiveComponent(18);
        Behave.Runtime.BehaveResult result = ref18.Tick(agent, sender, data);
        // Copied after every tick, so the tree reports the context of the referenced tree that ran
        // most recently.
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref18.ActiveContext;
        // Running is not a case here and falls through to the final return. Only a completed ref18
        // is reset, so its next tick starts a new run.
        switch (result)
        {
            // return success
            case Behave.Runtime.BehaveResult.Success:
            {
                Reset18(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Success;    
            }
            // return failure
            case Behave.Runtime.BehaveResult.Failure:
            {
                Reset18(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Failure;
            }
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    
    private void Reset18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        // Tick18 already resets ref18 when it completes, so a parent reset that follows finds
        // rst18 false and leaves ref18 alone.
        if (!rst18) return;
        ref18.Reset(agent, sender, data);
        rst18 = false;        
    }
    
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        rst19 = true;
        
        SetActiveComponent(19);
        // The decorator is ticked before node 20 on every tick. init19 is true on the first tick
        // after a reset, so the decorator starts over then.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 21, init19, sender, "", 0.1f, data);
        sender.LastTickedDecorator = 21;
        switch (result)
        {
            // Success
            case Behave.Runtime.BehaveResult.Success:
            {                
                // execute child and wait for success or failure
                switch (Tick20(agent, sender, data))
                {
                    // return success
                    case Behave.Runtime.BehaveResult.Success:
                    {
                		Reset19(agent, sender, data);
						return Behave.Runtime.BehaveResult.Success;
                    }
                    // return failure
                    case Behave.Runtime.BehaveResult.Failure:
                    {
                		Reset19(agent, sender, data);
						return Behave.Runtime.BehaveResult.Failure;
                    }
                }    
				// Cleared only on a Running result, so decorator 21 is initialised once per run;
				// Reset19 sets it true again.
				init19 = false;           
                return Behave.Runtime.BehaveResult.Running;
            }
            // Failure
            case Behave.Runtime.BehaveResult.Failure:
            {
                // A failing decorator ends node 19 with Success, after resetting decorator 21 and
                // node 20, so a sequence above it moves on rather than failing.
                Reset19(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;                
            }
            // Running
            default:
            {
                // reset the child when it completes and keep running
                switch (Tick20(agent, sender, data))
                {
                    case Behave.Runtime.BehaveResult.Success:
                    case Behave.Runtime.BehaveResult.Failure:
                    {        
                        Reset20(agent, sender, data);
                        break;
                    }
                }
				init19 = false;  
                return Behave.Runtime.BehaveResult.Running;
            }
        }
    }
    private void Reset19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        if (!rst19) return;
        // Set before the decorator reset so that the next Tick19 passes init true to decorator 21.
        init19 = true;
        // Uses the same id, empty string and 0.1 as the tick, so the reset reaches the handler the
        // tick used.
        sender.ResetAgent(agent, 21, sender, "", 0.1f, data);
        // The decorator is reset first, then the child. Reset20 does nothing if node 20 already
        // reset itself on completion.
        Reset20(agent, sender, data);
        rst19 = false;        
    }
    
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        rst20 = true;
        
        SetActiveComponent(20);
        Behave.Runtime.BehaveResult result = ref20.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref20.ActiveContext;
        switch (result)
        {
            // return success
            case Behave.Runtime.BehaveResult.Success:
            {
                // This self-reset is why Reset19, called right after node 20 succeeds under a
                // succeeding decorator, finds rst20 already false.
                Reset20(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Success;    
            }
            // return failure
            case Behave.Runtime.BehaveResult.Failure:
            {
                Reset20(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Failure;
            }
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    
    private void Reset20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        if (!rst20) return;
        ref20.Reset(agent, sender, data);
        rst20 = false;        
    }
    
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        rst21 = true;
        
        SetActiveComponent(21);
        Behave.Runtime.BehaveResult result = ref21.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref21.ActiveContext;
        switch (result)
        {
            // return success
            case Behave.Runtime.BehaveResult.Success:
            {
                Reset21(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Success;    
            }
            // return failure
            case Behave.Runtime.BehaveResult.Failure:
            {
                Reset21(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Failure;
            }
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    
    private void Reset21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        if (!rst21) return;
        ref21.Reset(agent, sender, data);
        rst21 = false;        
    }
    
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        rst22 = true;
        
        SetActiveComponent(22);
        Behave.Runtime.BehaveResult result = ref22.Tick(agent, sender, data);
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref22.ActiveContext;
        switch (result)
        {
            // return success
            case Behave.Runtime.BehaveResult.Success:
            {
                Reset22(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Success;    
            }
            // return failure
            case Behave.Runtime.BehaveResult.Failure:
            {
                Reset22(agent, sender, data);  
                return Behave.Runtime.BehaveResult.Failure;
            }
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    
    private void Reset22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data)
    {
        if (!rst22) return;
        ref22.Reset(agent, sender, data);
        rst22 = false;        
    }
    
    
}
