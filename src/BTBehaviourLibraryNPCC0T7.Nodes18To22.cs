/*
 * Runs and resets behaviour-tree nodes 18 to 22, each returning Success, Failure or Running. Nodes
 * 18, 20, 21 and 22 each pass the tick to a ref component, copy its ActiveContext into
 * activeContext, and reset that component once it finishes. Node 19 ticks decorator 21 through
 * sender and then runs node 20 as its child. An rst flag per node, set on tick and cleared on
 * reset, makes each Reset a no-op unless that node has run since its last reset.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T7 : Tree {
	
	#region Nodes
	
	private BehaveResult Tick18(IAgent agent, Tree sender, object data) {
		// Without this flag Reset18 would return early and leave ref18's state in place.
		rst18 = true;
		SetActiveComponent(18);
		
		BehaveResult result = this.ref18.Tick(agent, sender, data);
		// The context is copied on every tick, Running included, so activeContext follows the node
		// being ticked.
		activeContext = (BLBehaviourLibraryNPC.ContextType)this.ref18.ActiveContext;
		
		switch (result) {
			case BehaveResult.Success:
				Reset18(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset18(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
		
	}
	
	private void Reset18(IAgent agent, Tree sender, object data) {
		if (this.rst18 == false)
			return;
		
		this.ref18.Reset(agent, sender, data);
		this.rst18 = false;
	}
	
	private BehaveResult Tick19(IAgent agent, Tree sender, object data) {
		rst19 = true;
		SetActiveComponent(19);
		
		// init19 is true only on the first tick after a reset, so the decorator can tell a fresh
		// start from a continued one.
		BehaveResult result = sender.TickAgent(agent, 21, init19, sender, string.Empty, 0.1f, data);
		sender.LastTickedDecorator = 21;
		
		switch (result) {
			case BehaveResult.Success:
				// When the decorator succeeds, node 20's finished result becomes node 19's result,
				// and a running child clears init19.
				switch (Tick20(agent, sender, data)) {
				case BehaveResult.Success:
					Reset19(agent, sender, data);
					return BehaveResult.Success;
				case BehaveResult.Failure:
					Reset19(agent, sender, data);
					return BehaveResult.Failure;
				}
				init19 = false;
				return BehaveResult.Running;
			// A failing decorator is reported as Success without ticking node 20.
			case BehaveResult.Failure:
				Reset19(agent, sender, data);
				return BehaveResult.Success;
		}
		
		// On any other decorator result, such as Running, node 20 still ticks, but a finished
		// result is dropped. The child is reset and node 19 stays Running.
		switch (Tick20(agent, sender, data)) {
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset20(agent, sender, data);
				break;
		}
		init19 = false;
		return BehaveResult.Running;
	}
	
	private void Reset19(IAgent agent, Tree sender, object data) {
		if (this.rst19 == false)
			return;
		
		// Restoring init19 makes the next Tick19 pass a fresh-start flag again.
		this.init19 = true;
		
		sender.ResetAgent(agent, 21, sender, string.Empty, 0.1f, data);
		// Node 20 is node 19's child, so resetting 19 must also clear it.
		this.Reset20(agent, sender, data);
		this.rst19 = false;
	}
	
	private BehaveResult Tick20(IAgent agent, Tree sender, object data) {
		rst20 = true;
		SetActiveComponent(20);
		
		BehaveResult result = this.ref20.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)this.ref20.ActiveContext;
		
		switch (result) {
			case BehaveResult.Success:
				Reset20(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset20(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
		
	}
	
	private void Reset20(IAgent agent, Tree sender, object data) {
		if (this.rst20 == false)
			return;
		
		this.ref20.Reset(agent, sender, data);
		this.rst20 = false;
	}
	
	private BehaveResult Tick21(IAgent agent, Tree sender, object data) {
		rst21 = true;
		SetActiveComponent(21);
		
		BehaveResult result = this.ref21.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)this.ref21.ActiveContext;
		
		switch (result) {
			case BehaveResult.Success:
				Reset21(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset21(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
		
	}
	
	private void Reset21(IAgent agent, Tree sender, object data) {
		if (this.rst21 == false)
			return;
		
		this.ref21.Reset(agent, sender, data);
		this.rst21 = false;
	}
	
	private BehaveResult Tick22(IAgent agent, Tree sender, object data) {
		rst22 = true;
		SetActiveComponent(22);
		
		BehaveResult result = this.ref22.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryNPC.ContextType)this.ref22.ActiveContext;
		
		switch (result) {
			case BehaveResult.Success:
				Reset22(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset22(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
		
	}
	
	private void Reset22(IAgent agent, Tree sender, object data) {
		if (this.rst22 == false)
			return;
		
		this.ref22.Reset(agent, sender, data);
		this.rst22 = false;
	}
	
	#endregion

}
