/*
 * Describes one parameter filter by name, value and operator. It acts as both its own equality and
 * a comparer, so filters can key dictionaries or be deduplicated in sets.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities.Search
{
	public class RevitParameterFilter : IEquatable<RevitParameterFilter>, IEqualityComparer<RevitParameterFilter>
	{
		public string Name { get; set; }
		public string Value { get; set; }
		public string Operator { get; set; }

		public bool Equals(RevitParameterFilter x, RevitParameterFilter y)
		{
			// Two nulls compare equal; exactly one null compares unequal.
			if (x == null && y == null) { return true; }
			if (x == null || y == null) { return false; }
			return x.Equals(y);
		}

		public bool Equals(RevitParameterFilter other)
		{
			if (other == null) { return false; }
			return other.Name == this.Name && other.Value == this.Value && other.Operator == this.Operator;
		}

		public int GetHashCode(RevitParameterFilter obj)
		{
			return obj == null ? 0 : obj.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as RevitParameterFilter);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Folds the three fields into the hash with 17 and 31, with a null field adding
				// zero, so equal filters always share a hash.
				int hash = 17;
				hash = hash * 31 + (Name == null ? 0 : Name.GetHashCode());
				hash = hash * 31 + (Value == null ? 0 : Value.GetHashCode());
				hash = hash * 31 + (Operator == null ? 0 : Operator.GetHashCode());
				return hash;
			}
		}
	}
}
