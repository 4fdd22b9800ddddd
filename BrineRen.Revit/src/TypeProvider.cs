/*
 * Maps the names in ITypeProvider to the Revit API System.Type objects they stand for, so shared
 * code can work with Revit types through the interface. Each member returns a typeof expression
 * and holds no state. Several members return the same type as a sibling: FamilySymbolType gives
 * FamilySymbol, FamilyType gives Family, InstanceType gives Instance, ViewDraftingType gives
 * ViewDrafting, and SystemTypeType gives ElementType.
 */
using Autodesk.Revit.DB;
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class TypeProvider : ITypeProvider
    {
        /// <summary>
        /// Implemented explicitly, so AssemblyInstance is reachable only through an ITypeProvider
        /// reference, not through a TypeProvider variable.
        /// </summary>
        Type ITypeProvider.AssemblyInstance => typeof(AssemblyInstance);
        public Type CadLinkType => typeof(CADLinkType);
        public Type Ceiling => typeof(Ceiling);
        public Type CeilingType => typeof(CeilingType);

        public Type Control => typeof(Control);
        public Type CurtainSystem => typeof(CurtainSystem);
        public Type CurtainSystemType => typeof(CurtainSystemType);
        public Type CurveElement => typeof(CurveElement);
        /// <summary>
        /// Types outside Autodesk.Revit.DB, such as the mechanical, plumbing, architecture and
        /// extensible storage types, are written with their full namespace, because only
        /// Autodesk.Revit.DB and System are imported.
        /// </summary>
        public Type Duct => typeof(Autodesk.Revit.DB.Mechanical.Duct);
        public Type DuctType => typeof(Autodesk.Revit.DB.Mechanical.DuctType);
        public Type Element => typeof(Element);
        public Type ElementType => typeof(ElementType);
        /// <summary>
        /// Entity is the extensible storage data record, not an element.
        /// </summary>
        public Type Entity => typeof(Autodesk.Revit.DB.ExtensibleStorage.Entity);
        public Type Family => typeof(Family);
        public Type FamilyInstance => typeof(FamilyInstance);
        public Type FamilySymbol => typeof(FamilySymbol);
        /// <summary>
        /// Returns the same type as FamilySymbol, and FamilyType below returns the same type as
        /// Family, so callers cannot tell the paired members apart by their results.
        /// </summary>
        public Type FamilySymbolType => typeof(FamilySymbol);
        public Type FamilyType => typeof(Family);
        public Type FillPatternElement => typeof(FillPatternElement);
        public Type FlexDuct => typeof(Autodesk.Revit.DB.Mechanical.FlexDuct);
        public Type FlexDuctType => typeof(Autodesk.Revit.DB.Mechanical.FlexDuctType);
        public Type FlexPipe => typeof(Autodesk.Revit.DB.Plumbing.FlexPipe);
        public Type FlexPipeType => typeof(Autodesk.Revit.DB.Plumbing.FlexPipeType);
        public Type Floor => typeof(Floor);
        public Type FloorType => typeof(FloorType);

        public Type FluidType => typeof(Autodesk.Revit.DB.Plumbing.FluidType);
        public Type GenericForm => typeof(GenericForm);
        public Type GraphicsStyle => typeof(GraphicsStyle);
        public Type Group => typeof(Group);
        public Type GroupType => typeof(GroupType);
        public Type ImageType => typeof(ImageType);
        public Type ImportInstance => typeof(ImportInstance);
        public Type Instance => typeof(Instance);
        /// <summary>
        /// Returns the same type as Instance.
        /// </summary>
        public Type InstanceType => typeof(Instance);
        public Type Level => typeof(Level);
        public Type LinearArray => typeof(LinearArray);
        public Type Material => typeof(Material);
        public Type ModelText => typeof(ModelText);
        public Type ModelTextType => typeof(ModelTextType);
        public Type MullionType => typeof(MullionType);
        public Type Pipe => typeof(Autodesk.Revit.DB.Plumbing.Pipe);
        public Type PipeType => typeof(Autodesk.Revit.DB.Plumbing.PipeType);
        public Type PropertySetElement => typeof(PropertySetElement);
        public Type RadialArray => typeof(RadialArray);
        public Type Railing => typeof(Autodesk.Revit.DB.Architecture.Railing);
        public Type RailingType => typeof(Autodesk.Revit.DB.Architecture.RailingType);
        public Type RevitLinkInstance => typeof(RevitLinkInstance);
        public Type Revision => typeof(Revision);
        public Type RevitLinkType => typeof(RevitLinkType);
        public Type RoofBase => typeof(RoofBase);
        public Type RoofType => typeof(RoofType);
        public Type Room => typeof(Autodesk.Revit.DB.Architecture.Room);
        public Type Space => typeof(Autodesk.Revit.DB.Mechanical.Space);
        public Type SpatialElement => typeof(SpatialElement);
        public Type Stairs => typeof(Autodesk.Revit.DB.Architecture.Stairs);
        public Type StairsType => typeof(Autodesk.Revit.DB.Architecture.StairsType);
        /// <summary>
        /// Returns the base ElementType, the same type as the ElementType member.
        /// </summary>
        public Type SystemTypeType => typeof(ElementType);

        public Type View => typeof(View);
        public Type View3D => typeof(View3D);
        public Type ViewDrafting => typeof(ViewDrafting);
        /// <summary>
        /// Returns ViewDrafting itself, the same type as the line above.
        /// </summary>
        public Type ViewDraftingType => typeof(ViewDrafting);
        public Type ViewFamilyType => typeof(ViewFamilyType);
        public Type ViewPlan => typeof(ViewPlan);
        public Type Viewport => typeof(Viewport);
        public Type ViewSchedule => typeof(ViewSchedule);
        public Type ViewSheet => typeof(ViewSheet);
        public Type Wall => typeof(Wall);
        public Type WallType => typeof(WallType);
    }
}
