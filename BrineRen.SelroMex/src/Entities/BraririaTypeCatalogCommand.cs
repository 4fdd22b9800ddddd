/*
 * Serializable command carrying a list of type names on top of UnifiCommand.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
	[Serializable]
	public class BraririaTypeCatalogCommand : UnifiCommand
	{
		public List<string> TypeNames { get; set; }
	}
}
