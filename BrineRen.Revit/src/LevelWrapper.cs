/*
 * Wraps a Revit Level stored in DatumPlaneWrapper's field, exposing its elevation, level type and
 * plane reference. The setters write straight through to the Revit element.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class LevelWrapper : DatumPlaneWrapper, ILevel
    {
        protected Autodesk.Revit.DB.Level _level
        {
            get
            {
                return _datumPlane as Autodesk.Revit.DB.Level;
            }
            set
            {
                _datumPlane = value;
            }
        }

        public LevelWrapper(Autodesk.Revit.DB.Level level) : base(level)
        {
        }

        public double Elevation
        {
            get
            {
                return _level.Elevation;
            }
            set
            {
                _level.Elevation = value;
            }
        }

        public ILevelType LevelType
        {
            get
            {
                // Looks the type up by id in the level's own document. If that element is not a
                // LevelType, the cast gives null, which is still wrapped.
                return new LevelTypeWrapper(_level.Document.GetElement(_level.GetTypeId()) as Autodesk.Revit.DB.LevelType);
            }
            set
            {
                // The value must be a LevelTypeWrapper, or 'as' yields null and the access throws.
                // The level is retyped using the element type's id.
                _level.ChangeTypeId(((value as LevelTypeWrapper).WrappedValue as Autodesk.Revit.DB.ElementType).Id);
            }
        }

        [System.Obsolete("Use GetPlaneReference() instead.")]
        public IReference PlaneReference
        {
            get
            {
                return new ReferenceWrapper(_level.GetPlaneReference());
            }
        }

        public IReference GetPlaneReference()
        {
            return new ReferenceWrapper(_level.GetPlaneReference());
        }

        public double ProjectElevation => _level.ProjectElevation;

        public Autodesk.Revit.DB.Level WrappedValue { get { return _level; } }
    }
}
