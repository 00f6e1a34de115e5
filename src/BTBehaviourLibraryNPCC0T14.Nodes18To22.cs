/*
 * Each TickN runs one behaviour-tree node and each ResetN clears it. A TickN sets its rstN flag,
 * marks itself active, ticks its component, copies that component's active context, and returns
 * Running unless the component finished. On Success or Failure it resets and passes the result up.
 * Node 19 gates node 20 behind decorator 21, which it reaches through sender.TickAgent. ResetN
 * does nothing unless rstN is set, so only ticked nodes get reset.
 */
using Behave.Runtime;
using Behave.Runtime.Ext;
using Behave.Runtime.Ext.Resolvers;

public partial class BTBehaviourLibraryNPCC0T14: Behave.Runtime.Tree {
	BehaveResult Tick18(IAgent agent, Tree sender, object data)
	{
		// Without this flag Reset18 returns early and ref18 keeps its state.
		rst18 = true;
		SetActiveComponent(18);
		
		var result = ref18.Tick(agent, sender, data);
		// The context is copied on every tick, Running included, so activeContext follows
		// whichever node was ticked last.
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref18.ActiveContext;
		
		switch(result)
		{
		case BehaveResult.Success: Reset18(agent,  sender, data); return BehaveResult.Success;
		case BehaveResult.Failure: Reset18(agent, sender, data); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	void Reset18(IAgent agent, Tree sender, object data)
	{
		if (!rst18) return;
		ref18.Reset(agent, sender, data);
		rst18 = false;
	}
	
	BehaveResult Tick19(IAgent agent, Tree sender, object data)
	{
		rst19 = true;
		SetActiveComponent(19);
		
		// Decorator 21 is ticked with init19 as its first-tick flag and the health fraction 0.1;
		// init19 stays true until the first Running return, so the decorator is only told to
		// initialise again after Reset19.
		switch(sender.TickAgent(agent, 21, init19, sender, "", 0.1f, data))
		{
		// When the decorator passes, node 20's result goes straight up. A finished child resets
		// all of node 19, decorator included.
		case BehaveResult.Success: sender.LastTickedDecorator = 21; switch(Tick20(agent,  sender, data))
			{
			case BehaveResult.Success: Reset19(agent,  sender, data); return BehaveResult.Success;
			case BehaveResult.Failure: Reset19(agent, sender, data); return BehaveResult.Failure;
			}
			init19 = false;
			return BehaveResult.Running;
		// A failed decorator makes node 19 report Success, not Failure, so its parent sees this
		// branch as done.
		case BehaveResult.Failure: sender.LastTickedDecorator = 21; Reset19(agent, sender, data); return BehaveResult.Success;
		// For any other decorator result, node 20 still runs. If it finishes, only node 20 is
		// reset, and the decorator state and init19 stay as they are.
		default: sender.LastTickedDecorator = 21; switch(Tick20(agent,  sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure: Reset20(agent, sender, data); break;
			}
			init19 = false;
			return BehaveResult.Running;
		}
	}
	
	void Reset19(IAgent agent, Tree sender, object data)
	{
		if (!rst19) return;
		// Restored so the next TickAgent call for decorator 21 gets true again.
		init19 = true;
		sender.ResetAgent(agent, 21, sender, "", 0.1f, data);
		// This does nothing if node 20 was not ticked since its last reset.
		Reset20(agent, sender, data);
		rst19 = false;
	}
	
	BehaveResult Tick20(IAgent agent, Tree sender, object data)
	{
		rst20 = true;
		SetActiveComponent(20);
		
		var result = ref20.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref20.ActiveContext;
		
		switch(result)
		{
		case BehaveResult.Success: Reset20(agent,  sender, data); return BehaveResult.Success;
		case BehaveResult.Failure: Reset20(agent, sender, data); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	void Reset20(IAgent agent, Tree sender, object data)
	{
		if (!rst20) return;
		ref20.Reset(agent, sender, data);
		rst20 = false;
	}
	
	BehaveResult Tick21(IAgent agent, Tree sender, object data)
	{
		rst21 = true;
		SetActiveComponent(21);
		
		var result = ref21.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref21.ActiveContext;
		
		switch(result)
		{
		case BehaveResult.Success: Reset21(agent,  sender, data); return BehaveResult.Success;
		case BehaveResult.Failure: Reset21(agent, sender, data); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	void Reset21(IAgent agent, Tree sender, object data)
	{
		if (!rst21) return;
		ref21.Reset(agent, sender, data);
		rst21 = false;
	}
	
	BehaveResult Tick22(IAgent agent, Tree sender, object data)
	{
		rst22 = true;
		SetActiveComponent(22);
		
		var result = ref22.Tick(agent, sender, data);
		// Same pattern as node 18: a finished ref22 is reset before the result is returned, so its
		// next tick starts fresh.
		activeContext = (BLBehaviourLibraryNPC.ContextType)ref22.ActiveContext;
		
		switch(result)
		{
		case BehaveResult.Success: Reset22(agent,  sender, data); return BehaveResult.Success;
		case BehaveResult.Failure: Reset22(agent, sender, data); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	void Reset22(IAgent agent, Tree sender, object data)
	{
		if (!rst22) return;
		ref22.Reset(agent, sender, data);
		rst22 = false;
	}
}
