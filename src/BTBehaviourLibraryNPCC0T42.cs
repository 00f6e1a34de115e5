/*
 * Runs one NPC behaviour tree that reports itself as "NPC.FWarriorBehaviour". The tree tracks its
 * active component, context, and last ticked action and decorator, and exposes them through
 * overridden Tree properties. The agent constructor sets up state and sub-tree instances,
 * registers with Debugging, calls base.Init and can reflect forwards from the agent. Tick copies
 * the sender's context, stamps the time and passes control to Tick0. When this tree is its own
 * sender and the run ends, it calls Reset, which clears the trackers and passes on to Reset0.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T42 : Tree
{
    /// <summary>
    /// Stamped from Resources.Time at the start of every Tick and read back through LastTickTime.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Holds the int value of whichever of the action or decorator setters ran last, so it mixes
    /// two enum types in one number.
    /// </summary>
    private int lastTicked;
    public override int ActiveContext         { get { return (int)activeContext; } }
    public override float Frequency         { get { return 5; } }
    public override int ActiveID         { get { return activeID; } }
    public override int LastTicked         { get { return lastTicked; } }
    /// <summary>
    /// The setter stores the typed action and mirrors it into lastTicked. For example, setting
    /// LastTickedAction to 3 and then LastTickedDecorator to 7 leaves LastTicked at 7.
    /// </summary>
    public override int LastTickedAction         { 
        get { return (int)lastTickedAction;} 
        set {
            lastTickedAction = (BLBehaviourLibraryNPC.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }
    /// <summary>
    /// Mirrors the action setter: it keeps the typed decorator and overwrites lastTicked with the
    /// same value.
    /// </summary>
    public override int LastTickedDecorator         { 
        get { return (int)lastTickedDecorator;} 
        set {
            lastTickedDecorator = (BLBehaviourLibraryNPC.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }
    public override float LastTickTime         { get { return lastTickTime; } }
    /// <summary>
    /// ToString returns this fixed name, so anything that prints the tree shows it.
    /// </summary>
    public override string Name         { get { return "NPC.FWarriorBehaviour"; } }
    public override string ToString() { return Name; }
    public override int ActiveComponent         { get { return activeComponent; } }
    public override bool TickInit        { get { return m_Init; } }
    public override int DataSize         { get { return 943; } }
    /// <summary>
    /// The finalizer removes the tree from Debugging when it is collected, pairing with the
    /// Register call in the agent constructor.
    /// </summary>
    ~BTBehaviourLibraryNPCC0T42() { Debugging.Unregister(this);}
    /// <summary>
    /// Main constructor. The order matters: state is reset, then sub-trees are created, then
    /// Core.Init and Debugging.Register run, then the debug flag is set, then base.Init runs, and
    /// ReflectForwards runs last when requested.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T42(IAgent agent, bool reflectAgent) {
        // -1 means no active component, and SetActiveComponent maps that value to null.
        activeComponent = -1;
        activeID = -1;
        activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
        lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
        
        // These assignments repeat the field initializers. Each ref field therefore ends up
        // holding a new instance created here, replacing the one made at declaration.
        init1 = true;
        init3 = true;
        // ref4 and ref14 are both BTBehaviourLibraryNPCC0T48, and ref7 and ref21 are both
        // BTBehaviourLibraryNPCC0T47. Each is its own instance, so each slot keeps separate state.
        ref4 = new BTBehaviourLibraryNPCC0T48();
        init5 = true;
        ref6 = new BTBehaviourLibraryNPCC0T46();
        ref7 = new BTBehaviourLibraryNPCC0T47();
        init8 = true;
        init9 = true;
        init11 = true;
        init13 = true;
        ref14 = new BTBehaviourLibraryNPCC0T48();
        init15 = true;
        init17 = true;
        ref18 = new BTBehaviourLibraryNPCC0T43();
        init19 = true;
        ref20 = new BTBehaviourLibraryNPCC0T45();
        ref21 = new BTBehaviourLibraryNPCC0T47();
        ref22 = new BTBehaviourLibraryNPCC0T44();
        Core.Init();
        Debugging.Register(this, agent);
        
        // The flag is set only after Register, so SetActiveComponent calls Debugging.Update only
        // for a tree that has been registered.
        m_DidRegisterDebug = true;
        base.Init(agent);
        // With reflectAgent false the agent's forwards are not reflected. The one-argument
        // constructor always passes true.
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }
    
    internal BTBehaviourLibraryNPCC0T42(IAgent agent) : this (agent, true) {}
    /// <summary>
    /// The parameterless form only calls Core.Init. It never registers with Debugging or calls
    /// base.Init, and it leaves m_DidRegisterDebug false. This is the form the ref fields use to
    /// create their sub-trees.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T42()
    {
        Core.Init();
    }
    /// <summary>
    /// Asks the library for asset data keyed by 0 and 42, the same pair as C0T42 in the class name.
    /// SetActiveComponent casts the result to Behave.Assets.Tree to reach its Components.
    /// </summary>
    public override object AssetData         { get { return BLBehaviourLibraryNPC.TreeAssetData(0, 42, this); } }
    public override bool DebugAvailable         { get { return true; } }
    public override object ActiveAssetComponent         { get { return m_ActiveAssetComponent; } }
    public override object ActiveReferenceTree         { get { return m_ActiveReferenceTree; } }
    private int activeComponent = -1;
    private int activeID = -1;
    private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
    private BLBehaviourLibraryNPC.ActionType lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
    private BLBehaviourLibraryNPC.DecoratorType lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
    private bool m_Init;
    private bool m_DidRegisterDebug;
    /// <summary>
    /// Each of the fourteen actions, from StartAnimation through SendMessage, gets the same set of
    /// eight fields. The set has two TickForward, two TickForwardShort, one TickForwardProperty,
    /// and one each of ResetForward, ResetForwardShort and ResetForwardProperty.
    /// </summary>
    private TickForward AIFStartAnimation;
    private TickForwardShort AIFSStartAnimation;
    private TickForward ATFStartAnimation;
    private TickForwardShort ATFSStartAnimation;
    private TickForwardProperty ATFPStartAnimation;
    private ResetForward ARFStartAnimation;
    private ResetForwardShort ARFSStartAnimation;
    private ResetForwardProperty ARFPStartAnimation;
    
    private TickForward AIFWalkRandomDir;
    private TickForwardShort AIFSWalkRandomDir;
    private TickForward ATFWalkRandomDir;
    private TickForwardShort ATFSWalkRandomDir;
    private TickForwardProperty ATFPWalkRandomDir;
    private ResetForward ARFWalkRandomDir;
    private ResetForwardShort ARFSWalkRandomDir;
    private ResetForwardProperty ARFPWalkRandomDir;
    
    private TickForward AIFStop;
    private TickForwardShort AIFSStop;
    private TickForward ATFStop;
    private TickForwardShort ATFSStop;
    private TickForwardProperty ATFPStop;
    private ResetForward ARFStop;
    private ResetForwardShort ARFSStop;
    private ResetForwardProperty ARFPStop;
    
    private TickForward AIFWait;
    private TickForwardShort AIFSWait;
    private TickForward ATFWait;
    private TickForwardShort ATFSWait;
    private TickForwardProperty ATFPWait;
    private ResetForward ARFWait;
    private ResetForwardShort ARFSWait;
    private ResetForwardProperty ARFPWait;
    
    private TickForward AIFRandomRotate;
    private TickForwardShort AIFSRandomRotate;
    private TickForward ATFRandomRotate;
    private TickForwardShort ATFSRandomRotate;
    private TickForwardProperty ATFPRandomRotate;
    private ResetForward ARFRandomRotate;
    private ResetForwardShort ARFSRandomRotate;
    private ResetForwardProperty ARFPRandomRotate;
    
    private TickForward AIFLookAtPlayer;
    private TickForwardShort AIFSLookAtPlayer;
    private TickForward ATFLookAtPlayer;
    private TickForwardShort ATFSLookAtPlayer;
    private TickForwardProperty ATFPLookAtPlayer;
    private ResetForward ARFLookAtPlayer;
    private ResetForwardShort ARFSLookAtPlayer;
    private ResetForwardProperty ARFPLookAtPlayer;
    
    private TickForward AIFSeekPlayer;
    private TickForwardShort AIFSSeekPlayer;
    private TickForward ATFSeekPlayer;
    private TickForwardShort ATFSSeekPlayer;
    private TickForwardProperty ATFPSeekPlayer;
    private ResetForward ARFSeekPlayer;
    private ResetForwardShort ARFSSeekPlayer;
    private ResetForwardProperty ARFPSeekPlayer;
    
    private TickForward AIFAttack;
    private TickForwardShort AIFSAttack;
    private TickForward ATFAttack;
    private TickForwardShort ATFSAttack;
    private TickForwardProperty ATFPAttack;
    private ResetForward ARFAttack;
    private ResetForwardShort ARFSAttack;
    private ResetForwardProperty ARFPAttack;
    
    private TickForward AIFEvadePlayer;
    private TickForwardShort AIFSEvadePlayer;
    private TickForward ATFEvadePlayer;
    private TickForwardShort ATFSEvadePlayer;
    private TickForwardProperty ATFPEvadePlayer;
    private ResetForward ARFEvadePlayer;
    private ResetForwardShort ARFSEvadePlayer;
    private ResetForwardProperty ARFPEvadePlayer;
    
    private TickForward AIFDieEffect;
    private TickForwardShort AIFSDieEffect;
    private TickForward ATFDieEffect;
    private TickForwardShort ATFSDieEffect;
    private TickForwardProperty ATFPDieEffect;
    private ResetForward ARFDieEffect;
    private ResetForwardShort ARFSDieEffect;
    private ResetForwardProperty ARFPDieEffect;
    
    private TickForward AIFNotifyDeath;
    private TickForwardShort AIFSNotifyDeath;
    private TickForward ATFNotifyDeath;
    private TickForwardShort ATFSNotifyDeath;
    private TickForwardProperty ATFPNotifyDeath;
    private ResetForward ARFNotifyDeath;
    private ResetForwardShort ARFSNotifyDeath;
    private ResetForwardProperty ARFPNotifyDeath;
    
    private TickForward AIFAdjustExperience;
    private TickForwardShort AIFSAdjustExperience;
    private TickForward ATFAdjustExperience;
    private TickForwardShort ATFSAdjustExperience;
    private TickForwardProperty ATFPAdjustExperience;
    private ResetForward ARFAdjustExperience;
    private ResetForwardShort ARFSAdjustExperience;
    private ResetForwardProperty ARFPAdjustExperience;
    
    private TickForward AIFDestroy;
    private TickForwardShort AIFSDestroy;
    private TickForward ATFDestroy;
    private TickForwardShort ATFSDestroy;
    private TickForwardProperty ATFPDestroy;
    private ResetForward ARFDestroy;
    private ResetForwardShort ARFSDestroy;
    private ResetForwardProperty ARFPDestroy;
    
    private TickForward AIFSendMessage;
    private TickForwardShort AIFSSendMessage;
    private TickForward ATFSendMessage;
    private TickForwardShort ATFSSendMessage;
    private TickForwardProperty ATFPSendMessage;
    private ResetForward ARFSendMessage;
    private ResetForwardShort ARFSSendMessage;
    private ResetForwardProperty ARFPSendMessage;
    
    /// <summary>
    /// The seven decorators, from Duration through WhileNotHit, use the same eight-field layout as
    /// the actions but with a D prefix instead of A.
    /// </summary>
    private TickForward DIFDuration;
    private TickForwardShort DIFSDuration;
    private TickForward DTFDuration;
    private TickForwardShort DTFSDuration;
    private TickForwardProperty DTFPDuration;
    private ResetForward DRFDuration;
    private ResetForwardShort DRFSDuration;
    private ResetForwardProperty DRFPDuration;
    
    private TickForward DIFWhileAlive;
    private TickForwardShort DIFSWhileAlive;
    private TickForward DTFWhileAlive;
    private TickForwardShort DTFSWhileAlive;
    private TickForwardProperty DTFPWhileAlive;
    private ResetForward DRFWhileAlive;
    private ResetForwardShort DRFSWhileAlive;
    private ResetForwardProperty DRFPWhileAlive;
    
    private TickForward DIFWhilePlayerNotInRange;
    private TickForwardShort DIFSWhilePlayerNotInRange;
    private TickForward DTFWhilePlayerNotInRange;
    private TickForwardShort DTFSWhilePlayerNotInRange;
    private TickForwardProperty DTFPWhilePlayerNotInRange;
    private ResetForward DRFWhilePlayerNotInRange;
    private ResetForwardShort DRFSWhilePlayerNotInRange;
    private ResetForwardProperty DRFPWhilePlayerNotInRange;
    
    private TickForward DIFWhilePlayerInRange;
    private TickForwardShort DIFSWhilePlayerInRange;
    private TickForward DTFWhilePlayerInRange;
    private TickForwardShort DTFSWhilePlayerInRange;
    private TickForwardProperty DTFPWhilePlayerInRange;
    private ResetForward DRFWhilePlayerInRange;
    private ResetForwardShort DRFSWhilePlayerInRange;
    private ResetForwardProperty DRFPWhilePlayerInRange;
    
    private TickForward DIFWhileHealth;
    private TickForwardShort DIFSWhileHealth;
    private TickForward DTFWhileHealth;
    private TickForwardShort DTFSWhileHealth;
    private TickForwardProperty DTFPWhileHealth;
    private ResetForward DRFWhileHealth;
    private ResetForwardShort DRFSWhileHealth;
    private ResetForwardProperty DRFPWhileHealth;
    
    private TickForward DIFWhileNotHealth;
    private TickForwardShort DIFSWhileNotHealth;
    private TickForward DTFWhileNotHealth;
    private TickForwardShort DTFSWhileNotHealth;
    private TickForwardProperty DTFPWhileNotHealth;
    private ResetForward DRFWhileNotHealth;
    private ResetForwardShort DRFSWhileNotHealth;
    private ResetForwardProperty DRFPWhileNotHealth;
    
    private TickForward DIFWhileNotHit;
    private TickForwardShort DIFSWhileNotHit;
    private TickForward DTFWhileNotHit;
    private TickForwardShort DTFSWhileNotHit;
    private TickForwardProperty DTFPWhileNotHit;
    private ResetForward DRFWhileNotHit;
    private ResetForwardShort DRFSWhileNotHit;
    private ResetForwardProperty DRFPWhileNotHit;
    
    /// <summary>
    /// Set together with activeComponent in SetActiveComponent and exposed through
    /// ActiveAssetComponent and ActiveReferenceTree.
    /// </summary>
    private Behave.Assets.Component m_ActiveAssetComponent;
    private Tree m_ActiveReferenceTree;
    /// <summary>
    /// The init flags all start true. The ref fields are sub-tree instances keyed by component id;
    /// SetActiveComponent selects them by the number in their name.
    /// </summary>
    private bool init1 = true;
    private bool init3 = true;
    private Tree ref4 = new BTBehaviourLibraryNPCC0T48();
    private bool init5 = true;
    private Tree ref6 = new BTBehaviourLibraryNPCC0T46();
    private Tree ref7 = new BTBehaviourLibraryNPCC0T47();
    private bool init8 = true;
    private bool init9 = true;
    private bool init11 = true;
    private bool init13 = true;
    private Tree ref14 = new BTBehaviourLibraryNPCC0T48();
    private bool init15 = true;
    private bool init17 = true;
    private Tree ref18 = new BTBehaviourLibraryNPCC0T43();
    private bool init19 = true;
    private Tree ref20 = new BTBehaviourLibraryNPCC0T45();
    private Tree ref21 = new BTBehaviourLibraryNPCC0T47();
    private Tree ref22 = new BTBehaviourLibraryNPCC0T44();
    /// <summary>
    /// Records the active component id and looks up its asset component. Only ids with a sub-tree
    /// slot (4, 6, 7, 14, 18, 20, 21 and 22) set a reference tree. For example, id 14 selects
    /// Components[14] and ref14. Id 9 selects Components[9] and sets the reference tree to null.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        activeComponent = id;
        // For -1 the conditional skips AssetData entirely. Any other id is used directly as an
        // index into Components, so it must lie within that collection.
        m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[id];
        switch(id)
        {
        case 4:
            m_ActiveReferenceTree = ref4;
            break;
        case 6:
            m_ActiveReferenceTree = ref6;
            break;
        case 7:
            m_ActiveReferenceTree = ref7;
            break;
        case 14:
            m_ActiveReferenceTree = ref14;
            break;
        case 18:
            m_ActiveReferenceTree = ref18;
            break;
        case 20:
            m_ActiveReferenceTree = ref20;
            break;
        case 21:
            m_ActiveReferenceTree = ref21;
            break;
        case 22:
            m_ActiveReferenceTree = ref22;
            break;
        // Covers -1 and every component without a sub-tree, clearing any reference tree left from
        // an earlier component.
        default:
            m_ActiveReferenceTree = null;
            break;
        }
        // Skipped on instances made by the parameterless constructor, since they never registered.
        if (m_DidRegisterDebug)
            Debugging.Update(this);
    }
    
    /// <summary>
    /// The rst flags run from 0 to 22, the same range as the ref fields. Int idx fields exist only
    /// at 0, 2, 10, 12 and 16.
    /// </summary>
    private int idx0;
    private bool rst0;
    
    private bool rst1;
    
    
    private int idx2;
    private bool rst2;
    
    private bool rst3;
    
    private bool rst4;
    
    private bool rst5;
    
    private bool rst6;
    
    private bool rst7;
    
    private bool rst8;
    
    private bool rst9;
    
    
    private int idx10;
    private bool rst10;
    
    private bool rst11;
    
    
    private int idx12;
    private bool rst12;
    
    private bool rst13;
    
    private bool rst14;
    
    private bool rst15;
    
    
    private int idx16;
    private bool rst16;
    
    private bool rst17;
    
    private bool rst18;
    
    private bool rst19;
    
    private bool rst20;
    
    private bool rst21;
    
    private bool rst22;
    /// <summary>
    /// Entry point for each tick, whether this tree is the root or is ticked as a sub-tree by
    /// another tree.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // Copies the sender's context, so a sub-tree reports the context of the tree that ticked
        // it. When this tree is its own sender, it reads back its own context.
        activeContext = (BLBehaviourLibraryNPC.ContextType)sender.ActiveContext;
        // Stamped before Tick0 runs, so LastTickTime marks when the tick began, not when it
        // finished.
        lastTickTime = Resources.Time;
        BehaveResult result = Tick0(agent, sender, data);
        // Only the root resets itself, and only once a run has ended with a result other than
        // Running. When another tree ticks this one as a sub-tree, the sender is that tree and the
        // reset is left to it.
        if (result != BehaveResult.Running && sender == this) Reset(agent, sender, data);
        return result;
    }
    
    /// <summary>
    /// Clears the last ticked action, the last ticked decorator and the context, then passes on to
    /// Reset0. activeComponent and lastTicked are not touched here.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // The fields are assigned directly instead of through the LastTicked setters. LastTicked
        // therefore keeps its last value after a reset, while LastTickedAction and
        // LastTickedDecorator read as Unknown.
        lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
}
