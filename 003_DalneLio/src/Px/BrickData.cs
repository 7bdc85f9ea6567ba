/*
 * Describes one brick by block type, hidden flag and position, and orders bricks by index.
 */
using UnityEngine;
using System;

namespace DalneLio.Px
{
	public class BrickData : IComparable<BrickData>
	{
		public BlockTypes type;
		public bool hide;
		public int index;
		
		public int CompareTo(BrickData other)
		{
			// The result is negative when this index is smaller, so sorting is ascending; for
			// example, 3 against 5 gives -2.
			return index - other.index;
		}
	}
}
