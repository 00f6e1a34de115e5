/*
 * Ticks and resets five behaviour tree nodes, numbered 18 to 22. Nodes 18, 20, 21 and 22 each pass
 * a tick to a referenced component, copy its active context into the tree, and reset it once it
 * reports Success or Failure. Node 19 ticks the decorator with id 21 through the sender and,
 * depending on that answer, ticks node 20 as its child. Each node sets its rst flag on every tick
 * and its Reset clears it, so a reset only reaches a component ticked since the last reset.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T49 : Tree
{
	private BehaveResult Tick18(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		// Setting the flag first is what lets Reset18 act; without it the reset call below would
		// return without doing anything.
		rst18 = true;
		SetActiveComponent(18);
		var result = ref18.Tick(agent, sender, data);
		// The referenced component's context, cast to the library's context type, becomes the
		// tree's, so the most recently ticked node decides it.
		this.activeContext = (BLBehaviourLibraryNPC.ContextType)ref18.ActiveContext;
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
			// A finished component is reset at once so the next tick starts it fresh; on Running
			// its state is left in place to continue.
			Reset18(agent,sender,data);
			return BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
			Reset18(agent,sender,data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}	
	}
	private void Reset18(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		// This guard makes a second reset without a tick in between do nothing.
		if (!rst18) return;
		ref18.Reset(agent, sender, data);
		rst18 = false;
	}
	
	private BehaveResult Tick19(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		rst19 = true;
		SetActiveComponent(19);
		// init19 is true only on the first tick after a reset, which lets the decorator tell a
		// fresh start from a continuation.
		var result = sender.TickAgent(agent, 21, init19, sender, "", 0.2f, data);
		sender.LastTickedDecorator =21;
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
			// Decorator Success lets the child run: node 20's Success or Failure ends node 19 with
			// that same result and resets both, while a Running child keeps node 19 Running.
			switch (Tick20(agent,sender,data)) {
			case BehaveResult.Success:
				Reset19(agent,sender,data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset19(agent,sender,data);
				return BehaveResult.Failure;
			}
			init19 = false;
			return BehaveResult.Running;	
		case Behave.Runtime.BehaveResult.Failure:
			// Decorator Failure is not passed upward: node 19 resets and reports Success.
			Reset19(agent,sender,data);
			return BehaveResult.Success;
		default:
			// While the decorator is still Running, node 20 is ticked anyway; if it finishes, only
			// the child is reset and node 19 stays Running.
			switch (Tick20(agent,sender,data)) {
			case BehaveResult.Success:
				Reset20(agent,sender,data);
				break;
			case BehaveResult.Failure:
				Reset20(agent,sender,data);
				break;
			}
			// Clearing init19 on every Running return means later ticks reach the decorator as a
			// continuation until Reset19 sets it again.
			init19 = false;
			return BehaveResult.Running;	
		}	
	}
	private void Reset19(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		if (!rst19) return;
		init19 = true;
		// The decorator is reset before the child so that both start again
		// together.
		sender.ResetAgent(agent, 21, sender, "", 0.2f, data);
		// Reset20 checks its own rst20 flag, so this does nothing if the child was never ticked.
		Reset20(agent, sender, data);
		rst19 = false;
	}
	
	private BehaveResult Tick20(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		rst20 = true;
		SetActiveComponent(20);
		var result = ref20.Tick(agent, sender, data);
		this.activeContext = (BLBehaviourLibraryNPC.ContextType)ref20.ActiveContext;
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
			Reset20(agent,sender,data);
			return BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
			Reset20(agent,sender,data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}	
	}
	private void Reset20(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		if (!rst20) return;
		ref20.Reset(agent, sender, data);
		rst20 = false;
	}
	
	private BehaveResult Tick21(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		rst21 = true;
		SetActiveComponent(21);
		var result = ref21.Tick(agent, sender, data);
		this.activeContext = (BLBehaviourLibraryNPC.ContextType)ref21.ActiveContext;
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
			Reset21(agent,sender,data);
			return BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
			Reset21(agent,sender,data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}	
	}
	private void Reset21(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		if (!rst21) return;
		ref21.Reset(agent, sender, data);
		rst21 = false;
	}
	
	private BehaveResult Tick22(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		rst22 = true;
		SetActiveComponent(22);
		var result = ref22.Tick(agent, sender, data);
		this.activeContext = (BLBehaviourLibraryNPC.ContextType)ref22.ActiveContext;
		switch (result)
		{
		case Behave.Runtime.BehaveResult.Success:
			Reset22(agent,sender,data);
			return BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Failure:
			Reset22(agent,sender,data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}	
	}
	/// <summary>
	/// After this returns, rst22 stays false until Tick22 runs again, keeping flag and component
	/// state in step.
	/// </summary>
	private void Reset22(IAgent agent, Behave.Runtime.Tree sender, System.Object data)
	{
		if (!rst22) return;
		ref22.Reset(agent, sender, data);
		rst22 = false;
	}
}
