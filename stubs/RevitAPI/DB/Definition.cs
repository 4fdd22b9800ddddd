// Stand-in for the Revit API (host program, not rebuilt): parameter definitions (internal and shared/external).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public abstract partial class Definition : APIObject
    {
        protected Definition(string name) { Name = name; }
        public string Name { get; internal set; }
        public ParameterType ParameterType { get; internal set; } = ParameterType.Text;
        public BuiltInParameterGroup ParameterGroup { get; internal set; } = BuiltInParameterGroup.INVALID;
        /// <summary>
        /// Always UT_Undefined in this stub; Revit derives it from the parameter type, for example
        /// UT_Length for a Length parameter.
        /// </summary>
        public UnitType UnitType => UnitType.UT_Undefined;

        /// <summary>How values of this definition are stored (derived from the parameter type).</summary>
        internal StorageType StorageType
        {
            get
            {
                if (FixedStorage != StorageType.None) return FixedStorage;
                switch (ParameterType)
                {
                    case ParameterType.Text: case ParameterType.URL: case ParameterType.MultilineText: return StorageType.String;
                    case ParameterType.Integer: case ParameterType.YesNo: return StorageType.Integer;
                    case ParameterType.Material: case ParameterType.FamilyType: case ParameterType.Image: return StorageType.ElementId;
                    case ParameterType.Invalid: return StorageType.None;
                    default: return StorageType.Double;
                }
            }
        }
        internal StorageType FixedStorage = StorageType.None;
    }

    public partial class InternalDefinition : Definition
    {
        internal InternalDefinition(string name, BuiltInParameter builtInParameter, StorageType storageType) : base(name)
        {
            BuiltInParameter = builtInParameter;
            FixedStorage = storageType;
        }
        internal ElementId OwnId;
        public BuiltInParameter BuiltInParameter { get; }
        public ElementId Id => OwnId ?? new ElementId((int)BuiltInParameter);
        /// <summary>
        /// Always true here; Revit reports false for built-in parameters that are hidden from the
        /// user.
        /// </summary>
        public bool Visible => true;
        public bool VariesAcrossGroups { get; private set; }
        public ICollection<ElementId> SetAllowVaryBetweenGroups(Document document, bool allowVaryBetweenGroups)
        {
            VariesAcrossGroups = allowVaryBetweenGroups;
            return new List<ElementId>();
        }
    }

    public partial class ExternalDefinition : Definition
    {
        internal ExternalDefinition(string name, Guid guid) : base(name) { GUID = guid; }
        public Guid GUID { get; }
        public bool Visible { get; internal set; } = true;
        public string Description { get; internal set; } = "";
        public bool UserModifiable { get; internal set; } = true;
    }
}
