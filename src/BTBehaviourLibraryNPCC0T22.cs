/*
 * Holds the state and entry points of the tree named NPC.Tree22: delegate slots, per-node init and
 * rst flags, the subtree instances it references, and the properties the Behave runtime reads.
 * Tick seeds activeContext from the sender, records the tick time and runs Tick0; when the tree is
 * its own sender and the result is not Running, it resets itself. Reset sets the last-ticked
 * action, decorator and context to Unknown before calling Reset0. SetActiveComponent records the
 * executing node, looks up its asset component, picks that node's subtree if it has one, and
 * pushes a debugging update when the tree registered for debugging.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T22 : Behave.Runtime.Tree
{
	private float lastTickTime = 0;
	private int lastTicked = 0;
	private bool m_Init = false;
	private bool m_DidRegisterDebug = false;
	/// <summary>
	/// Action handler slots, one group per delegate type; every slot starts null.
	/// </summary>
	private Behave.Runtime.TickForward
		AIFStartAnimation = null,
		AIFWalkRandomDir = null,
		AIFStop = null,
		AIFWait = null,
		AIFRandomRotate = null,
		AIFLookAtPlayer = null,
		AIFSeekPlayer = null,
		AIFAttack = null,
		AIFEvadePlayer = null,
		AIFDieEffect = null,
		AIFNotifyDeath = null,
		AIFAdjustExperience = null,
		AIFDestroy = null,
		AIFSendMessage = null;
	private Behave.Runtime.TickForwardShort
		AIFSStartAnimation = null,
		AIFSWalkRandomDir = null,
		AIFSStop = null,
		AIFSWait = null,
		AIFSRandomRotate = null,
		AIFSLookAtPlayer = null,
		AIFSSeekPlayer = null,
		AIFSAttack = null,
		AIFSEvadePlayer = null,
		AIFSDieEffect = null,
		AIFSNotifyDeath = null,
		AIFSAdjustExperience = null,
		AIFSDestroy = null,
		AIFSSendMessage = null;
	private Behave.Runtime.TickForward
		ATFStartAnimation = null,
		ATFWalkRandomDir = null,
		ATFStop = null,
		ATFWait = null,
		ATFRandomRotate = null,
		ATFLookAtPlayer = null,
		ATFSeekPlayer = null,
		ATFAttack = null,
		ATFEvadePlayer = null,
		ATFDieEffect = null,
		ATFNotifyDeath = null,
		ATFAdjustExperience = null,
		ATFDestroy = null,
		ATFSendMessage = null;
	private Behave.Runtime.TickForwardShort
		ATFSStartAnimation = null,
		ATFSWalkRandomDir = null,
		ATFSStop = null,
		ATFSWait = null,
		ATFSRandomRotate = null,
		ATFSLookAtPlayer = null,
		ATFSSeekPlayer = null,
		ATFSAttack = null,
		ATFSEvadePlayer = null,
		ATFSDieEffect = null,
		ATFSNotifyDeath = null,
		ATFSAdjustExperience = null,
		ATFSDestroy = null,
		ATFSSendMessage = null;
	private Behave.Runtime.TickForwardProperty
		ATFPStartAnimation = null,
		ATFPWalkRandomDir = null,
		ATFPStop = null,
		ATFPWait = null,
		ATFPRandomRotate = null,
		ATFPLookAtPlayer = null,
		ATFPSeekPlayer = null,
		ATFPAttack = null,
		ATFPEvadePlayer = null,
		ATFPDieEffect = null,
		ATFPNotifyDeath = null,
		ATFPAdjustExperience = null,
		ATFPDestroy = null,
		ATFPSendMessage = null;
	private Behave.Runtime.ResetForward
		ARFStartAnimation = null,
		ARFWalkRandomDir = null,
		ARFStop = null,
		ARFWait = null,
		ARFRandomRotate = null,
		ARFLookAtPlayer = null,
		ARFSeekPlayer = null,
		ARFAttack = null,
		ARFEvadePlayer = null,
		ARFDieEffect = null,
		ARFNotifyDeath = null,
		ARFAdjustExperience = null,
		ARFDestroy = null,
		ARFSendMessage = null;
	private Behave.Runtime.ResetForwardShort
		ARFSStartAnimation = null,
		ARFSWalkRandomDir = null,
		ARFSStop = null,
		ARFSWait = null,
		ARFSRandomRotate = null,
		ARFSLookAtPlayer = null,
		ARFSSeekPlayer = null,
		ARFSAttack = null,
		ARFSEvadePlayer = null,
		ARFSDieEffect = null,
		ARFSNotifyDeath = null,
		ARFSAdjustExperience = null,
		ARFSDestroy = null,
		ARFSSendMessage = null;
	private Behave.Runtime.ResetForwardProperty
		ARFPStartAnimation = null,
		ARFPWalkRandomDir = null,
		ARFPStop = null,
		ARFPWait = null,
		ARFPRandomRotate = null,
		ARFPLookAtPlayer = null,
		ARFPSeekPlayer = null,
		ARFPAttack = null,
		ARFPEvadePlayer = null,
		ARFPDieEffect = null,
		ARFPNotifyDeath = null,
		ARFPAdjustExperience = null,
		ARFPDestroy = null,
		ARFPSendMessage = null;
	/// <summary>
	/// Decorator handler slots, grouped by delegate type like the action slots and likewise
	/// starting null.
	/// </summary>
	private Behave.Runtime.TickForward
		DIFDuration = null,
		DIFWhileAlive = null,
		DIFWhilePlayerNotInRange = null,
		DIFWhilePlayerInRange = null,
		DIFWhileHealth = null,
		DIFWhileNotHealth = null,
		DIFWhileNotHit = null;
	private Behave.Runtime.TickForwardShort
		DIFSDuration = null,
		DIFSWhileAlive = null,
		DIFSWhilePlayerNotInRange = null,
		DIFSWhilePlayerInRange = null,
		DIFSWhileHealth = null,
		DIFSWhileNotHealth = null,
		DIFSWhileNotHit = null;
	private Behave.Runtime.TickForward
		DTFDuration = null,
		DTFWhileAlive = null,
		DTFWhilePlayerNotInRange = null,
		DTFWhilePlayerInRange = null,
		DTFWhileHealth = null,
		DTFWhileNotHealth = null,
		DTFWhileNotHit = null;
	private Behave.Runtime.TickForwardShort
		DTFSDuration = null,
		DTFSWhileAlive = null,
		DTFSWhilePlayerNotInRange = null,
		DTFSWhilePlayerInRange = null,
		DTFSWhileHealth = null,
		DTFSWhileNotHealth = null,
		DTFSWhileNotHit = null;
	private Behave.Runtime.TickForwardProperty
		DTFPDuration = null,
		DTFPWhileAlive = null,
		DTFPWhilePlayerNotInRange = null,
		DTFPWhilePlayerInRange = null,
		DTFPWhileHealth = null,
		DTFPWhileNotHealth = null,
		DTFPWhileNotHit = null;
	private Behave.Runtime.ResetForward
		DRFDuration = null,
		DRFWhileAlive = null,
		DRFWhilePlayerNotInRange = null,
		DRFWhilePlayerInRange = null,
		DRFWhileHealth = null,
		DRFWhileNotHealth = null,
		DRFWhileNotHit = null;
	private Behave.Runtime.ResetForwardShort
		DRFSDuration = null,
		DRFSWhileAlive = null,
		DRFSWhilePlayerNotInRange = null,
		DRFSWhilePlayerInRange = null,
		DRFSWhileHealth = null,
		DRFSWhileNotHealth = null,
		DRFSWhileNotHit = null;
	private Behave.Runtime.ResetForwardProperty
		DRFPDuration = null,
		DRFPWhileAlive = null,
		DRFPWhilePlayerNotInRange = null,
		DRFPWhilePlayerInRange = null,
		DRFPWhileHealth = null,
		DRFPWhileNotHealth = null,
		DRFPWhileNotHit = null;
	
	/// <summary>
	/// Sets m_DidRegisterDebug right after registering, which later allows Debugging.Update in
	/// SetActiveComponent; passing false for reflectAgent skips ReflectForwards.
	/// </summary>
	internal BTBehaviourLibraryNPCC0T22(Behave.Runtime.IAgent agent, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		Behave.Runtime.Debugging.Register(this, agent);
		m_DidRegisterDebug = true;
		base.Init(agent);
		if(reflectAgent) ReflectForwards(agent);
	}
	
	internal BTBehaviourLibraryNPCC0T22(Behave.Runtime.IAgent agent) : this(agent, true) {}
	
	/// <summary>
	/// -1 means no node is active; SetActiveComponent maps -1 to a null asset component.
	/// </summary>
	private int activeComponent = -1;
	private int activeID = -1;
	private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
	private BLBehaviourLibraryNPC.ActionType lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
	private BLBehaviourLibraryNPC.DecoratorType lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
	/// <summary>
	/// init flags start true, so each decorator's first tick is flagged as initial; resetting a
	/// node sets its flag back to true, as Reset19 does for init19.
	/// </summary>
	private bool init1 = true;
	private bool init3 = true;
	/// <summary>
	/// Each ref field owns its own subtree instance: ref4 and ref14 share a type but keep separate
	/// state, as do ref7 and ref21.
	/// </summary>
	private Behave.Runtime.Tree ref4 = new BTBehaviourLibraryNPCC0T21();
	private bool init5 = true;
	private Behave.Runtime.Tree ref6 = new BTBehaviourLibraryNPCC0T26();
	private Behave.Runtime.Tree ref7 = new BTBehaviourLibraryNPCC0T27();
	private bool init8 = true;
	private bool init9 = true;
	private bool init11 = true;
	private bool init13 = true;
	private Behave.Runtime.Tree ref14 = new BTBehaviourLibraryNPCC0T21();
	private bool init15 = true;
	private bool init17 = true;
	private Behave.Runtime.Tree ref18 = new BTBehaviourLibraryNPCC0T23();
	private bool init19 = true;
	private Behave.Runtime.Tree ref20 = new BTBehaviourLibraryNPCC0T25();
	private Behave.Runtime.Tree ref21 = new BTBehaviourLibraryNPCC0T27();
	private Behave.Runtime.Tree ref22 = new BTBehaviourLibraryNPCC0T24();
	
	/// <summary>
	/// Skips debugging registration and base.Init, so m_DidRegisterDebug stays false and
	/// SetActiveComponent never calls Debugging.Update for this instance.
	/// </summary>
	internal BTBehaviourLibraryNPCC0T22()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return 5F; } }
	public override int ActiveID { get { return activeID; } }
	public override int LastTicked { get { return lastTicked; } }
	/// <summary>
	/// Setting either LastTickedAction or LastTickedDecorator also overwrites lastTicked, so
	/// LastTicked reports whichever was set last; after Tick19 sets LastTickedDecorator to 21 with
	/// this tree as sender, LastTicked is 21.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryNPC.ActionType)value; lastTicked = (int)lastTickedAction; } }
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryNPC.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	public override float LastTickTime { get { return lastTickTime; } }
	public override string Name { get { return "NPC.Tree22"; } }
	public override string ToString() { return Name; }
	public override int ActiveComponent { get { return activeComponent; } }
	public override bool TickInit { get { return m_Init; } }
	
	~BTBehaviourLibraryNPCC0T22()
	{
		Behave.Runtime.Debugging.Unregister(this);
	}
	
	public override bool DebugAvailable { get { return true; } }
	/// <summary>
	/// Fetched anew through TreeAssetData(0, 22, this) on every read; SetActiveComponent casts it
	/// to Behave.Assets.Tree.
	/// </summary>
	public override object AssetData { get { return BLBehaviourLibraryNPC.TreeAssetData(0, 22, this); } }
	
	private Behave.Assets.Component m_ActiveAssetComponent;
	public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }
	
	private Behave.Runtime.Tree m_ActiveReferenceTree;
	public override object ActiveReferenceTree { get { return m_ActiveReferenceTree; } }
	
	
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		// Node ids double as indexes into the asset's Components, so id 19 reads Components[19].
		m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[id];
		// Nodes that tick a subtree expose it as the active reference tree, and any other id, such
		// as 19, gets null; splitting the ids over two switches does not change the mapping.
		switch(id) {
		case 14:		m_ActiveReferenceTree = ref14; break;
		case 18:		m_ActiveReferenceTree = ref18; break;
		case 20:		m_ActiveReferenceTree = ref20; break;
		case 21:		m_ActiveReferenceTree = ref21; break;
		case 22:		m_ActiveReferenceTree = ref22; break;
		default:
			switch(id) {
			case 4:		m_ActiveReferenceTree = ref4; break;
			case 6:		m_ActiveReferenceTree = ref6; break;
			case 7:		m_ActiveReferenceTree = ref7; break;
			default:	m_ActiveReferenceTree = null; break;
			}
			break;
		}
		// Only instances created with an agent are registered, so only they push debugging
		// updates.
		if(m_DidRegisterDebug) Behave.Runtime.Debugging.Update(this);
	}
	
	private int idx0;
	private bool rst0,rst1;
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Starts from the sender's context; the subtree nodes overwrite it after each of their
		// ticks.
		activeContext = (BLBehaviourLibraryNPC.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		var result = Tick0(agent, sender, data);
		// The sender == this check makes only a root tree reset itself. Tick18 to Tick22 pass
		// their own sender on to the subtree, so a subtree never resets itself here; its owning
		// node's Reset method does that.
		if(result != Behave.Runtime.BehaveResult.Running && sender == this) Reset(agent, sender, data);
		return result;
	}
	
	private int idx2;
	private bool rst2,rst3,rst4,rst5,rst6,rst7,rst8,rst9;
	private int idx10;
	private bool rst10,rst11;
	private int idx12;
	private bool rst12,rst13,rst14,rst15;
	private int idx16;
	/// <summary>
	/// rst flags mark the nodes ticked since their last reset; Tick18 to Tick22 set rst18 to rst22,
	/// and the matching Reset methods clear them.
	/// </summary>
	private bool rst16,rst17,rst18,rst19,rst20,rst21,rst22;
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Clearing these first means LastTickedAction, LastTickedDecorator and ActiveContext
		// report Unknown after any reset.
		lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
		Reset0(agent, sender, data);
	}
}
