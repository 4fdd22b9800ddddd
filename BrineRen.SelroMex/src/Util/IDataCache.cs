/*
 * Describes one cached item: its string data, its Guid and an action that deletes it.
 */
using System;

namespace BrineRen.SelroMex.Util
{
	public interface IDataCache
	{
		String Data { get; set; }
		Guid Id { get; set; }
		Action Delete { get; set; }
	}

}
