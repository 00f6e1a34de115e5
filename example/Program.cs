/*
 * Drives one behaviour tree from the console against a small simulated world. Main resolves the
 * tree by enum name and builds it through BLBehaviourLibraryNPC.InstantiateTree with a
 * SimulatedNpc as the agent. It then loops: move the world one step, tick the tree with the tree
 * as its own sender, then sleep one tree period. SimulatedNpc is both the world and the IAgent.
 * The distance, health and hit flag that Advance changes are the same fields its decorator answers
 * read, and its Tick fallback clears the hit flag when StartAnimation runs. Each answer the agent
 * gives is printed with the tick number.
 */
using System;
using System.Threading;
using Behave.Runtime;

/// <summary>
/// The game's part: makes the tree named by the first argument for a simulated NPC and ticks it at
/// the tree's frequency until it ends or the tick limit (second argument) is reached.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		// Without arguments the Viking tree is used; a given name is matched against the TreeType
		// member names.
		string name = args.Length > 0 ? args[0] : nameof(BLBehaviourLibraryNPC.TreeType.NPC_VikingBehaviour);
		// int.Parse throws on a non-numeric second argument. A limit of 0 or less stops the loop
		// before any tick, so the last line then reports Running.
		int limit = args.Length > 1 ? int.Parse(args[1]) : 100;
		BLBehaviourLibraryNPC.TreeType type;
		// Enum.TryParse also accepts numeric text such as "3", which yields a TreeType value that
		// is not declared; IsDefined rejects it, so InstantiateTree's ArgumentOutOfRangeException
		// cannot be reached from here. The match is case-sensitive.
		if (!Enum.TryParse(name, out type) || !Enum.IsDefined(type))
		{
			Console.Error.WriteLine("Unknown tree '" + name + "'. Trees: " + string.Join(", ", Enum.GetNames<BLBehaviourLibraryNPC.TreeType>()));
			// Exit code 1 means an unknown tree. Main returns 0 whenever the loop ran, whatever
			// result the tree ended with.
			return 1;
		}
		var npc = new SimulatedNpc();
		Tree tree = BLBehaviourLibraryNPC.InstantiateTree(type, npc);
		Console.WriteLine(tree.Name + ", ticked " + tree.Frequency + " times a second");
		BehaveResult result = BehaveResult.Running;
		// Stops on the first result other than Running, or once TickNumber reaches the limit; with
		// the default of 100, at most 100 ticks run.
		while (result == BehaveResult.Running && npc.TickNumber < limit)
		{
			// Advance runs before Tick, so the first tick already sees TickNumber 1 and a distance
			// of 11.
			npc.Advance();
			// The tree is passed as its own sender, and the nodes call sender.TickAgent, so this
			// tree dispatches their agent calls; data is null.
			result = tree.Tick(npc, tree, null);
			// Waits one tree period, 1 / Frequency seconds, between ticks.
			Thread.Sleep(TimeSpan.FromSeconds(1 / tree.Frequency));
		}
		Console.WriteLine("tick " + npc.TickNumber + ": tree ended " + result);
		return 0;
	}
}

/// <summary>
/// An NPC in a tiny world: the player starts 12 units away and walks one unit closer each tick;
/// once within 3 units it hits the NPC every fifth tick, taking 30 % of its health.
/// </summary>
public class SimulatedNpc : IAgent
{
	private const int MaxHealth = 100;
	/// <summary>
	/// Starts at 12. Advance lowers it by one down to a floor of 1, so it reaches 3 on tick 9 and
	/// stays at 1 from tick 11 on.
	/// </summary>
	private int distance = 12;
	private int health = MaxHealth;
	/// <summary>
	/// Counts only the ticks spent within 3 units; a hit lands each time it reaches a multiple of
	/// 5.
	/// </summary>
	private int closeTicks;
	/// <summary>
	/// Set by a hit and cleared only when a StartAnimation action falls through to Tick, so it
	/// stays true across ticks until then.
	/// </summary>
	private bool hit;

	/// <summary>
	/// Incremented once per Advance; Main compares it with the tick limit.
	/// </summary>
	public int TickNumber { get; private set; }

	public void Advance()
	{
		TickNumber++;
		distance = Math.Max(1, distance - 1);
		// ++closeTicks is evaluated only when the distance test passes, because && short-circuits.
		// Hits therefore fall on ticks 13, 18, 23 and 28, and health goes 70, 40, 10, -20, with no
		// floor at zero.
		if (distance <= 3 && ++closeTicks % 5 == 0)
		{
			health -= 30;
			hit = true;
			Console.WriteLine("tick " + TickNumber + ": the player hits the NPC, health " + health);
		}
	}

	/// <summary>
	/// TickAgent calls this only when it found no forward delegate for the id, and it has set
	/// ActiveID first, so the cast recovers the node id. An id outside ActionType prints as its
	/// number. Each such node succeeds at once, and init is ignored.
	/// </summary>
	public BehaveResult Tick(Tree sender, bool init)
	{
		var action = (BLBehaviourLibraryNPC.ActionType)sender.ActiveID;
		if (action == BLBehaviourLibraryNPC.ActionType.StartAnimation)
		{
			// Clearing hit here makes TickWhileNotHitDecorator answer Running again from its next
			// call on.
			hit = false;
		}
		return Answer(action.ToString(), null, BehaveResult.Success);
	}

	public void Reset(Tree sender)
	{
	}

	/// <summary>
	/// Always succeeds and takes only the sender, unlike the decorator hooks.
	/// </summary>
	public BehaveResult TickAttackAction(Tree sender)
	{
		return Answer("Attack", null, BehaveResult.Success);
	}

	public BehaveResult TickWhileAliveDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		// Running while health stays above 0; with the hits above, the first Failure comes from
		// tick 28 on, when health is -20.
		return Answer("WhileAlive", null, While(health > 0));
	}

	public BehaveResult TickWhileNotHitDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		// Fails on every call after a hit until StartAnimation clears the flag.
		return Answer("WhileNotHit", null, While(!hit));
	}

	public BehaveResult TickWhilePlayerInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		// floatParameter is a distance here: with 3 it answers Running from tick 9 (distance 3)
		// on.
		return Answer("WhilePlayerInRange", floatParameter, While(distance <= floatParameter));
	}

	public BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		// The exact complement of the in-range check: with 3 it answers Running on ticks 1 to 8
		// (distance 11 down to 4) and Failure from tick 9.
		return Answer("WhilePlayerNotInRange", floatParameter, While(distance > floatParameter));
	}

	public BehaveResult TickWhileHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		// Compares a health fraction, not points: with 0.1 it stays Running at health 40 (0.4) and
		// fails at health 10, because 0.1 > 0.1 is false.
		return Answer("WhileHealth", floatParameter, While((float)health / MaxHealth > floatParameter));
	}

	public BehaveResult TickWhileNotHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		// Complement of the check above: Running once the fraction is at or below the value.
		return Answer("WhileNotHealth", floatParameter, While((float)health / MaxHealth <= floatParameter));
	}

	private static BehaveResult While(bool condition)
	{
		// Running keeps a While decorator node ticking its child. Failure ends that node, which
		// reports the end upward as Success.
		return condition ? BehaveResult.Running : BehaveResult.Failure;
	}

	private BehaveResult Answer(string node, float? floatParameter, BehaveResult answer)
	{
		// Logs the node name, the optional parameter and the answer, then returns the answer
		// unchanged.
		Console.WriteLine("tick " + TickNumber + ": " + node + (floatParameter.HasValue ? " " + floatParameter.Value : "") + " -> " + answer);
		return answer;
	}
}
