/*
 * A behaviour tree built on the Behave runtime's Tree that reports its progress (context, active
 * component, last ticked action or decorator, tick time) to the runtime and its debugger. The
 * agent-taking constructor initialises the runtime core, registers the tree for debugging, binds
 * the agent through base.Init and, if asked, calls ReflectForwards on the agent. Tick records the
 * sender's context and the current time, runs Tick0, and resets the tree once a run ends if the
 * tree ticked itself. SetActiveComponent links a component index to its asset component and, for
 * some indices, to one of the sub-tree instances held in the ref fields.
 */
using Behave.Runtime;
public partial class BTBehaviourLibraryNPCC0T35 : Tree
{
    /// <summary>
    /// Stamped from Behave.Runtime.Resources.Time at the start of every Tick and exposed through
    /// LastTickTime.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Copied from whichever of the LastTickedAction or LastTickedDecorator setters ran most
    /// recently, so it holds one shared value for both kinds.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// Starts false and is only read here, through TickInit.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// Set only by the agent-taking constructor. SetActiveComponent checks it so that a tree built
    /// without an agent makes no Debugging.Update calls.
    /// </summary>
    private bool m_DidRegisterDebug;
    /// <summary>
    /// Each action name has eight forward fields: two TickForward, two TickForwardShort, one
    /// TickForwardProperty, and one each of ResetForward, ResetForwardShort and
    /// ResetForwardProperty. There are fourteen actions from StartAnimation to SendMessage. The
    /// declarations leave all of them null.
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
    /// The seven decorators, from Duration to WhileNotHit, follow the same eight-field pattern as
    /// the actions, with a D prefix in place of A.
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
    /// The order matters here: Core.Init runs first, then debug registration, then base.Init with
    /// the agent. ReflectForwards runs only when reflectAgent is true.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T35(Behave.Runtime.IAgent agent, bool reflectAgent)
    {
        Behave.Runtime.Core.Init();
        Behave.Runtime.Debugging.Register(this, agent);
        m_DidRegisterDebug = true;
        base.Init(agent);
        if (reflectAgent)
        {
            this.ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Same as the two-argument constructor with reflectAgent set to true, so the agent's forwards
    /// are always reflected.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T35(Behave.Runtime.IAgent agent) : 
        this(agent, true)
    {
    }
    /// <summary>
    /// Only initialises the runtime core. There is no agent, no debug registration and no
    /// reflection, so m_DidRegisterDebug stays false.
    /// </summary>
    internal BTBehaviourLibraryNPCC0T35()
    {
        Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// Exposes the stored context enum as an int. Tick sets it from the sender, and Reset puts it
    /// back to Unknown.
    /// </summary>
    public override int ActiveContext
    {
        get
        {
            return ((int)(activeContext));
        }
    }
    /// <summary>
    /// A fixed value of 5 is reported to the runtime whatever the state.
    /// </summary>
    public override float Frequency
    {
        get
        {
            return 5F;
        }
    }
    public override int ActiveID
    {
        get
        {
            return activeID;
        }
    }
    public override int LastTicked
    {
        get
        {
            return lastTicked;
        }
    }
    /// <summary>
    /// The setter casts the int to ActionType and then mirrors it into lastTicked. For example,
    /// setting 3 here and then setting LastTickedDecorator leaves LastTicked holding the
    /// decorator's value.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return ((int)(lastTickedAction));
        }
        set
        {
            lastTickedAction = ((BLBehaviourLibraryNPC.ActionType)(value));
            lastTicked = ((int)(lastTickedAction));
        }
    }
    /// <summary>
    /// Works like LastTickedAction but for DecoratorType, and it also overwrites the shared
    /// lastTicked.
    /// </summary>
    public override int LastTickedDecorator
    {
        get
        {
            return ((int)(lastTickedDecorator));
        }
        set
        {
            lastTickedDecorator = ((BLBehaviourLibraryNPC.DecoratorType)(value));
            lastTicked = ((int)(lastTickedDecorator));
        }
    }
    public override float LastTickTime
    {
        get
        {
            return lastTickTime;
        }
    }
    /// <summary>
    /// A fixed string that ToString also returns.
    /// </summary>
    public override string Name
    {
        get
        {
            return "NPC.MWarriorBehaviour";
        }
    }
    public override string ToString()
    {
        return Name;
    }
    public override int ActiveComponent
    {
        get
        {
            return activeComponent;
        }
    }
    public override bool TickInit
    {
        get
        {
            return m_Init;
        }
    }
    /// <summary>
    /// A fixed size is reported to the runtime. Nothing here reads or checks it.
    /// </summary>
    public override int DataSize
    {
        get
        {
            return 953;
        }
    }
    /// <summary>
    /// Calls Unregister whether or not the constructor registered the tree, so trees built with the
    /// parameterless constructor also reach this call.
    /// </summary>
    ~BTBehaviourLibraryNPCC0T35()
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
    /// Fetched from BLBehaviourLibraryNPC.TreeAssetData with fixed arguments and this tree on every
    /// read. SetActiveComponent casts the result to Behave.Assets.Tree.
    /// </summary>
    public override object AssetData
    {
        get
        {
            return BLBehaviourLibraryNPC.TreeAssetData(0, 35, this);
        }
    }
    /// <summary>
    /// A value of -1 means no component is active. SetActiveComponent(-1) restores this and clears
    /// the asset component to null.
    /// </summary>
    private int activeComponent = -1;
    public override object ActiveAssetComponent
    {
        get
        {
            return m_ActiveAssetComponent;
        }
    }
    /// <summary>
    /// Reporting state starts at -1 or Unknown. Reset puts the three enums back to Unknown but
    /// leaves activeID, activeComponent and lastTicked as they are.
    /// </summary>
    private int activeID = -1;
    private BLBehaviourLibraryNPC.ContextType activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
    private BLBehaviourLibraryNPC.ActionType lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
    private BLBehaviourLibraryNPC.DecoratorType lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
    /// <summary>
    /// Kept in step with activeComponent by SetActiveComponent. It is null whenever activeComponent
    /// is -1.
    /// </summary>
    private Behave.Assets.Component m_ActiveAssetComponent;
    public override object ActiveReferenceTree
    {
        get
        {
            return m_ActiveReferenceTree;
        }
    }
    private bool init1 = true;
    private int idx0;
    private bool init3 = true;
    /// <summary>
    /// The sub-tree instances are created together with this tree, one for each component index
    /// handled in SetActiveComponent. ref4 and ref14 are separate instances of one class, and so
    /// are ref7 and ref21, so they do not share state.
    /// </summary>
    private Tree ref4 = new BTBehaviourLibraryNPCC0T41();
    private bool rst0;
    private bool init5 = true;
    private Tree ref6 = new BTBehaviourLibraryNPCC0T39();
    private Tree ref7 = new BTBehaviourLibraryNPCC0T40();
    /// <summary>
    /// The sub-tree that belongs to the current component, or null when that component has none.
    /// </summary>
    private Behave.Runtime.Tree m_ActiveReferenceTree;
    private bool rst1;
    private int idx2;
    private bool init8 = true;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private bool rst8;
    private bool rst9;
    private bool init9 = true;
    
    /// <summary>
    /// Stores the index, then looks up the asset component by indexing the Components of the cast
    /// AssetData. Indices 4, 6, 7, 14, 18, 20, 21 and 22 select their ref tree, and any other
    /// index, -1 included, sets the reference tree to null. For example, 14 exposes ref14 and not
    /// ref4, even though both are the same class. The debugger is told only when registration took
    /// place.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        activeComponent = id;
        m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)(AssetData)).Components[id];
        switch (id)
        {
            case 4:
            {
                m_ActiveReferenceTree = ref4;
                break;
            }
            case 6:
            {
                m_ActiveReferenceTree = ref6;
                break;
            }
            case 7:
            {
                m_ActiveReferenceTree = ref7;
                break;
            }
            case 14:
            {
                m_ActiveReferenceTree = ref14;
                break;
            }
            case 18:
            {
                m_ActiveReferenceTree = ref18;
                break;
            }
            case 20:
            {
                m_ActiveReferenceTree = ref20;
                break;
            }
            case 21:
            {
                m_ActiveReferenceTree = ref21;
                break;
            }
            case 22:
            {
                m_ActiveReferenceTree = ref22;
                break;
            }
            default:
            {
                m_ActiveReferenceTree = null;
                break;
            }
        }
        if (m_DidRegisterDebug)
        {
            Behave.Runtime.Debugging.Update(this);
        }
    }
    private bool rst10;
    private Tree ref14 = new BTBehaviourLibraryNPCC0T41();
    private int idx10;
    private bool init11 = true;
    private bool rst11;
    private bool init13 = true;
    private bool rst12;
    private bool rst13;
    /// <summary>
    /// The context is taken from the sender, so a tree ticked by a parent reports the parent's
    /// context.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        activeContext = ((BLBehaviourLibraryNPC.ContextType)(sender.ActiveContext));
        lastTickTime = Behave.Runtime.Resources.Time;
        // Reset runs only when the result is not Running and the sender is this tree. If a parent
        // does the ticking, the tree is left as it is after success or failure, and resetting it
        // is the sender's job.
        Behave.Runtime.BehaveResult result = Tick0(agent, sender, data);
        if (result != BehaveResult.Running && sender == this)
        {
            Reset(agent, sender, data);
        }
        return result;
    }
    private bool init15 = true;
    private bool rst14;
    private bool rst15;
    private bool init17 = true;
    private Tree ref18 = new BTBehaviourLibraryNPCC0T36();
    private int idx12;
    private bool rst16;
    private bool init19 = true;
    private Tree ref20 = new BTBehaviourLibraryNPCC0T38();
    /// <summary>
    /// Clears the last ticked action, decorator and context to Unknown before Reset0 runs.
    /// lastTicked is not cleared, so after a reset LastTicked can still return the old value while
    /// LastTickedAction returns Unknown.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        lastTickedAction = BLBehaviourLibraryNPC.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryNPC.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryNPC.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
    private bool rst17;
    private bool rst18;
    private bool rst19;
    private bool rst20;
    private bool rst21;
    private bool rst22;
    private int idx16;
    private Tree ref21 = new BTBehaviourLibraryNPCC0T40();
    private Tree ref22 = new BTBehaviourLibraryNPCC0T37();
}
