public partial class BTBehaviourLibraryNPCC0T0 : Behave.Runtime.Tree
{
    /// <summary>
    /// Reset18 does its work only while rst18 is true and then clears the flag, so a second call
    /// does nothing until the flag is set again. It puts init18 back to true and asks sender to
    /// reset the agent under id 13, passing the "ChangeNameColor" string.
    /// </summary>
    private void Reset18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst18)
        {
            return;
        }
        init18 = true;
        sender.ResetAgent(agent, 13, sender, "ChangeNameColor", 0f, data);
        rst18 = false;
    }
    
    /// <summary>
    /// Tick19 passes the tick on to the tree held in ref19. A finished result, Success or Failure,
    /// resets that tree before it is returned. Any other result is reported as Running and leaves
    /// ref19's progress in place for the next call.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Setting rst19 before ticking lets a later Reset19 really reset ref19; without it the
        // guard in Reset19 would skip the reset.
        rst19 = true;
        this.SetActiveComponent(19);
        Behave.Runtime.BehaveResult result19 = ref19.Tick(agent, sender, data);
        // The active context is copied from ref19 on every call, whatever the result, so this tree
        // always shows the nested tree's latest context.
        activeContext = (BLBehaviourLibraryNPC.ContextType)ref19.ActiveContext;
        switch (result19)
        {
            case Behave.Runtime.BehaveResult.Success:
                {
                    Reset19(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Success;
                }
            case Behave.Runtime.BehaveResult.Failure:
                {
                    Reset19(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                }
            default:
                {
                    return Behave.Runtime.BehaveResult.Running;
                }
        }
    }
    
    /// <summary>
    /// Reset19 only acts after Tick19 has set rst19, and it clears the flag so repeated resets from
    /// parents do nothing.
    /// </summary>
    private void Reset19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst19)
        {
            return;
        }
        ref19.Reset(agent, sender, data);
        rst19 = false;
    }
    
    /// <summary>
    /// Tick20 uses decorator id 17 to gate node 13. If the decorator gives Success, Tick13 runs and
    /// its finished result is returned. If the decorator gives Failure, the node resets and returns
    /// Success. If the decorator is still running, Tick13 still runs, but a finished child is only
    /// reset and Running is reported.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst20 = true;
        this.SetActiveComponent(20);
        // init20 is true on the first call after a reset and false after any Running pass, so
        // TickAgent can tell a fresh start from a continuation.
        Behave.Runtime.BehaveResult result20 = sender.TickAgent(agent, 17, init20, sender, string.Empty, 3f, data);
        // The decorator id is recorded on sender right after it is ticked.
        sender.LastTickedDecorator = 17;
        switch (result20)
        {
            case Behave.Runtime.BehaveResult.Success:
                {
                    switch (Tick13(agent, sender, data))
                    {
                        case Behave.Runtime.BehaveResult.Success:
                            {
                                Reset20(agent, sender, data);
                                return Behave.Runtime.BehaveResult.Success;
                            }
                        case Behave.Runtime.BehaveResult.Failure:
                            {
                                Reset20(agent, sender, data);
                                return Behave.Runtime.BehaveResult.Failure;
                            }
                        default:
                            {
                                this.init20 = false;
                                return Behave.Runtime.BehaveResult.Running;
                            }
                    }
                }
            case Behave.Runtime.BehaveResult.Failure:
                {
                    // A failing decorator is turned into Success, so a parent such as Tick21 moves
                    // on to its next child instead of failing.
                    Reset20(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Success;
                }
            default:
                {
                    switch (Tick13(agent, sender, data))
                    {
                        case Behave.Runtime.BehaveResult.Success:
                        case Behave.Runtime.BehaveResult.Failure:
                            {
                                // While the decorator is still running, a finished node 13 is
                                // reset so it can start again on the next tick.
                                Reset13(agent, sender, data);
                                this.init20 = false;
                                return Behave.Runtime.BehaveResult.Running;
                            }
                        default:
                            {
                                this.init20 = false;
                                return Behave.Runtime.BehaveResult.Running;
                            }
                    }
                }
        }
    }
    
    /// <summary>
    /// Reset20 undoes decorator 17 with the same string and 3f value that Tick20 passes, then
    /// resets node 13; the rst20 guard makes repeated calls do nothing.
    /// </summary>
    private void Reset20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst20)
        {
            return;
        }
        init20 = true;
        sender.ResetAgent(agent, 17, sender, string.Empty, 3f, data);
        Reset13(agent, sender, data);
        rst20 = false;
    }
    
    /// <summary>
    /// Tick21 runs Tick20 and then Tick22 in order, keeping its place in idx21 between calls. A
    /// Success moves the index on but returns Running instead of starting the next child in the
    /// same call. For example, on the first call Tick20 succeeds, idx21 goes from 0 to 1 and
    /// Running is returned; on the second call Tick22 succeeds, idx21 reaches 2, the node resets
    /// and returns Success.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst21 = true;
        this.SetActiveComponent(21);
        Behave.Runtime.BehaveResult result21;
        switch (idx21)
        {
            case 0:
                {
                    result21 = Tick20(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result21 = Tick22(agent, sender, data);
                    break;
                }
            default:
                {
                    // Any index other than 0 or 1 is treated as a finished sequence.
                    Reset21(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Success;
                }
        }
        switch (result21)
        {
            case Behave.Runtime.BehaveResult.Success:
                {
                    idx21++;
                    if ((idx21 >= 2))
                    {
                        Reset21(agent, sender, data);
                        return Behave.Runtime.BehaveResult.Success;
                    }
                    return Behave.Runtime.BehaveResult.Running;
                }
            case Behave.Runtime.BehaveResult.Failure:
                {
                    // A failure from either child resets the whole sequence, so the next run
                    // starts again at Tick20.
                    Reset21(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                }
            default:
                {
                    return Behave.Runtime.BehaveResult.Running;
                }
        }
    }
    
    private void Reset21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst21)
        {
            return;
        }
        // idx21 is cleared before the children are reset; each child's own rst guard skips a child
        // that was never ticked.
        idx21 = 0;
        Reset20(agent, sender, data);
        Reset22(agent, sender, data);
        rst21 = false;
    }
    
    /// <summary>
    /// Tick22 has the same shape as Tick20, but uses decorator id 19 around the nested tree in
    /// Tick19.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst22 = true;
        this.SetActiveComponent(22);
        Behave.Runtime.BehaveResult result22 = sender.TickAgent(agent, 19, init22, sender, string.Empty, 3f, data);
        sender.LastTickedDecorator = 19;
        switch (result22)
        {
            case Behave.Runtime.BehaveResult.Success:
                {
                    switch (Tick19(agent, sender, data))
                    {
                        case Behave.Runtime.BehaveResult.Success:
                            {
                                Reset22(agent, sender, data);
                                return Behave.Runtime.BehaveResult.Success;
                            }
                        case Behave.Runtime.BehaveResult.Failure:
                            {
                                Reset22(agent, sender, data);
                                return Behave.Runtime.BehaveResult.Failure;
                            }
                        default:
                            {
                                this.init22 = false;
                                return Behave.Runtime.BehaveResult.Running;
                            }
                    }
                }
            case Behave.Runtime.BehaveResult.Failure:
                {
                    // As in Tick20, a failing decorator is reported upward as Success.
                    Reset22(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Success;
                }
            default:
                {
                    switch (Tick19(agent, sender, data))
                    {
                        case Behave.Runtime.BehaveResult.Success:
                        case Behave.Runtime.BehaveResult.Failure:
                            {
                                // Resetting node 19 here lets the nested tree start again while
                                // decorator 19 keeps running.
                                Reset19(agent, sender, data);
                                this.init22 = false;
                                return Behave.Runtime.BehaveResult.Running;
                            }
                        default:
                            {
                                this.init22 = false;
                                return Behave.Runtime.BehaveResult.Running;
                            }
                    }
                }
        }
    }
    
    /// <summary>
    /// Reset22 restores init22, resets decorator 19 with the arguments Tick22 uses, and then resets
    /// node 19.
    /// </summary>
    private void Reset22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst22)
        {
            return;
        }
        init22 = true;
        sender.ResetAgent(agent, 19, sender, string.Empty, 3f, data);
        Reset19(agent, sender, data);
        rst22 = false;
    }
}
