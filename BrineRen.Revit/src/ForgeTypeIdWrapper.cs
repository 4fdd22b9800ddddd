using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

/// <summary>
/// Implementation of the RevitCommon ForgeTypeId interface wrapper class
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Wraps ForgeTypeId
	/// </summary>
	public class ForgeTypeIdWrapper : IForgeTypeId
	{
		#region Class Implementation

		/// <summary>
		/// Default constructor
		/// </summary>
		public ForgeTypeIdWrapper()
		{
			// Empty string rather than null, so Empty() is true and string comparisons do not meet
			// null.
			TypeId = "";
		}

		/// <summary>
		/// Constructor including the ForgeType id string
		/// </summary>
		/// <param name="typeId">
		/// The id string
		/// </param>
		public ForgeTypeIdWrapper(string typeId)
		{
			// The id is stored with a version added by FTHelper.AddVersion, so StrictlyEquals
			// compares against the versioned form.
			TypeId = FTHelper.AddVersion(typeId);
		}

		/// <summary>
		/// Constructor including a ForgeTypeId
		/// </summary>
		/// <param name="ft">The ForgeTypeId</param>
		public ForgeTypeIdWrapper(IForgeTypeId ft)
		{
			// Copies the string only; later changes to ft do not affect this instance.
			TypeId = ft.TypeId;
		}

		/// <summary>
		/// Stores the Revit TypeId value
		/// </summary>
		public string TypeId { get; set; }

		/// <summary>
		/// Returns true if the TypeId is an empty string.
		/// </summary>
		/// <returns>True if empty.</returns>
		public bool Empty() => string.IsNullOrEmpty(TypeId);

		/// <summary>
		/// Checks that the type names (not including version) match.
		/// </summary>
		/// <param name="other"></param>
		/// <returns>True if the names match.</returns>
		public bool NameEquals(IForgeTypeId other) => FTHelper.NoVersion(TypeId) == FTHelper.NoVersion(other.TypeId);

		/// <summary>
		/// Checks for exact match of TypeId including version.
		/// </summary>
		/// <param name="other"></param>
		/// <returns>True if they match completely.</returns>
		public bool StrictlyEquals(IForgeTypeId other) => other.TypeId == TypeId;

		/// <summary>
		/// Clears the id string to an empty string
		/// </summary>
		/// <returns>Returns itself</returns>
		public IForgeTypeId Clear()
		{
			TypeId = "";
			return this;
		}

		#endregion Class Implementation
	}
}
