using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// The scripted NPC world the tests share: the player starts 12 units away and walks one unit
/// closer each tick; once within 3 units it hits the NPC every fifth tick for 30 % of its health.
/// Decorators answer through full-form handlers (Running while their condition holds, else
/// Failure); actions answer Success, StartAnimation and SendMessage through full-form handlers so
/// that their string shows.
/// </summary>
public class NpcWorld : IAgent
{
	public const int MaxHealth = 100;
	public readonly List<(string Name, int Hits)> Asked = new List<(string Name, int Hits)>();
	private int distance = 12;
	private int health = MaxHealth;
	private int closeTicks;
	private int hits;
	private bool hit;

	public static BehaveResult Run(Tree tree, NpcWorld world)
	{
		BehaveResult result = BehaveResult.Running;
		for (int tick = 0; tick < 100 && result == BehaveResult.Running; tick++)
		{
			world.Advance();
			result = tree.Tick(world, tree, null);
		}
		return result;
	}

	public List<string> FirstAsked()
	{
		var names = new List<string>();
		foreach (var asked in Asked)
		{
			if (!names.Contains(asked.Name))
			{
				names.Add(asked.Name);
			}
		}
		return names;
	}

	public void Advance()
	{
		distance = System.Math.Max(1, distance - 1);
		if (distance <= 3 && ++closeTicks % 5 == 0)
		{
			health -= 30;
			hits++;
			hit = true;
		}
	}

	public BehaveResult Tick(Tree sender, bool init)
	{
		return Ask(((BLBehaviourLibraryNPC.ActionType)sender.ActiveID).ToString());
	}

	public void Reset(Tree sender)
	{
	}

	public BehaveResult TickStartAnimationAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		hit = false;
		return Ask("StartAnimation " + stringParameter);
	}

	public BehaveResult TickSendMessageAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		return Ask("SendMessage " + stringParameter);
	}

	public BehaveResult TickWhileAliveDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		return While(health > 0);
	}

	public BehaveResult TickWhileNotHitDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		return While(!hit);
	}

	public BehaveResult TickWhilePlayerInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		return While(distance <= floatParameter);
	}

	public BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		return While(distance > floatParameter);
	}

	public BehaveResult TickWhileHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		return While((float)health / MaxHealth > floatParameter);
	}

	public BehaveResult TickWhileNotHealthDecorator(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
	{
		return While((float)health / MaxHealth <= floatParameter);
	}

	private static BehaveResult While(bool condition)
	{
		return condition ? BehaveResult.Running : BehaveResult.Failure;
	}

	private BehaveResult Ask(string name)
	{
		Asked.Add((name, hits));
		return BehaveResult.Success;
	}
}
