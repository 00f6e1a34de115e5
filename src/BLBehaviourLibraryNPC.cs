/*
 * Maps the tree-type enum onto the tree classes and keeps one shared asset per tree. The numbers
 * in ActionType and DecoratorType are the ids the tree classes pass to TickAgent and switch on,
 * and the TreeType values are the numbers in the class names, so all three must stay in step with
 * those classes. InstantiateTree is the entry point Program uses; TreeAssetData is a lock-guarded
 * cache keyed by library and tree.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// The library of collection 0: the ids the trees pass to their agent, and the start that makes a
/// tree for an agent.
/// </summary>
public static class BLBehaviourLibraryNPC
{
	/// <summary>
	/// The trees report their context as an int through ActiveContext and cast it back to this
	/// type.
	/// </summary>
	public enum ContextType
	{
		Unknown,
		Agressiive,
		While_Alive
	}

	public enum ActionType
	{
		Unknown,
		StartAnimation = 1,
		WalkRandomDir = 2,
		Stop = 3,
		Wait = 4,
		RandomRotate = 5,
		SeekPlayer = 6,
		Attack = 7,
		EvadePlayer = 8,
		DieEffect = 9,
		NotifyDeath = 10,
		AdjustExperience = 11,
		Destroy = 12,
		SendMessage = 13,
		LookAtPlayer = 14
	}

	public enum DecoratorType
	{
		Unknown,
		/// <summary>
		/// Decorator ids sit above the action ids, so a single TickAgent switch can tell both kinds
		/// apart.
		/// </summary>
		WhileAlive = 16,
		WhilePlayerNotInRange = 17,
		Duration = 18,
		WhilePlayerInRange = 19,
		WhileHealth = 20,
		WhileNotHealth = 21,
		WhileNotHit = 22
	}

	public enum TreeType
	{
		/// <summary>
		/// The values are not consecutive; each one is the number in the class that InstantiateTree
		/// builds for it.
		/// </summary>
		NPC_VikingBehaviour = 0,
		NPC_SourceOfLifeBehaviour = 7,
		NPC_HugoBehaviour = 14,
		NPC_Tree22 = 22,
		NPC_ThiefBehaviour = 28,
		NPC_MWarriorBehaviour = 35,
		NPC_FWarriorBehaviour = 42,
		NPC_SkeletonBehaviour = 49
	}

	private const int NodeCount = 23;
	private static readonly Dictionary<(int, int), Behave.Assets.Tree> assets = new Dictionary<(int, int), Behave.Assets.Tree>();

	public static Tree InstantiateTree(TreeType type, IAgent agent)
	{
		// Uses true for reflectAgent.
		return InstantiateTree(type, agent, true);
	}

	public static Tree InstantiateTree(TreeType type, IAgent agent, bool reflectAgent)
	{
		switch (type)
		{
			case TreeType.NPC_VikingBehaviour:
				return new BTBehaviourLibraryNPCC0T0(agent, reflectAgent);
			case TreeType.NPC_SourceOfLifeBehaviour:
				return new BTBehaviourLibraryNPCC0T7(agent, reflectAgent);
			case TreeType.NPC_HugoBehaviour:
				return new BTBehaviourLibraryNPCC0T14(agent, reflectAgent);
			case TreeType.NPC_Tree22:
				return new BTBehaviourLibraryNPCC0T22(agent, reflectAgent);
			case TreeType.NPC_ThiefBehaviour:
				return new BTBehaviourLibraryNPCC0T28(agent, reflectAgent);
			case TreeType.NPC_MWarriorBehaviour:
				return new BTBehaviourLibraryNPCC0T35(agent, reflectAgent);
			case TreeType.NPC_FWarriorBehaviour:
				return new BTBehaviourLibraryNPCC0T42(agent, reflectAgent);
			case TreeType.NPC_SkeletonBehaviour:
				return new BTBehaviourLibraryNPCC0T49(agent, reflectAgent);
		}
		// Reached only for values not declared in TreeType, such as an integer cast to the enum.
		throw new ArgumentOutOfRangeException(nameof(type));
	}

	/// <summary>
	/// The asset of tree <paramref name="tree"/> in library <paramref name="library"/>: one
	/// component per node id, built on first use and shared by every instance of that tree.
	/// </summary>
	public static object TreeAssetData(int library, int tree, Tree instance)
	{
		// The lock makes the lookup and the insert one step, so two threads asking for the same
		// key get the same asset object.
		lock (assets)
		{
			Behave.Assets.Tree asset;
			if (!assets.TryGetValue((library, tree), out asset))
			{
				asset = new Behave.Assets.Tree();
				// Every asset gets 23 components, whichever tree it belongs to.
				for (int id = 0; id < NodeCount; id++)
				{
					asset.Components.Add(new Behave.Assets.Component());
				}
				assets.Add((library, tree), asset);
			}
			return asset;
		}
	}
}
