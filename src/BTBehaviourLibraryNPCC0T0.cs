public partial class BTBehaviourLibraryNPCC0T0 : Behave.Runtime.Tree {
    /// <summary>
    /// Stores the value of Behave.Runtime.Resources.Time from the start of the most recent Tick
    /// call, and LastTickTime exposes it.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Holds the last value written through either the LastTickedAction or LastTickedDecorator
    /// setter, as an int. Whichever of the two setters ran last decides what LastTicked reports.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// Backs TickInit. Nothing in this class writes it, so it keeps the default false unless a
    /// partial or derived part of the class sets it.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// Set only by the agent constructor after Debugging.Register has run. SetActiveComponent
    /// checks it so that Debugging.Update is skipped for instances that were never registered, such
    /// as those built by the parameterless constructor.
    /// </summary>
    private bool m_DidRegisterDebug;

    /// <summary>
    /// Each named behaviour gets the same group of eight delegate slots: two TickForward, two
    /// TickForwardShort, one TickForwardProperty, and one each of ResetForward, ResetForwardShort
    /// and ResetForwardProperty. Groups whose names begin with A use the action names, and the D
    /// groups below use decorator names. This class never assigns them.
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
    private Behave.Runtime.TickForward AIFLookAtPlayer;
    private Behave.Runtime.TickForwardShort AIFSLookAtPlayer;
    private Behave.Runtime.TickForward ATFLookAtPlayer;
    private Behave.Runtime.TickForwardShort ATFSLookAtPlayer;
    private Behave.Runtime.TickForwardProperty ATFPLookAtPlayer;
    private Behave.Runtime.ResetForward ARFLookAtPlayer;
    private Behave.Runtime.ResetForwardShort ARFSLookAtPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPLookAtPlayer;
    private Behave.Runtime.TickForward AIFSendMessage;
    private Behave.Runtime.TickForwardShort AIFSSendMessage;
    private Behave.Runtime.TickForward ATFSendMessage;
    private Behave.Runtime.TickForwardShort ATFSSendMessage;
    private Behave.Runtime.TickForwardProperty ATFPSendMessage;
    private Behave.Runtime.ResetForward ARFSendMessage;
    private Behave.Runtime.ResetForwardShort ARFSSendMessage;
    private Behave.Runtime.ResetForwardProperty ARFPSendMessage;
    /// <summary>
    /// The decorator groups start here and keep the same eight-slot layout as the action groups
    /// above, ending with WhileNotHit.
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
    /// A value of -1 means no component is active. SetActiveComponent is the only writer in this
    /// class, and passing -1 also clears m_ActiveAssetComponent.
    /// </summary>
    private int activeComponent = -1;
    /// <summary>
    /// Starts at -1 and is only read back through ActiveID. Nothing in this class assigns it.
    /// </summary>
    private int activeID = -1;
    private Behave.Assets.Component m_ActiveAssetComponent;
    private Behave.Runtime.Tree m_ActiveReferenceTree;
    /// <summary>
    /// These three start at Unknown, and Reset returns them to Unknown. Tick overwrites
    /// activeContext with the sender's context on every call.
    /// </summary>
    private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
    private BLBehaviourLibraryNPC.ActionType lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
    private BLBehaviourLibraryNPC.DecoratorType lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;

    /// <summary>
    /// These are sub-tree instances that SetActiveComponent exposes as the active reference tree.
    /// ref3 and ref13 are separate BTBehaviourLibraryNPCC0T5 objects, and ref10 and ref17 are
    /// separate BTBehaviourLibraryNPCC0T4 objects, so each reference keeps its own instance fields.
    /// All are built with the parameterless constructor, which does not register them for
    /// debugging.
    /// </summary>
    private Behave.Runtime.Tree ref3 = new BTBehaviourLibraryNPCC0T5();
    private Behave.Runtime.Tree ref7 = new BTBehaviourLibraryNPCC0T3();
    private Behave.Runtime.Tree ref9 = new BTBehaviourLibraryNPCC0T2();
    private Behave.Runtime.Tree ref10 = new BTBehaviourLibraryNPCC0T4();
    private Behave.Runtime.Tree ref11 = new BTBehaviourLibraryNPCC0T1();
    /// <summary>
    /// Numbered node state follows. The idx counters start at 0, the init flags start true, and the
    /// rst flags start false. Tick0 and Reset0 run the tree body through Tick and Reset.
    /// </summary>
    private int idx0 = 0;
    private bool rst0;
    private bool init1 = true;
    private bool rst1;
    private bool init2 = true;
    private bool rst2;
    private bool rst3;
    private bool init4 = true;
    private bool rst4;
    private bool init6 = true;
    private bool rst6;
    /// <summary>
    /// A second, independent T5 instance, distinct from ref3. SetActiveComponent selects it for
    /// component 13.
    /// </summary>
    private Behave.Runtime.Tree ref13 = new BTBehaviourLibraryNPCC0T5();
    private int idx5 = 0;
    private bool rst5;
    private bool rst7;
    private bool init8 = true;
    private bool rst8;
    private bool rst9;
    private bool init16 = true;
    private bool rst16;
    /// <summary>
    /// A second, independent T4 instance, distinct from ref10. SetActiveComponent selects it for
    /// component 17.
    /// </summary>
    private Behave.Runtime.Tree ref17 = new BTBehaviourLibraryNPCC0T4();
    private bool rst10;
    private bool rst11;
    private bool init18 = true;
    private bool rst18;
    /// <summary>
    /// This is the only field holding a BTBehaviourLibraryNPCC0T6, and SetActiveComponent selects
    /// it for component 19.
    /// </summary>
    private Behave.Runtime.Tree ref19 = new BTBehaviourLibraryNPCC0T6();
    private bool init12 = true;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    private bool rst15;
    private int idx14 = 0;
    private bool rst17;
    private bool rst19;
    private int idx15 = 0;
    private bool rst20;
    private bool init20 = true;
    private int idx21 = 0;
    private bool rst21;
    private bool init22 = true;
    private bool rst22;

    /// <summary>
    /// Core.Init runs first, then the instance registers for debugging and sets m_DidRegisterDebug,
    /// then base.Init binds the agent. When reflectAgent is true, ReflectForwards(agent) runs last,
    /// after the base initialisation.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T0(Behave.Runtime.IAgent agent, bool reflectAgent) {
        Behave.Runtime.Core.Init();
        Behave.Runtime.Debugging.Register(this, agent);
        m_DidRegisterDebug = true;
        base.Init(agent);
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Chains to the main constructor with reflectAgent set to true, so ReflectForwards is always
    /// called for the given agent.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T0(Behave.Runtime.IAgent agent) : this(agent, true){}

    /// <summary>
    /// Only calls Core.Init. It skips base.Init and debug registration, so m_DidRegisterDebug stays
    /// false. The sub-tree fields above are created this way.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T0() {
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// Returns the enum value Tick last copied from its sender, cast to int, or Unknown after
    /// Reset.
    /// </summary>
    public override int ActiveContext {
        get{ 
  return (int) activeContext;
}

    }

    /// <summary>
    /// A fixed value of 5 returned on every read. No field of this class affects it.
    /// </summary>
    public override float Frequency {
        get{ 
  return 5f;
}

    }

    /// <summary>
    /// Reports activeID, which stays at its initial -1 unless set elsewhere.
    /// </summary>
    public override int ActiveID {
        get{ 
  return activeID;
}

    }

    /// <summary>
    /// Mirrors whichever setter of LastTickedAction or LastTickedDecorator ran most recently.
    /// Setting an action of 3 and then a decorator of 7 leaves this property at 7.
    /// </summary>
    public override int LastTicked {
        get{ 
  return lastTicked;
}

    }

    /// <summary>
    /// The getter casts the stored enum to int. The setter casts the incoming int to ActionType and
    /// copies it into lastTicked as well.
    /// </summary>
    public override int LastTickedAction {
        get{ 
  return (int) lastTickedAction;
}

        // The cast to the enum does not check the value, so an int with no named member is stored
        // as it is and echoed back by both getters.
        set{ 
  lastTickedAction = (BLBehaviourLibraryNPC.ActionType) value;
  lastTicked = (int) lastTickedAction;
}

    }

    /// <summary>
    /// Works the same way as LastTickedAction but for DecoratorType. It writes into the same
    /// lastTicked field, so the two setters overwrite each other's value there.
    /// </summary>
    public override int LastTickedDecorator {
        get{ 
  return (int) lastTickedDecorator;
}

        set{ 
  lastTickedDecorator = (BLBehaviourLibraryNPC.DecoratorType) value;
  lastTicked = (int) lastTickedDecorator;
}

    }

    /// <summary>
    /// Returns the Resources.Time value recorded at the start of the last Tick. It is not cleared
    /// by Reset.
    /// </summary>
    public override float LastTickTime {
        get{ 
  return lastTickTime;
}

    }

    /// <summary>
    /// A constant display name, which ToString also returns.
    /// </summary>
    public override string Name {
        get{ 
  return "NPC.VikingBehaviour";
}

    }

    public override string ToString() {
        return Name;
    }

    public override int ActiveComponent {
        get{ 
  return activeComponent;
}

    }

    public override bool TickInit {
        get{ 
  return m_Init;
}

    }

    /// <summary>
    /// A constant count reported to the Behave runtime. It does not depend on instance state.
    /// </summary>
    public override int DataSize {
        get{ 
  return 895;
}

    }

    /// <summary>
    /// Runs when the garbage collector finalizes this object. It removes the tree from
    /// Behave.Runtime.Debugging.
    /// </summary>
    ~BTBehaviourLibraryNPCC0T0() {
        Behave.Runtime.Debugging.Unregister(this);
    }

    /// <summary>
    /// Always reports true, whichever constructor built the instance.
    /// </summary>
    public override bool DebugAvailable {
        get{ 
    return true;
}

    }

    /// <summary>
    /// Each read calls BLBehaviourLibraryNPC.TreeAssetData with fixed arguments 0, 0 and this tree.
    /// SetActiveComponent relies on the result being a Behave.Assets.Tree.
    /// </summary>
    public override object AssetData {
        get { return BLBehaviourLibraryNPC.TreeAssetData(0, 0, this); }
    }

    /// <summary>
    /// Returns the asset component that SetActiveComponent looked up, or null while no component is
    /// active.
    /// </summary>
    public override object ActiveAssetComponent {
        get { return m_ActiveAssetComponent; }
    }

    /// <summary>
    /// Returns the sub-tree that SetActiveComponent matched to the active component id, or null for
    /// ids with no reference tree.
    /// </summary>
    public override object ActiveReferenceTree {
        get { return m_ActiveReferenceTree; }
    }

    /// <summary>
    /// Records the id and looks up its asset component, unless the id is -1, in which case the
    /// component is null. Only ids 3, 7, 9, 10, 11, 13, 17 and 19 select a reference tree, and
    /// every other id, including -1, clears it. For example, id 17 selects ref17 rather than ref10,
    /// even though both are T4 trees. The debugger is notified only for registered instances.
    /// </summary>
    private void SetActiveComponent(int id) {
        activeComponent = id;
        // The cast and index run only for ids other than -1, and they call AssetData again on each
        // use.
        m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree) AssetData).Components[id];
        switch (id) {
            case 7:
                m_ActiveReferenceTree = ref7; break;
            case 9:
                m_ActiveReferenceTree = ref9; break;
            case 10:
                m_ActiveReferenceTree = ref10; break;
            case 11:
                m_ActiveReferenceTree = ref11; break;
            case 3:
                m_ActiveReferenceTree = ref3; break;
            case 13:
                m_ActiveReferenceTree = ref13; break;
            case 17:
                m_ActiveReferenceTree = ref17; break;
            case 19:
                m_ActiveReferenceTree = ref19; break;
            default:
                m_ActiveReferenceTree = null; break;
        }
        // Instances built with the parameterless constructor skip this step because they never
        // registered.
        if (m_DidRegisterDebug) {
            Behave.Runtime.Debugging.Update(this);
        }
    }

    /// <summary>
    /// Copies the sender's context into activeContext, records the current time, and delegates to
    /// Tick0. The tree resets itself only when the result is final (not Running) and it was ticked
    /// as its own root, that is, when sender is this tree. Success with sender equal to this tree
    /// triggers a Reset. Failure when ticked by a parent tree leaves the state in place for that
    /// parent to handle.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // When another tree ticks this one as a sub-tree, the context comes from that caller
        // rather than from this tree's own state.
        activeContext = (BLBehaviourLibraryNPC.ContextType) sender.ActiveContext;
        lastTickTime = Behave.Runtime.Resources.Time;
        var result = Tick0(agent, sender, data);
        if (result != Behave.Runtime.BehaveResult.Running && ReferenceEquals(sender, this)) {
            Reset(agent, sender, data);
        }
        return result;
    }

    /// <summary>
    /// Clears the tracked action, decorator and context back to Unknown before Reset0 resets the
    /// node state. LastTicked and LastTickTime are left as they were.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
}
