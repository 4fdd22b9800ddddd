/*
 * Gives add-in code a System.Type for each of 48 host classes, covering elements, element types,
 * views, links and MEP items. Every member is a read-only property with no parameters, so an
 * implementation only maps each name to one host class. The interface holds no methods or state,
 * and nothing in it needs to be called in any particular order.
 */
using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's TypeProvider; only the members callers use.
    /// </summary>
    public interface ITypeProvider
    {
        /// <summary>
        /// Each property returns a class rather than an instance, so callers get a type, not an
        /// element. The members are in alphabetical order except Revision, which comes last.
        /// </summary>
        Type AssemblyInstance { get; }
        Type CadLinkType { get; }
        Type Ceiling { get; }
        Type CeilingType { get; }
        Type CurtainSystem { get; }
        Type CurtainSystemType { get; }
        Type Duct { get; }
        Type DuctType { get; }
        Type Entity { get; }
        Type Family { get; }
        Type FamilyInstance { get; }
        Type FamilySymbolType { get; }
        Type FamilyType { get; }
        Type FillPatternElement { get; }
        Type FlexDuct { get; }
        Type FlexDuctType { get; }
        Type FlexPipe { get; }
        Type FlexPipeType { get; }
        Type Floor { get; }
        Type FloorType { get; }
        Type FluidType { get; }
        Type ImageType { get; }
        Type ImportInstance { get; }
        Type Level { get; }
        Type Material { get; }
        Type ModelText { get; }
        Type ModelTextType { get; }
        Type MullionType { get; }
        Type Pipe { get; }
        Type PipeType { get; }
        Type Railing { get; }
        Type RailingType { get; }
        Type RevitLinkInstance { get; }
        Type RevitLinkType { get; }
        Type RoofBase { get; }
        Type RoofType { get; }
        Type SpatialElement { get; }
        Type Stairs { get; }
        Type StairsType { get; }
        Type SystemTypeType { get; }
        Type View { get; }
        Type ViewDraftingType { get; }
        Type ViewSchedule { get; }
        Type ViewSheet { get; }
        Type Viewport { get; }
        Type Wall { get; }
        Type WallType { get; }
        Type Revision { get; }
    }
}
