/*
 * Puts a Revit ForgeTypeId behind IForgeTypeId. The constructors adopt an existing Revit id,
 * create an empty one, build one from a string after passing it through FTHelper.AddVersion, or
 * copy another id's TypeId string. Comparison methods unwrap their argument by casting to
 * ForgeTypeIdWrapper.
 */
namespace BrineRen.Revit
{
    using BrineRen.RevitCommon;
    using BrineRen.RevitCommon.Helpers;

    public class ForgeTypeIdWrapper : IForgeTypeId
    {
        private readonly Autodesk.Revit.DB.ForgeTypeId _forgeTypeId;

        public ForgeTypeIdWrapper(Autodesk.Revit.DB.ForgeTypeId forgeTypeId)
        {
            this._forgeTypeId = forgeTypeId;
        }

        public ForgeTypeIdWrapper()
        {
            this._forgeTypeId = new Autodesk.Revit.DB.ForgeTypeId();
        }

        public ForgeTypeIdWrapper(string typeId)
        {
            // The caller's string is not used as given. FTHelper.AddVersion transforms it first,
            // and the result becomes the Revit type id.
            this._forgeTypeId = new Autodesk.Revit.DB.ForgeTypeId(FTHelper.AddVersion(typeId));
        }

        public ForgeTypeIdWrapper(IForgeTypeId forgeTypeId)
        {
            // Copies only the TypeId string into a new Revit object, so later changes to either id
            // do not affect the other. Any IForgeTypeId implementation is accepted here.
            this._forgeTypeId = new Autodesk.Revit.DB.ForgeTypeId(forgeTypeId.TypeId);
        }

        public string TypeId { get => this._forgeTypeId.TypeId; set => this._forgeTypeId.TypeId = value; }

        /// <summary>
        /// Empties the wrapped id in place and returns this same wrapper, which allows calls to be
        /// chained.
        /// </summary>
        public IForgeTypeId Clear()
        {
            this._forgeTypeId.Clear();
            return this;
        }

        public bool Empty() => this._forgeTypeId.Empty();

        /// <summary>
        /// Unlike the copy constructor, both comparisons require the argument to be a
        /// ForgeTypeIdWrapper and throw InvalidCastException otherwise.
        /// </summary>
        public bool NameEquals(IForgeTypeId other) => this._forgeTypeId.NameEquals(((ForgeTypeIdWrapper)other).WrappedValue);

        public bool StrictlyEquals(IForgeTypeId other) => this._forgeTypeId.StrictlyEquals(((ForgeTypeIdWrapper)other).WrappedValue);

        public Autodesk.Revit.DB.ForgeTypeId WrappedValue 
        { 
            get => this._forgeTypeId; 
        }
    }
}
