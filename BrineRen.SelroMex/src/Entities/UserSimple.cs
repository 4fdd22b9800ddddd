/*
 * Minimal user reference holding only an id and a name.
 */
using System;

namespace BrineRen.SelroMex.Entities
{
	public class UserSimple
	{

		public Guid Id { get; set; }
		public string Name { get; set; }
	}
}
