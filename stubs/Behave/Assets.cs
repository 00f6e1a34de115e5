// Stand-in for the Behave runtime's tree assets: only what the generated trees read.
using System.Collections.Generic;

namespace Behave.Assets
{
	public class Tree
	{
		public List<Component> Components = new List<Component>();
	}

	public class Component
	{
	}
}
