/*
 * Runs an NPC behaviour tree named "NPC.ThiefBehaviour" on the Behave runtime, with state kept in
 * plain fields. The full constructor starts the runtime, registers the tree for debugging, binds
 * it to an agent and can reflect the agent's methods into the forward fields. Each Tick copies the
 * sender's context and the current time, then hands work to Tick0. A root tick that ends in
 * anything other than Running resets the tree itself. SetActiveComponent records which component
 * runs, and for some ids which sub-tree, so the getters and the debugger can report position.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryNPCC0T28 : Behave.Runtime.Tree
{
    /// <summary>
    /// Written at the start of every Tick from Behave.Runtime.Resources.Time and never cleared by
    /// Reset.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Mirrors whichever of lastTickedAction or lastTickedDecorator was assigned last through its
    /// property setter, as an int.
    /// </summary>
    private int lastTicked;
    private bool m_Init;
    /// <summary>
    /// Set only by the agent-taking constructor, and it gates the Debugging.Update call in
    /// SetActiveComponent.
    /// </summary>
    private bool m_DidRegisterDebug;
    /// <summary>
    /// Each action or decorator name below gets the same eight forward fields: two TickForward, two
    /// TickForwardShort, one TickForwardProperty, one ResetForward, one ResetForwardShort and one
    /// ResetForwardProperty.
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
    /// -1 means no component is active, and SetActiveComponent then clears the asset component as
    /// well.
    /// </summary>
    private int activeComponent = -1;
    private int activeID = -1;
    private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
    private BLBehaviourLibraryNPC.ActionType lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
    private BLBehaviourLibraryNPC.DecoratorType lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
    /// <summary>
    /// Both of these are derived from activeComponent inside SetActiveComponent and should only
    /// change there, so the three values stay consistent.
    /// </summary>
    private Behave.Assets.Component m_ActiveAssetComponent;
    private Behave.Runtime.Tree m_ActiveReferenceTree;
    private bool init1 = true;
    private int idx0;
    private bool rst0;
    private bool rst1;
    private bool init3 = true;
    /// <summary>
    /// Every ref field builds its own sub-tree instance when this tree is constructed, so ref4 and
    /// ref14 are separate objects of the same type and keep separate state.
    /// </summary>
    private Behave.Runtime.Tree ref4 = new BTBehaviourLibraryNPCC0T34();
    private bool init5 = true;
    private Behave.Runtime.Tree ref6 = new BTBehaviourLibraryNPCC0T32();
    private Behave.Runtime.Tree ref7 = new BTBehaviourLibraryNPCC0T33();
    private bool init8 = true;
    private int idx2;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private bool rst8;
    private bool rst9;
    private bool init9 = true;
    private int idx10;
    private bool rst10;
    private bool rst11;
    private bool init11 = true;
    private int idx12;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    private bool rst15;
    private bool init13 = true;
    private Behave.Runtime.Tree ref14 = new BTBehaviourLibraryNPCC0T34();
    private bool init15 = true;
    private int idx16;
    private bool rst16;
    private bool rst17;
    private bool rst18;
    private bool rst19;
    private bool rst20;
    private bool rst21;
    private bool rst22;
    private bool init17 = true;
    private Behave.Runtime.Tree ref18 = new BTBehaviourLibraryNPCC0T29();
    private bool init19 = true;
    private Behave.Runtime.Tree ref20 = new BTBehaviourLibraryNPCC0T31();
    private Behave.Runtime.Tree ref21 = new BTBehaviourLibraryNPCC0T33();
    private Behave.Runtime.Tree ref22 = new BTBehaviourLibraryNPCC0T30();
    
    /// <summary>
    /// Core.Init runs before Debugging.Register and base.Init, so the runtime is ready before the
    /// tree is registered and bound to the agent.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T28(Behave.Runtime.IAgent agent, bool reflectAgent)
    {
        Behave.Runtime.Core.Init();
        Behave.Runtime.Debugging.Register(this, agent);
        m_DidRegisterDebug = true;
        base.Init(agent);
        // When reflectAgent is false, ReflectForwards is skipped and the forward fields stay null
        // unless they are set elsewhere.
        if (reflectAgent)
        {
            this.ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Convenience overload that always reflects the agent into the forward fields.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T28(Behave.Runtime.IAgent agent) : 
            this(agent, true)
    {
    }
    
    /// <summary>
    /// Builds the tree without an agent and without debug registration, so m_DidRegisterDebug stays
    /// false and SetActiveComponent never calls Debugging.Update.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T28()
    {
        Behave.Runtime.Core.Init();
    }
    
    /// <summary>
    /// Returns the context stored by the latest Tick, or Unknown after Reset, as an int.
    /// </summary>
    public override int ActiveContext
    {
        get
        {
            return ((int)(this.activeContext));
        }
    }
    
    public override float Frequency
    {
        get
        {
            return 5f;
        }
    }
    
    public override int ActiveID
    {
        get
        {
            return this.activeID;
        }
    }
    
    public override int LastTicked
    {
        get
        {
            return this.lastTicked;
        }
    }
    
    /// <summary>
    /// The setter stores the enum and also overwrites lastTicked with the same number, so a later
    /// LastTicked read reports this action.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return ((int)(this.lastTickedAction));
        }
        set
        {
            this.lastTickedAction = ((BLBehaviourLibraryNPC.ActionType)(value));
            this.lastTicked = ((int)(this.lastTickedAction));
        }
    }
    
    /// <summary>
    /// Works like LastTickedAction, so LastTicked reports whichever of the two setters ran last.
    /// </summary>
    public override int LastTickedDecorator
    {
        get
        {
            return ((int)(this.lastTickedDecorator));
        }
        set
        {
            this.lastTickedDecorator = ((BLBehaviourLibraryNPC.DecoratorType)(value));
            this.lastTicked = ((int)(this.lastTickedDecorator));
        }
    }
    
    public override float LastTickTime
    {
        get
        {
            return this.lastTickTime;
        }
    }
    
    public override string Name
    {
        get
        {
            return "NPC.ThiefBehaviour";
        }
    }
    
    public override string ToString()
    {
        return this.Name;
    }
    
    public override int ActiveComponent
    {
        get
        {
            return this.activeComponent;
        }
    }
    
    /// <summary>
    /// Returns m_Init unchanged, since no shown code assigns it.
    /// </summary>
    public override bool TickInit
    {
        get
        {
            return this.m_Init;
        }
    }
    
    public override int DataSize
    {
        get
        {
            return 987;
        }
    }
    
    /// <summary>
    /// Runs when the garbage collector finalizes the object and removes it from the debugging
    /// registry.
    /// </summary>
    ~BTBehaviourLibraryNPCC0T28()
    {
        Behave.Runtime.Debugging.Unregister(this);
    }
    
    public override bool DebugAvailable
    {
        get
        {
            return true;
        }
    }
    
    /// <summary>
    /// Each read calls BLBehaviourLibraryNPC.TreeAssetData again with fixed arguments and this
    /// tree, and no result is cached here.
    /// </summary>
    public override object AssetData
    {
        get
        {
            return BLBehaviourLibraryNPC.TreeAssetData(0, 28, this);
        }
    }
    
    public override object ActiveAssetComponent
    {
        get
        {
            return this.m_ActiveAssetComponent;
        }
    }
    
    public override object ActiveReferenceTree
    {
        get
        {
            return this.m_ActiveReferenceTree;
        }
    }
    
    /// <summary>
    /// Example: id 14 sets activeComponent to 14, m_ActiveAssetComponent to Components[14] and
    /// m_ActiveReferenceTree to ref14, while id 5 gives Components[5] and a null reference tree.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.activeComponent = id;
        // Relies on AssetData returning a Behave.Assets.Tree whose Components list has an entry at
        // id, because any other id except -1 would make the cast or the index fail.
        this.m_ActiveAssetComponent = ((id == -1) ? null : ((Behave.Assets.Tree)(this.AssetData)).Components[id]);
        // Only ids 4, 6, 7, 14, 18, 20, 21 and 22 map to a held sub-tree, and any other id, -1
        // included, clears the reference.
        switch (id)
        {
            case 4:
                this.m_ActiveReferenceTree = this.ref4;
                break;
            case 6:
                this.m_ActiveReferenceTree = this.ref6;
                break;
            case 7:
                this.m_ActiveReferenceTree = this.ref7;
                break;
            case 14:
                this.m_ActiveReferenceTree = this.ref14;
                break;
            case 18:
                this.m_ActiveReferenceTree = this.ref18;
                break;
            case 20:
                this.m_ActiveReferenceTree = this.ref20;
                break;
            case 21:
                this.m_ActiveReferenceTree = this.ref21;
                break;
            case 22:
                this.m_ActiveReferenceTree = this.ref22;
                break;
            default:
                this.m_ActiveReferenceTree = null;
                break;
        }
        // Debugging.Update runs last, so the debugger sees the new component and reference tree
        // together.
        if (this.m_DidRegisterDebug)
        {
            Behave.Runtime.Debugging.Update(this);
        }
    }
    
    /// <summary>
    /// The context comes from the sender, so a tree ticked by a parent takes on the parent's
    /// context, while a root tick reads its own.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        this.activeContext = ((BLBehaviourLibraryNPC.ContextType)(sender.ActiveContext));
        this.lastTickTime = Behave.Runtime.Resources.Time;
        // Tick0 produces the result, and this method adds bookkeeping before and after it.
        Behave.Runtime.BehaveResult result = this.Tick0(agent, sender, data);
        // The tree resets itself only when it is its own sender and the result is final, so
        // Running keeps node state for the next tick, and a tick from another tree never resets it
        // here.
        if (((result != Behave.Runtime.BehaveResult.Running) 
                    && object.ReferenceEquals(sender, this)))
        {
            this.Reset(agent, sender, data);
        }
        return result;
    }
    
    /// <summary>
    /// The three fields are assigned directly rather than through their setters, so lastTicked and
    /// lastTickTime keep their old values after a reset.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        this.lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
        this.lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
        this.activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
        // Reset0 runs after the tracking fields are cleared and receives the same agent, sender
        // and data as Reset.
        this.Reset0(agent, sender, data);
    }
}
