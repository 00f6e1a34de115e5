/*
 * Holds the runtime state and entry points of one behaviour tree named
 * "NPC.SourceOfLifeBehaviour", built on Behave.Runtime.Tree. The constructors set starting state
 * and call Behave.Runtime.Core.Init. The agent constructors also register the tree with
 * Behave.Runtime.Debugging, call Init with the agent, and optionally call ReflectForwards. Each
 * Tick copies the sender's context, stamps the time and delegates to Tick0, resetting through
 * Reset0 once a tick it drove itself finishes. SetActiveComponent keeps the active component id,
 * its asset component and any matching reference subtree in step, so debug views read a consistent
 * picture.
 */
using Behave.Runtime;
using Behave.Assets;
public partial class BTBehaviourLibraryNPCC0T7 : Behave.Runtime.Tree
{
/// <summary>
/// Stamped from Behave.Runtime.Resources.Time at the start of every Tick and exposed through
/// LastTickTime.
/// </summary>
float lastTickTime;
/// <summary>
/// Written by both the LastTickedAction and LastTickedDecorator setters, so it holds whichever of
/// the two was set most recently.
/// </summary>
int lastTicked;
/// <summary>
/// Reported through TickInit; none of the code here sets it, so it starts false.
/// </summary>
bool m_Init;
/// <summary>
/// Set to true only by the agent constructor after registering with the debugger;
/// SetActiveComponent checks it before pushing debug updates, so a tree built with the
/// parameterless constructor never sends them.
/// </summary>
bool m_DidRegisterDebug;
/// <summary>
/// Eight forward slots per action, one of each tick and reset delegate kind, grouped by the action
/// name in the suffix; the constructor does not assign them directly.
/// </summary>
Behave.Runtime.TickForward AIFStartAnimation;
Behave.Runtime.TickForwardShort AIFSStartAnimation;
Behave.Runtime.TickForward ATFStartAnimation;
Behave.Runtime.TickForwardShort ATFSStartAnimation;
Behave.Runtime.TickForwardProperty ATFPStartAnimation;
Behave.Runtime.ResetForward ARFStartAnimation;
Behave.Runtime.ResetForwardShort ARFSStartAnimation;
Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
Behave.Runtime.TickForward AIFWalkRandomDir;
Behave.Runtime.TickForwardShort AIFSWalkRandomDir;
Behave.Runtime.TickForward ATFWalkRandomDir;
Behave.Runtime.TickForwardShort ATFSWalkRandomDir;
Behave.Runtime.TickForwardProperty ATFPWalkRandomDir;
Behave.Runtime.ResetForward ARFWalkRandomDir;
Behave.Runtime.ResetForwardShort ARFSWalkRandomDir;
Behave.Runtime.ResetForwardProperty ARFPWalkRandomDir;
Behave.Runtime.TickForward AIFStop;
Behave.Runtime.TickForwardShort AIFSStop;
Behave.Runtime.TickForward ATFStop;
Behave.Runtime.TickForwardShort ATFSStop;
Behave.Runtime.TickForwardProperty ATFPStop;
Behave.Runtime.ResetForward ARFStop;
Behave.Runtime.ResetForwardShort ARFSStop;
Behave.Runtime.ResetForwardProperty ARFPStop;
Behave.Runtime.TickForward AIFWait;
Behave.Runtime.TickForwardShort AIFSWait;
Behave.Runtime.TickForward ATFWait;
Behave.Runtime.TickForwardShort ATFSWait;
Behave.Runtime.TickForwardProperty ATFPWait;
Behave.Runtime.ResetForward ARFWait;
Behave.Runtime.ResetForwardShort ARFSWait;
Behave.Runtime.ResetForwardProperty ARFPWait;
Behave.Runtime.TickForward AIFRandomRotate;
Behave.Runtime.TickForwardShort AIFSRandomRotate;
Behave.Runtime.TickForward ATFRandomRotate;
Behave.Runtime.TickForwardShort ATFSRandomRotate;
Behave.Runtime.TickForwardProperty ATFPRandomRotate;
Behave.Runtime.ResetForward ARFRandomRotate;
Behave.Runtime.ResetForwardShort ARFSRandomRotate;
Behave.Runtime.ResetForwardProperty ARFPRandomRotate;
Behave.Runtime.TickForward AIFLookAtPlayer;
Behave.Runtime.TickForwardShort AIFSLookAtPlayer;
Behave.Runtime.TickForward ATFLookAtPlayer;
Behave.Runtime.TickForwardShort ATFSLookAtPlayer;
Behave.Runtime.TickForwardProperty ATFPLookAtPlayer;
Behave.Runtime.ResetForward ARFLookAtPlayer;
Behave.Runtime.ResetForwardShort ARFSLookAtPlayer;
Behave.Runtime.ResetForwardProperty ARFPLookAtPlayer;
Behave.Runtime.TickForward AIFSeekPlayer;
Behave.Runtime.TickForwardShort AIFSSeekPlayer;
Behave.Runtime.TickForward ATFSeekPlayer;
Behave.Runtime.TickForwardShort ATFSSeekPlayer;
Behave.Runtime.TickForwardProperty ATFPSeekPlayer;
Behave.Runtime.ResetForward ARFSeekPlayer;
Behave.Runtime.ResetForwardShort ARFSSeekPlayer;
Behave.Runtime.ResetForwardProperty ARFPSeekPlayer;
Behave.Runtime.TickForward AIFAttack;
Behave.Runtime.TickForwardShort AIFSAttack;
Behave.Runtime.TickForward ATFAttack;
Behave.Runtime.TickForwardShort ATFSAttack;
Behave.Runtime.TickForwardProperty ATFPAttack;
Behave.Runtime.ResetForward ARFAttack;
Behave.Runtime.ResetForwardShort ARFSAttack;
Behave.Runtime.ResetForwardProperty ARFPAttack;
Behave.Runtime.TickForward AIFEvadePlayer;
Behave.Runtime.TickForwardShort AIFSEvadePlayer;
Behave.Runtime.TickForward ATFEvadePlayer;
Behave.Runtime.TickForwardShort ATFSEvadePlayer;
Behave.Runtime.TickForwardProperty ATFPEvadePlayer;
Behave.Runtime.ResetForward ARFEvadePlayer;
Behave.Runtime.ResetForwardShort ARFSEvadePlayer;
Behave.Runtime.ResetForwardProperty ARFPEvadePlayer;
Behave.Runtime.TickForward AIFDieEffect;
Behave.Runtime.TickForwardShort AIFSDieEffect;
Behave.Runtime.TickForward ATFDieEffect;
Behave.Runtime.TickForwardShort ATFSDieEffect;
Behave.Runtime.TickForwardProperty ATFPDieEffect;
Behave.Runtime.ResetForward ARFDieEffect;
Behave.Runtime.ResetForwardShort ARFSDieEffect;
Behave.Runtime.ResetForwardProperty ARFPDieEffect;
Behave.Runtime.TickForward AIFNotifyDeath;
Behave.Runtime.TickForwardShort AIFSNotifyDeath;
Behave.Runtime.TickForward ATFNotifyDeath;
Behave.Runtime.TickForwardShort ATFSNotifyDeath;
Behave.Runtime.TickForwardProperty ATFPNotifyDeath;
Behave.Runtime.ResetForward ARFNotifyDeath;
Behave.Runtime.ResetForwardShort ARFSNotifyDeath;
Behave.Runtime.ResetForwardProperty ARFPNotifyDeath;
Behave.Runtime.TickForward AIFAdjustExperience;
Behave.Runtime.TickForwardShort AIFSAdjustExperience;
Behave.Runtime.TickForward ATFAdjustExperience;
Behave.Runtime.TickForwardShort ATFSAdjustExperience;
Behave.Runtime.TickForwardProperty ATFPAdjustExperience;
Behave.Runtime.ResetForward ARFAdjustExperience;
Behave.Runtime.ResetForwardShort ARFSAdjustExperience;
Behave.Runtime.ResetForwardProperty ARFPAdjustExperience;
Behave.Runtime.TickForward AIFDestroy;
Behave.Runtime.TickForwardShort AIFSDestroy;
Behave.Runtime.TickForward ATFDestroy;
Behave.Runtime.TickForwardShort ATFSDestroy;
Behave.Runtime.TickForwardProperty ATFPDestroy;
Behave.Runtime.ResetForward ARFDestroy;
Behave.Runtime.ResetForwardShort ARFSDestroy;
Behave.Runtime.ResetForwardProperty ARFPDestroy;
Behave.Runtime.TickForward AIFSendMessage;
Behave.Runtime.TickForwardShort AIFSSendMessage;
Behave.Runtime.TickForward ATFSendMessage;
Behave.Runtime.TickForwardShort ATFSSendMessage;
Behave.Runtime.TickForwardProperty ATFPSendMessage;
Behave.Runtime.ResetForward ARFSendMessage;
Behave.Runtime.ResetForwardShort ARFSSendMessage;
Behave.Runtime.ResetForwardProperty ARFPSendMessage;
/// <summary>
/// The same eight-slot pattern repeated for each decorator, prefixed D instead of A.
/// </summary>
Behave.Runtime.TickForward DIFDuration;
Behave.Runtime.TickForwardShort DIFSDuration;
Behave.Runtime.TickForward DTFDuration;
Behave.Runtime.TickForwardShort DTFSDuration;
Behave.Runtime.TickForwardProperty DTFPDuration;
Behave.Runtime.ResetForward DRFDuration;
Behave.Runtime.ResetForwardShort DRFSDuration;
Behave.Runtime.ResetForwardProperty DRFPDuration;
Behave.Runtime.TickForward DIFWhileAlive;
Behave.Runtime.TickForwardShort DIFSWhileAlive;
Behave.Runtime.TickForward DTFWhileAlive;
Behave.Runtime.TickForwardShort DTFSWhileAlive;
Behave.Runtime.TickForwardProperty DTFPWhileAlive;
Behave.Runtime.ResetForward DRFWhileAlive;
Behave.Runtime.ResetForwardShort DRFSWhileAlive;
Behave.Runtime.ResetForwardProperty DRFPWhileAlive;
Behave.Runtime.TickForward DIFWhilePlayerNotInRange;
Behave.Runtime.TickForwardShort DIFSWhilePlayerNotInRange;
Behave.Runtime.TickForward DTFWhilePlayerNotInRange;
Behave.Runtime.TickForwardShort DTFSWhilePlayerNotInRange;
Behave.Runtime.TickForwardProperty DTFPWhilePlayerNotInRange;
Behave.Runtime.ResetForward DRFWhilePlayerNotInRange;
Behave.Runtime.ResetForwardShort DRFSWhilePlayerNotInRange;
Behave.Runtime.ResetForwardProperty DRFPWhilePlayerNotInRange;
Behave.Runtime.TickForward DIFWhilePlayerInRange;
Behave.Runtime.TickForwardShort DIFSWhilePlayerInRange;
Behave.Runtime.TickForward DTFWhilePlayerInRange;
Behave.Runtime.TickForwardShort DTFSWhilePlayerInRange;
Behave.Runtime.TickForwardProperty DTFPWhilePlayerInRange;
Behave.Runtime.ResetForward DRFWhilePlayerInRange;
Behave.Runtime.ResetForwardShort DRFSWhilePlayerInRange;
Behave.Runtime.ResetForwardProperty DRFPWhilePlayerInRange;
Behave.Runtime.TickForward DIFWhileHealth;
Behave.Runtime.TickForwardShort DIFSWhileHealth;
Behave.Runtime.TickForward DTFWhileHealth;
Behave.Runtime.TickForwardShort DTFSWhileHealth;
Behave.Runtime.TickForwardProperty DTFPWhileHealth;
Behave.Runtime.ResetForward DRFWhileHealth;
Behave.Runtime.ResetForwardShort DRFSWhileHealth;
Behave.Runtime.ResetForwardProperty DRFPWhileHealth;
Behave.Runtime.TickForward DIFWhileNotHealth;
Behave.Runtime.TickForwardShort DIFSWhileNotHealth;
Behave.Runtime.TickForward DTFWhileNotHealth;
Behave.Runtime.TickForwardShort DTFSWhileNotHealth;
Behave.Runtime.TickForwardProperty DTFPWhileNotHealth;
Behave.Runtime.ResetForward DRFWhileNotHealth;
Behave.Runtime.ResetForwardShort DRFSWhileNotHealth;
Behave.Runtime.ResetForwardProperty DRFPWhileNotHealth;
Behave.Runtime.TickForward DIFWhileNotHit;
Behave.Runtime.TickForwardShort DIFSWhileNotHit;
Behave.Runtime.TickForward DTFWhileNotHit;
Behave.Runtime.TickForwardShort DTFSWhileNotHit;
Behave.Runtime.TickForwardProperty DTFPWhileNotHit;
Behave.Runtime.ResetForward DRFWhileNotHit;
Behave.Runtime.ResetForwardShort DRFSWhileNotHit;
Behave.Runtime.ResetForwardProperty DRFPWhileNotHit;
/// <summary>
/// Both set together in SetActiveComponent and surfaced through ActiveAssetComponent and
/// ActiveReferenceTree.
/// </summary>
Behave.Assets.Component m_ActiveAssetComponent;
Behave.Runtime.Tree m_ActiveReferenceTree;

/// <summary>
/// Repeats the field-initializer values, so the flags and subtrees are set before the calls below
/// run. The order is Core.Init, debugger registration, Init with the agent, then ReflectForwards
/// only when reflectAgent is true.
/// </summary>
internal BTBehaviourLibraryNPCC0T7( Behave.Runtime.IAgent agent, bool reflectAgent ){
	activeComponent = -1;
	activeID = -1;
	activeContext = BLBehaviourLibraryNPC.ContextType.Unknown
	;
	lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown
	;
	lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown
	;
	init1 = true;
	init3 = true;
	ref4 = new BTBehaviourLibraryNPCC0T13();
	init5 = true;
	ref6 = new BTBehaviourLibraryNPCC0T11();
	ref7 = new BTBehaviourLibraryNPCC0T12();
	init8 = true;
	init9 = true;
	init11 = true;
	init13 = true;
	ref14 = new BTBehaviourLibraryNPCC0T13();
	init15 = true;
	init17 = true;
	ref18 = new BTBehaviourLibraryNPCC0T8();
	init19 = true;
	ref20 = new BTBehaviourLibraryNPCC0T10();
	ref21 = new BTBehaviourLibraryNPCC0T12();
	ref22 = new BTBehaviourLibraryNPCC0T9();
	Behave.Runtime.Core.Init();
	// Marking the registration lets SetActiveComponent know that Debugging.Update calls are valid
	// for this instance.
	Behave.Runtime.Debugging.Register( this, agent );
	m_DidRegisterDebug = true;
	Init( agent );
	if ( reflectAgent ){
		ReflectForwards( agent );
	}
}

/// <summary>
/// Convenience overload that always passes true for reflectAgent, so ReflectForwards runs.
/// </summary>
internal BTBehaviourLibraryNPCC0T7( Behave.Runtime.IAgent agent ) : this( agent, true )
{}

/// <summary>
/// -1 means no component is active; SetActiveComponent treats -1 as "clear the asset component" as
/// well.
/// </summary>
int activeComponent = -1;
int activeID = -1;
BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown
;
BLBehaviourLibraryNPC.ActionType lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown
;
BLBehaviourLibraryNPC.DecoratorType lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown
;

/// <summary>
/// Numbered flags and subtree instances; the numbers match component ids, such as ref14 being
/// returned by SetActiveComponent(14).
/// </summary>
bool init1 = true;
bool init3 = true;
Behave.Runtime.Tree ref4 = new BTBehaviourLibraryNPCC0T13();
bool init5 = true;
Behave.Runtime.Tree ref6 = new BTBehaviourLibraryNPCC0T11();
Behave.Runtime.Tree ref7 = new BTBehaviourLibraryNPCC0T12();
bool init8 = true;
bool init9 = true;
bool init11 = true;
bool init13 = true;
Behave.Runtime.Tree ref14 = new BTBehaviourLibraryNPCC0T13();
bool init15 = true;
bool init17 = true;
Behave.Runtime.Tree ref18 = new BTBehaviourLibraryNPCC0T8();
bool init19 = true;
Behave.Runtime.Tree ref20 = new BTBehaviourLibraryNPCC0T10();
Behave.Runtime.Tree ref21 = new BTBehaviourLibraryNPCC0T12();
Behave.Runtime.Tree ref22 = new BTBehaviourLibraryNPCC0T9();
/// <summary>
/// Only calls Core.Init: no debugger registration and no Init(agent), so m_DidRegisterDebug stays
/// false.
/// </summary>
internal BTBehaviourLibraryNPCC0T7()
{
	Behave.Runtime.Core.Init();
}
public override int ActiveContext { get { return (int)activeContext; } }
/// <summary>
/// Fixed at 5 for every instance.
/// </summary>
public override float Frequency { get { return 5f; } }
public override int ActiveID { get { return activeID;} }
public override int LastTicked { get { return lastTicked;}}
/// <summary>
/// Setting this also overwrites lastTicked. For example, setting action 3 and then decorator 8
/// leaves LastTicked at 8.
/// </summary>
public override int LastTickedAction
{
	get{ return (int)lastTickedAction; }
	set{
		// The int is cast straight to the enum with no range check, so values outside the enum are
		// stored as they are.
		lastTickedAction = (BLBehaviourLibraryNPC.ActionType)value;
		lastTicked = (int)lastTickedAction;
	}
}
/// <summary>
/// Mirrors LastTickedAction; whichever setter runs last decides LastTicked.
/// </summary>
public override int LastTickedDecorator
{
	get{ return (int)lastTickedDecorator; }
	set{
		lastTickedDecorator = (BLBehaviourLibraryNPC.DecoratorType)value;
		lastTicked = (int)lastTickedDecorator;
	}
}
public override float LastTickTime { get { return lastTickTime; } }
/// <summary>
/// ToString returns this same string.
/// </summary>
public override string Name { get { return @"NPC.SourceOfLifeBehaviour"; } }
public override string ToString(){ return Name; } 
public override int ActiveComponent { get { return activeComponent; } }
public override bool TickInit { get { return m_Init; } }
public override int DataSize { get { return 915; } }
/// <summary>
/// Runs when the garbage collector finalizes the object and removes it from the debugger, whichever
/// constructor built it.
/// </summary>
~BTBehaviourLibraryNPCC0T7()
{
	Behave.Runtime.Debugging.Unregister( this );
}
public override bool DebugAvailable
{
    get
    {
        return true;
    }
}
/// <summary>
/// Calls TreeAssetData again on every read rather than caching; SetActiveComponent relies on the
/// result being a Behave.Assets.Tree.
/// </summary>
public override object AssetData { get { return BLBehaviourLibraryNPC.TreeAssetData(0,7,this); } }
public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }
public override object ActiveReferenceTree { get { return m_ActiveReferenceTree; } }
/// <summary>
/// Updates the id, the asset component and the reference subtree in one step so they never disagree
/// when the debugger is notified at the end.
/// </summary>
void SetActiveComponent( int id )
{
	activeComponent = id;
	// The -1 check comes first so the sentinel id is never used as an index into Components.
	m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[ id ];
	// Only component ids that own a subtree (4, 6, 7, 14, 18, 20, 21, 22) map to one; for example
	// id 14 yields ref14.
	switch ( id )
	{
	case 14: m_ActiveReferenceTree = ref14; break;
	case 4: m_ActiveReferenceTree = ref4; break;
	case 18: m_ActiveReferenceTree = ref18; break;
	case 6: m_ActiveReferenceTree = ref6; break;
	case 7: m_ActiveReferenceTree = ref7; break;
	case 20: m_ActiveReferenceTree = ref20; break;
	case 21: m_ActiveReferenceTree = ref21; break;
	case 22: m_ActiveReferenceTree = ref22; break;
	// Any other id, including -1, clears the reference tree, so a stale subtree from an earlier
	// component is never reported.
	default: m_ActiveReferenceTree = null; break;
	}
	if ( m_DidRegisterDebug )
	{
		Behave.Runtime.Debugging.Update( this );
	}
}
/// <summary>
/// Context and time are recorded before Tick0, so code that runs during Tick0 sees the current
/// values.
/// </summary>
public override BehaveResult Tick( IAgent agent, Behave.Runtime.Tree sender, object data)
{
	// Taken from the sender, so when another tree drives this one, the context reported here
	// follows the caller's.
	activeContext = (BLBehaviourLibraryNPC.ContextType)sender.ActiveContext;
	lastTickTime = Behave.Runtime.Resources.Time;
	BehaveResult result = Tick0(agent,sender,data);
	// A Running result leaves all state intact for the next tick. Success or failure resets, but
	// only when the tree ticked itself; with another sender, this method does not reset.
	if (result!=BehaveResult.Running){
		if (sender==this){
			this.Reset(agent,sender,data);
		}
	}
	return result;
}
/// <summary>
/// Clears the three tracking fields to Unknown before Reset0, leaving activeComponent and activeID
/// untouched.
/// </summary>
public override void Reset ( IAgent agent, Behave.Runtime.Tree sender, object data)
{
	lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
	lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
	activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
	Reset0 ( agent, sender, data);
}

/// <summary>
/// Cursor and reset-flag fields, starting at 0 and false. They are instance fields rather than
/// locals, so their values carry over from one Tick call to the next on the same tree instance.
/// </summary>
int idx0 = 0;
bool rst0=false;
bool rst1=false;
int idx2 = 0;
bool rst2=false;
bool rst3=false;
bool rst4=false;
bool rst5=false;
bool rst6=false;
bool rst7=false;
bool rst8=false;
bool rst9=false;
int idx10 = 0;
bool rst10=false;
bool rst11=false;
int idx12 = 0;
bool rst12=false;
bool rst13=false;
bool rst14=false;
bool rst15=false;
int idx16 = 0;
bool rst16=false;
bool rst17=false;
bool rst18=false;
bool rst19=false;
bool rst20=false;
bool rst21=false;
bool rst22=false;
}
