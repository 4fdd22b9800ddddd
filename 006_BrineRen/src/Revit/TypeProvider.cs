/*
 * Returns System.Type objects for Revit API classes through the RevitCommon ITypeProvider
 * interface. Code typed against that interface can then name Revit classes without referring to
 * them directly. Each property is a fixed typeof expression and the class holds no state, so
 * repeated reads give the same Type object.
 */
using System;

namespace BrineRen.Revit
{
    public class TypeProvider : RevitCommon.ITypeProvider
    {
        /// <summary>
        /// Property names do not all carry a Type suffix. FamilyType, FamilySymbolType and
        /// ViewDraftingType do, while Material, Element, View and several others are named after
        /// the class itself.
        /// </summary>
        public Type FamilyType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Family);
            }
        }
        public Type FamilySymbolType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.FamilySymbol);
            }
        }
        public Type ViewDraftingType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ViewDrafting);
            }
        }
        /// <summary>
        /// Returns Revit's ElementType class; here the property name and the class name differ.
        /// </summary>
        public Type SystemTypeType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ElementType);
            }
        }
        public Type Material
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Material);
            }
        }
        /// <summary>
        /// Instance here is the Revit Instance class, which is not the same class as FamilyInstance
        /// further down.
        /// </summary>
        public Type InstanceType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Instance);
            }
        }
        public Type Element
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Element);
            }
        }
        /// <summary>
        /// Group gives the placed group class and GroupType the class of its type; the two are
        /// separate Revit classes.
        /// </summary>
        public Type Group
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Group);
            }
        }
        public Type GroupType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.GroupType);
            }
        }
        public Type View3D
        {
            get
            {
                return typeof(Autodesk.Revit.DB.View3D);
            }
        }
        public Type ViewFamilyType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ViewFamilyType);
            }
        }
        public Type ViewSchedule
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ViewSchedule);
            }
        }
        /// <summary>
        /// View3D, ViewSchedule, ViewSheet and ViewDrafting are Revit subclasses of the class this
        /// property returns.
        /// </summary>
        public Type View
        {
            get
            {
                return typeof(Autodesk.Revit.DB.View);
            }
        }
        public Type SpatialElement
        {
            get
            {
                return typeof(Autodesk.Revit.DB.SpatialElement);
            }
        }
        public Type Level
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Level);
            }
        }
        public Type FamilyInstance
        {
            get
            {
                return typeof(Autodesk.Revit.DB.FamilyInstance);
            }
        }
        public Type LinearArray
        {
            get
            {
                return typeof(Autodesk.Revit.DB.LinearArray);
            }
        }
        public Type RadialArray
        {
            get
            {
                return typeof(Autodesk.Revit.DB.RadialArray);
            }
        }
        /// <summary>
        /// Returns CADLinkType; the property name uses Cad casing while the Revit class spells CAD.
        /// </summary>
        public Type CadLinkType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.CADLinkType);
            }
        }
        public Type ViewSheet
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ViewSheet);
            }
        }
        /// <summary>
        /// Implemented explicitly, unlike every other property in this class, so it is reachable
        /// only through an ITypeProvider reference.
        /// </summary>
        Type RevitCommon.ITypeProvider.AssemblyInstance
        {
            get
            {
                return typeof(Autodesk.Revit.DB.AssemblyInstance);
            }
        }
        /// <summary>
        /// Room and Space come from the Architecture and Mechanical sub-namespaces of
        /// Autodesk.Revit.DB, and both derive from the SpatialElement class returned above.
        /// </summary>
        public Type Room
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Architecture.Room);
            }
        }
        public Type Space
        {
            get
            {
                return typeof(Autodesk.Revit.DB.Mechanical.Space);
            }
        }
        /// <summary>
        /// RevitLinkInstance and RevitLinkType are distinct classes: the first is for placed links
        /// and the second for their types.
        /// </summary>
        public Type RevitLinkInstance
        {
            get
            {
                return typeof(Autodesk.Revit.DB.RevitLinkInstance);
            }
        }
        public Type RevitLinkType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.RevitLinkType);
            }
        }
        public Type ImageType
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ImageType);
            }
        }
        public Type ImportInstance
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ImportInstance);
            }
        }
        /// <summary>
        /// Entity is the extensible storage data object from Autodesk.Revit.DB.ExtensibleStorage,
        /// not an element class like the rest.
        /// </summary>
        public Type Entity
        {
            get
            {
                return typeof(Autodesk.Revit.DB.ExtensibleStorage.Entity);
            }
        }
        public Type FillPatternElement
        {
            get
            {
                return typeof(Autodesk.Revit.DB.FillPatternElement);
            }
        }
    }
}
