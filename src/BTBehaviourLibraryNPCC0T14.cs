public partial class BTBehaviourLibraryNPCC0T14 : Behave.Runtime.Tree
{
    /// <summary>
    /// Stamped from Behave.Runtime.Resources.Time at the start of every Tick, before Tick0 runs.
    /// Reset does not clear it, so LastTickTime keeps the time of the most recent tick.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Shared by the LastTickedAction and LastTickedDecorator setters, so it holds whichever of the
    /// two was set most recently. Reset does not clear it.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// -1 means no component is active. SetActiveComponent treats -1 specially and skips the asset
    /// lookup.
    /// </summary>
    private int activeComponent = -1;
    private int activeID = -1;
    /// <summary>
    /// Set by Tick from the sender's ActiveContext and cleared back to Unknown by Reset.
    /// </summary>
    private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
    private BLBehaviourLibraryNPC.ActionType lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
    private BLBehaviourLibraryNPC.DecoratorType lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
    /// <summary>
    /// Exposed read-only through TickInit.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// True only when the agent-taking constructor has registered this instance with
    /// Behave.Runtime.Debugging. SetActiveComponent checks it before calling Debugging.Update.
    /// </summary>
    private bool m_DidRegisterDebug;
    /// <summary>
    /// Eight delegate fields per action name, one of each Behave.Runtime forward type: two
    /// TickForward, two TickForwardShort, one TickForwardProperty and the three Reset variants. The
    /// block repeats in the same order for every action below.
    /// </summary>
    private Behave.Runtime.TickForward AIFStartAnimation;
    private Behave.Runtime.TickForwardShort AIFSStartAnimation;
    private Behave.Runtime.TickForward ATFStartAnimation;
    private Behave.Runtime.TickForwardShort ATFSStartAnimation;
    private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
    private Behave.Runtime.ResetForward ARFStartAnimation;
    private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
    private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
    private Behave.Runtime.TickForward AIFWalkRandomDir;
    private Behave.Runtime.TickForwardShort AIFSWalkRandomDir;
    private Behave.Runtime.TickForward ATFWalkRandomDir;
    private Behave.Runtime.TickForwardShort ATFSWalkRandomDir;
    private Behave.Runtime.TickForwardProperty ATFPWalkRandomDir;
    private Behave.Runtime.ResetForward ARFWalkRandomDir;
    private Behave.Runtime.ResetForwardShort ARFSWalkRandomDir;
    private Behave.Runtime.ResetForwardProperty ARFPWalkRandomDir;
    private Behave.Runtime.TickForward AIFStop;
    private Behave.Runtime.TickForwardShort AIFSStop;
    private Behave.Runtime.TickForward ATFStop;
    private Behave.Runtime.TickForwardShort ATFSStop;
    private Behave.Runtime.TickForwardProperty ATFPStop;
    private Behave.Runtime.ResetForward ARFStop;
    private Behave.Runtime.ResetForwardShort ARFSStop;
    private Behave.Runtime.ResetForwardProperty ARFPStop;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForwardShort AIFSWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.TickForwardShort ATFSWait;
    private Behave.Runtime.TickForwardProperty ATFPWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.ResetForwardShort ARFSWait;
    private Behave.Runtime.ResetForwardProperty ARFPWait;
    private Behave.Runtime.TickForward AIFRandomRotate;
    private Behave.Runtime.TickForwardShort AIFSRandomRotate;
    private Behave.Runtime.TickForward ATFRandomRotate;
    private Behave.Runtime.TickForwardShort ATFSRandomRotate;
    private Behave.Runtime.TickForwardProperty ATFPRandomRotate;
    private Behave.Runtime.ResetForward ARFRandomRotate;
    private Behave.Runtime.ResetForwardShort ARFSRandomRotate;
    private Behave.Runtime.ResetForwardProperty ARFPRandomRotate;
    private Behave.Runtime.TickForward AIFLookAtPlayer;
    private Behave.Runtime.TickForwardShort AIFSLookAtPlayer;
    private Behave.Runtime.TickForward ATFLookAtPlayer;
    private Behave.Runtime.TickForwardShort ATFSLookAtPlayer;
    private Behave.Runtime.TickForwardProperty ATFPLookAtPlayer;
    private Behave.Runtime.ResetForward ARFLookAtPlayer;
    private Behave.Runtime.ResetForwardShort ARFSLookAtPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPLookAtPlayer;
    private Behave.Runtime.TickForward AIFSeekPlayer;
    private Behave.Runtime.TickForwardShort AIFSSeekPlayer;
    private Behave.Runtime.TickForward ATFSeekPlayer;
    private Behave.Runtime.TickForwardShort ATFSSeekPlayer;
    private Behave.Runtime.TickForwardProperty ATFPSeekPlayer;
    private Behave.Runtime.ResetForward ARFSeekPlayer;
    private Behave.Runtime.ResetForwardShort ARFSSeekPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPSeekPlayer;
    private Behave.Runtime.TickForward AIFAttack;
    private Behave.Runtime.TickForwardShort AIFSAttack;
    private Behave.Runtime.TickForward ATFAttack;
    private Behave.Runtime.TickForwardShort ATFSAttack;
    private Behave.Runtime.TickForwardProperty ATFPAttack;
    private Behave.Runtime.ResetForward ARFAttack;
    private Behave.Runtime.ResetForwardShort ARFSAttack;
    private Behave.Runtime.ResetForwardProperty ARFPAttack;
    private Behave.Runtime.TickForward AIFEvadePlayer;
    private Behave.Runtime.TickForwardShort AIFSEvadePlayer;
    private Behave.Runtime.TickForward ATFEvadePlayer;
    private Behave.Runtime.TickForwardShort ATFSEvadePlayer;
    private Behave.Runtime.TickForwardProperty ATFPEvadePlayer;
    private Behave.Runtime.ResetForward ARFEvadePlayer;
    private Behave.Runtime.ResetForwardShort ARFSEvadePlayer;
    private Behave.Runtime.ResetForwardProperty ARFPEvadePlayer;
    private Behave.Runtime.TickForward AIFDieEffect;
    private Behave.Runtime.TickForwardShort AIFSDieEffect;
    private Behave.Runtime.TickForward ATFDieEffect;
    private Behave.Runtime.TickForwardShort ATFSDieEffect;
    private Behave.Runtime.TickForwardProperty ATFPDieEffect;
    private Behave.Runtime.ResetForward ARFDieEffect;
    private Behave.Runtime.ResetForwardShort ARFSDieEffect;
    private Behave.Runtime.ResetForwardProperty ARFPDieEffect;
    private Behave.Runtime.TickForward AIFNotifyDeath;
    private Behave.Runtime.TickForwardShort AIFSNotifyDeath;
    private Behave.Runtime.TickForward ATFNotifyDeath;
    private Behave.Runtime.TickForwardShort ATFSNotifyDeath;
    private Behave.Runtime.TickForwardProperty ATFPNotifyDeath;
    private Behave.Runtime.ResetForward ARFNotifyDeath;
    private Behave.Runtime.ResetForwardShort ARFSNotifyDeath;
    private Behave.Runtime.ResetForwardProperty ARFPNotifyDeath;
    private Behave.Runtime.TickForward AIFAdjustExperience;
    private Behave.Runtime.TickForwardShort AIFSAdjustExperience;
    private Behave.Runtime.TickForward ATFAdjustExperience;
    private Behave.Runtime.TickForwardShort ATFSAdjustExperience;
    private Behave.Runtime.TickForwardProperty ATFPAdjustExperience;
    private Behave.Runtime.ResetForward ARFAdjustExperience;
    private Behave.Runtime.ResetForwardShort ARFSAdjustExperience;
    private Behave.Runtime.ResetForwardProperty ARFPAdjustExperience;
    private Behave.Runtime.TickForward AIFDestroy;
    private Behave.Runtime.TickForwardShort AIFSDestroy;
    private Behave.Runtime.TickForward ATFDestroy;
    private Behave.Runtime.TickForwardShort ATFSDestroy;
    private Behave.Runtime.TickForwardProperty ATFPDestroy;
    private Behave.Runtime.ResetForward ARFDestroy;
    private Behave.Runtime.ResetForwardShort ARFSDestroy;
    private Behave.Runtime.ResetForwardProperty ARFPDestroy;
    private Behave.Runtime.TickForward AIFSendMessage;
    private Behave.Runtime.TickForwardShort AIFSSendMessage;
    private Behave.Runtime.TickForward ATFSendMessage;
    private Behave.Runtime.TickForwardShort ATFSSendMessage;
    private Behave.Runtime.TickForwardProperty ATFPSendMessage;
    private Behave.Runtime.ResetForward ARFSendMessage;
    private Behave.Runtime.ResetForwardShort ARFSSendMessage;
    private Behave.Runtime.ResetForwardProperty ARFPSendMessage;
    /// <summary>
    /// The same eight-field pattern, here with the D prefixes, repeats for each decorator name down
    /// to WhileNotHit.
    /// </summary>
    private Behave.Runtime.TickForward DIFDuration;
    private Behave.Runtime.TickForwardShort DIFSDuration;
    private Behave.Runtime.TickForward DTFDuration;
    private Behave.Runtime.TickForwardShort DTFSDuration;
    private Behave.Runtime.TickForwardProperty DTFPDuration;
    private Behave.Runtime.ResetForward DRFDuration;
    private Behave.Runtime.ResetForwardShort DRFSDuration;
    private Behave.Runtime.ResetForwardProperty DRFPDuration;
    private Behave.Runtime.TickForward DIFWhileAlive;
    private Behave.Runtime.TickForwardShort DIFSWhileAlive;
    private Behave.Runtime.TickForward DTFWhileAlive;
    private Behave.Runtime.TickForwardShort DTFSWhileAlive;
    private Behave.Runtime.TickForwardProperty DTFPWhileAlive;
    private Behave.Runtime.ResetForward DRFWhileAlive;
    private Behave.Runtime.ResetForwardShort DRFSWhileAlive;
    private Behave.Runtime.ResetForwardProperty DRFPWhileAlive;
    private Behave.Runtime.TickForward DIFWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardShort DIFSWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardShort DTFSWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhilePlayerNotInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerNotInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhilePlayerNotInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DIFWhilePlayerInRange;
    private Behave.Runtime.TickForwardShort DIFSWhilePlayerInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerInRange;
    private Behave.Runtime.TickForwardShort DTFSWhilePlayerInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhilePlayerInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhilePlayerInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerInRange;
    private Behave.Runtime.TickForward DIFWhileHealth;
    private Behave.Runtime.TickForwardShort DIFSWhileHealth;
    private Behave.Runtime.TickForward DTFWhileHealth;
    private Behave.Runtime.TickForwardShort DTFSWhileHealth;
    private Behave.Runtime.TickForwardProperty DTFPWhileHealth;
    private Behave.Runtime.ResetForward DRFWhileHealth;
    private Behave.Runtime.ResetForwardShort DRFSWhileHealth;
    private Behave.Runtime.ResetForwardProperty DRFPWhileHealth;
    private Behave.Runtime.TickForward DIFWhileNotHealth;
    private Behave.Runtime.TickForwardShort DIFSWhileNotHealth;
    private Behave.Runtime.TickForward DTFWhileNotHealth;
    private Behave.Runtime.TickForwardShort DTFSWhileNotHealth;
    private Behave.Runtime.TickForwardProperty DTFPWhileNotHealth;
    private Behave.Runtime.ResetForward DRFWhileNotHealth;
    private Behave.Runtime.ResetForwardShort DRFSWhileNotHealth;
    private Behave.Runtime.ResetForwardProperty DRFPWhileNotHealth;
    private Behave.Runtime.TickForward DIFWhileNotHit;
    private Behave.Runtime.TickForwardShort DIFSWhileNotHit;
    private Behave.Runtime.TickForward DTFWhileNotHit;
    private Behave.Runtime.TickForwardShort DTFSWhileNotHit;
    private Behave.Runtime.TickForwardProperty DTFPWhileNotHit;
    private Behave.Runtime.ResetForward DRFWhileNotHit;
    private Behave.Runtime.ResetForwardShort DRFSWhileNotHit;
    private Behave.Runtime.ResetForwardProperty DRFPWhileNotHit;
    /// <summary>
    /// Mirrors activeComponent. It holds the asset Components entry for the active id, or null when
    /// the id is -1.
    /// </summary>
    private Behave.Assets.Component m_ActiveAssetComponent;
    /// <summary>
    /// Set by SetActiveComponent to one of the refN trees below, or null when the id has no tree
    /// mapped to it.
    /// </summary>
    private Behave.Runtime.Tree m_ActiveReferenceTree;
    /// <summary>
    /// Each refN is a separate tree instance created with this object, and N is the component id
    /// that selects it in SetActiveComponent. ref4 and ref14 are both BTBehaviourLibraryNPCC0T20
    /// and ref7 and ref21 are both BTBehaviourLibraryNPCC0T19, yet each pair is two distinct
    /// objects with their own state.
    /// </summary>
    private Behave.Runtime.Tree ref4 = new BTBehaviourLibraryNPCC0T20();
    private Behave.Runtime.Tree ref6 = new BTBehaviourLibraryNPCC0T18();
    private Behave.Runtime.Tree ref7 = new BTBehaviourLibraryNPCC0T19();
    private Behave.Runtime.Tree ref14 = new BTBehaviourLibraryNPCC0T20();
    private Behave.Runtime.Tree ref18 = new BTBehaviourLibraryNPCC0T15();
    private Behave.Runtime.Tree ref20 = new BTBehaviourLibraryNPCC0T17();
    private Behave.Runtime.Tree ref21 = new BTBehaviourLibraryNPCC0T19();
    private Behave.Runtime.Tree ref22 = new BTBehaviourLibraryNPCC0T16();
    /// <summary>
    /// Unlike the rst flags below, which start false by default, these flags start true.
    /// </summary>
    private bool init1 = true;
    private bool init3 = true;
    private bool init5 = true;
    private bool init8 = true;
    private bool init9 = true;
    private bool init11 = true;
    private bool init13 = true;
    private bool init15 = true;
    private bool init17 = true;
    private bool init19 = true;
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
    /// Runs Core.Init, then registers with debugging, then Init, and finally ReflectForwards, which
    /// runs only when reflectAgent is true. m_DidRegisterDebug is set right after registration, so
    /// every later SetActiveComponent call pushes a debug update.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T14(Behave.Runtime.IAgent agent, bool reflectAgent)
    {
        Behave.Runtime.Core.Init();
        Behave.Runtime.Debugging.Register(this, agent);
        m_DidRegisterDebug = true;
        this.Init(agent);
        if(reflectAgent) this.ReflectForwards(agent);
    }

    /// <summary>
    /// Convenience form that always passes reflectAgent as true.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T14(Behave.Runtime.IAgent agent) : this(agent, true)
    {
    }

    /// <summary>
    /// Only runs Core.Init. It skips debug registration and Init, so m_DidRegisterDebug stays false
    /// and SetActiveComponent never calls Debugging.Update for an instance built this way.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T14()
    {
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// Returns the enum stored by the last Tick as an int. After Reset it reads as the value of
    /// ContextType.Unknown.
    /// </summary>
    public override int ActiveContext
    {
        get
        {
            return (int)this.activeContext;
        }
    }

    /// <summary>
    /// A fixed value of 5 that does not depend on the agent or on any state.
    /// </summary>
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
    /// Both accessors cast between int and BLBehaviourLibraryNPC.ActionType. The getter reads the
    /// field and does not recompute it from LastTicked.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return (int)this.lastTickedAction;
        }
        set
        {
            this.lastTickedAction = (BLBehaviourLibraryNPC.ActionType)value;
            // Keeps LastTicked in step with the action just set. For example, setting
            // LastTickedAction to 3 and then LastTickedDecorator to 5 leaves LastTicked at 5 while
            // LastTickedAction still reads 3.
            this.lastTicked = (int)this.lastTickedAction;
        }
    }

    public override int LastTickedDecorator
    {
        get
        {
            return (int)this.lastTickedDecorator;
        }
        set
        {
            this.lastTickedDecorator = (BLBehaviourLibraryNPC.DecoratorType)value;
            // Overwrites LastTicked just as the action setter does, so the later of the two writes
            // wins.
            this.lastTicked = (int)this.lastTickedDecorator;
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
            return "NPC.HugoBehaviour";
        }
    }

    public override string ToString()
    {
        return this.Name;
    }

    /// <summary>
    /// Reads -1 until SetActiveComponent picks a component. Neither Tick nor Reset changes it.
    /// </summary>
    public override int ActiveComponent
    {
        get
        {
            return this.activeComponent;
        }
    }

    public override bool TickInit
    {
        get
        {
            return this.m_Init;
        }
    }

    /// <summary>
    /// A fixed constant returned as is.
    /// </summary>
    public override int DataSize
    {
        get
        {
            return 905;
        }
    }

    /// <summary>
    /// Unregisters from Behave.Runtime.Debugging when the garbage collector finalizes this
    /// instance, at a time the runtime chooses rather than when ticking stops.
    /// </summary>
    ~BTBehaviourLibraryNPCC0T14()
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
    /// Fetched from BLBehaviourLibraryNPC.TreeAssetData on every read, passing this instance.
    /// SetActiveComponent casts the result to Behave.Assets.Tree.
    /// </summary>
    public override object AssetData
    {
        get
        {
            return BLBehaviourLibraryNPC.TreeAssetData(0,14,this);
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
    /// Records id as the active component and resolves both the matching asset component and the
    /// child tree mapped to that id. For example, id 6 sets the asset entry Components[6] and ref6,
    /// while id 5 sets Components[5] and a null reference tree.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.activeComponent = id;
        // Any id other than -1 must be a valid index into the asset tree's Components. With -1 the
        // lookup is skipped and the field becomes null.
        m_ActiveAssetComponent = id != -1 ? ((Behave.Assets.Tree)AssetData).Components[id] : null;
        // The outer switch handles ids 14, 18, 20, 21 and 22, and its default falls into the inner
        // switch, which handles 4, 6 and 7. Together they act as a single lookup, so id 7 reaches
        // ref7 only through the outer default.
        switch(id)
        {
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
        default:
            {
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
            default:
                // Any id not listed, including -1, clears the reference tree, so a tree selected
                // earlier does not linger.
                m_ActiveReferenceTree = null;
                break;
            }
            }
            break;
        }
        // This runs after both fields are updated, so the debugger sees the new component and tree
        // together. Instances built by the parameterless constructor skip this step.
        if(m_DidRegisterDebug) Behave.Runtime.Debugging.Update(this);
    }

    /// <summary>
    /// Adopts the sender's context, stamps the tick time, then delegates to Tick0 and returns its
    /// result unchanged.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Runs before Tick0, so the work done inside Tick0 and the ActiveContext property both see
        // the sender's context for this tick.
        this.activeContext = (BLBehaviourLibraryNPC.ContextType)sender.ActiveContext;
        lastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result = Tick0(agent,sender,data);
        // Resets only when the tree ticks itself as sender and the result is finished, meaning
        // anything other than Running. When another tree is the sender, the result is returned
        // without a reset here, and a Running result never resets in either case.
        if(result != Behave.Runtime.BehaveResult.Running && sender == this) Reset(agent,sender,data);
        return result;
    }

    /// <summary>
    /// Clears the last action, last decorator and context back to Unknown, then calls Reset0. It
    /// leaves lastTicked, lastTickTime, activeComponent and activeID untouched, so LastTicked can
    /// still report a value while LastTickedAction reads as Unknown.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        this.lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
        this.lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
        this.activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
        // Runs after the fields above are cleared, so Reset0 sees the Unknown context rather than
        // the one from the last tick.
        Reset0(agent,sender,data);
    }
}
