// Stand-in for the Behave runtime: a plain replacement written from the generated trees' calls,
// not the real runtime.
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure }

	public interface IAgent
	{
		BehaveResult Tick(Tree sender, bool init);
		void Reset(Tree sender);
	}

	public delegate BehaveResult TickForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate void ResetForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate BehaveResult TickForwardShort(Tree sender);
	public delegate void ResetForwardShort(Tree sender);
	public delegate BehaveResult TickForwardProperty();
	public delegate void ResetForwardProperty();

	public abstract class Tree
	{
		public abstract int ActiveContext { get; }
		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
		public abstract void Reset(IAgent agent, Tree sender, object data);

		public IAgent Owner { get; private set; }

		protected void Init(IAgent agent)
		{
			Owner = agent;
		}

		public virtual float Frequency { get { return 0f; } }
		public virtual int ActiveID { get { return -1; } }
		public virtual int LastTicked { get { return 0; } }
		public virtual int LastTickedAction { get; set; }
		public virtual int LastTickedDecorator { get; set; }
		public virtual float LastTickTime { get { return 0f; } }
		public virtual string Name { get { return GetType().Name; } }
		public virtual int ActiveComponent { get { return -1; } }
		public virtual bool TickInit { get { return false; } }
		public virtual int DataSize { get { return 0; } }
		public virtual object AssetData { get { return null; } }
		public virtual bool DebugAvailable { get { return false; } }
		public virtual object ActiveAssetComponent { get { return null; } }
		public virtual object ActiveReferenceTree { get { return null; } }

		public virtual BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
		{
			return agent.Tick(sender, init);
		}

		public virtual void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
		{
			agent.Reset(sender);
		}

		/// <summary>
		/// Binds each forward field of the tree's own type to the agent's public method named
		/// Init|Tick|Reset + name + Action|Decorator whose parameters fit the field's delegate type;
		/// a field with no such method is left null.
		/// </summary>
		public void ReflectForwards(object agent)
		{
			foreach (FieldInfo field in ForwardFields())
			{
				int prefix = ForwardPrefixLength(field.FieldType);
				string name = field.Name;
				string step = name[1] == 'I' ? "Init" : name[1] == 'T' ? "Tick" : "Reset";
				string kind = name[0] == 'A' ? "Action" : "Decorator";
				MethodInfo invoke = field.FieldType.GetMethod("Invoke");
				ParameterInfo[] parameters = invoke.GetParameters();
				Type[] types = new Type[parameters.Length];
				for (int i = 0; i < parameters.Length; i++)
				{
					types[i] = parameters[i].ParameterType;
				}
				MethodInfo method = agent.GetType().GetMethod(step + name.Substring(prefix) + kind, BindingFlags.Public | BindingFlags.Instance, null, types, null);
				field.SetValue(this, method != null && method.ReturnType == invoke.ReturnType ? Delegate.CreateDelegate(field.FieldType, agent, method) : null);
			}
		}

		public virtual void ResetForwards()
		{
			foreach (FieldInfo field in ForwardFields())
			{
				field.SetValue(this, null);
			}
		}

		private FieldInfo[] ForwardFields()
		{
			return Array.FindAll(GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), field => ForwardPrefixLength(field.FieldType) > 0);
		}

		private static int ForwardPrefixLength(Type type)
		{
			if (type == typeof(TickForward) || type == typeof(ResetForward))
			{
				return 3;
			}
			if (type == typeof(TickForwardShort) || type == typeof(ResetForwardShort) || type == typeof(TickForwardProperty) || type == typeof(ResetForwardProperty))
			{
				return 4;
			}
			return 0;
		}
	}

	public static class Core
	{
		private static Stopwatch clock;

		/// <summary>Starts the runtime clock the first time it is called.</summary>
		public static void Init()
		{
			if (clock == null)
			{
				Interlocked.CompareExchange(ref clock, Stopwatch.StartNew(), null);
			}
		}

		internal static float Time { get { return clock == null ? 0f : (float)clock.Elapsed.TotalSeconds; } }
	}

	public static class Resources
	{
		/// <summary>Seconds since Core.Init first ran.</summary>
		public static float Time { get { return Core.Time; } }
	}

	/// <summary>
	/// Keeps the trees registered for debugging (weakly, so their finalizers still run) and tells a
	/// debugger, through Updated, each time a registered tree changes its active node.
	/// </summary>
	public static class Debugging
	{
		private static readonly object gate = new object();
		private static readonly ConditionalWeakTable<Tree, IAgent> registered = new ConditionalWeakTable<Tree, IAgent>();

		public static event Action<Tree> Updated;

		public static void Register(Tree tree, IAgent agent)
		{
			lock (gate)
			{
				registered.AddOrUpdate(tree, agent);
			}
		}

		public static void Unregister(Tree tree)
		{
			lock (gate)
			{
				registered.Remove(tree);
			}
		}

		public static void Update(Tree tree)
		{
			bool known;
			lock (gate)
			{
				known = registered.TryGetValue(tree, out _);
			}
			Action<Tree> updated = Updated;
			if (known && updated != null)
			{
				updated(tree);
			}
		}
	}
}

// The files name these namespaces in using lines and use nothing from them. A namespace reaches
// another assembly only through a type, so each holds an empty internal marker.
namespace Behave.Runtime.Ext
{
	internal static class Marker
	{
	}
}

namespace Behave.Runtime.Ext.Resolvers
{
	internal static class Marker
	{
	}
}

namespace Behave.Unity.Runtime
{
	internal static class Marker
	{
	}
}

namespace UnityEngine
{
	internal static class Marker
	{
	}
}
