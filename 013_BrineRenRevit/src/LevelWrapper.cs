/*
 * Exposes a Revit Level through ILevel, reading it through a typed view of DatumPlaneWrapper's
 * field. Elevation and LevelType write back to the level, so setting them changes the document.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class LevelWrapper : DatumPlaneWrapper, BrineRen.RevitCommon.ILevel
	{	
		protected global::Autodesk.Revit.DB.Level _level
		{
			get
			{
				return _datumPlane as global::Autodesk.Revit.DB.Level;
			}
			set
			{
				_datumPlane = value;
			}
		}
		public LevelWrapper(global::Autodesk.Revit.DB.Level level) : base(level)
		{

		}

		public double Elevation { get => _level.Elevation; set => _level.Elevation = value; }
		/// <summary>
		/// The getter looks the type element up in the level's own document on each read and yields
		/// a wrapper holding null if it is not a LevelType. The setter switches the level to the
		/// given type's id, and a value that is not a LevelTypeWrapper throws
		/// NullReferenceException.
		/// </summary>
		public ILevelType LevelType { get => new LevelTypeWrapper(_level.Document.GetElement(_level.GetTypeId()) as global::Autodesk.Revit.DB.LevelType); set => _level.ChangeTypeId((value as LevelTypeWrapper).WrappedValue.Id); }
		[Obsolete("Use GetPlaneReference() instead.")]
		public IReference PlaneReference => new ReferenceWrapper(_level.GetPlaneReference());
		/// <summary>
		/// Returns a new ReferenceWrapper per call, just as the obsolete PlaneReference property
		/// does.
		/// </summary>
		public IReference GetPlaneReference()
		{
			return new ReferenceWrapper(_level.GetPlaneReference());
		}
		public double ProjectElevation => _level.ProjectElevation;

		public global::Autodesk.Revit.DB.Level WrappedValue => _level;
	}
}
