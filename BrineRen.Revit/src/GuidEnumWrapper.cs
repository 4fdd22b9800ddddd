using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

// ReSharper disable once CheckNamespace
namespace BrineRen.Revit
{
    /// <summary>
    /// Wrapper for Revit's GuidEnum
    /// </summary>
    public class GuidEnumWrapper : IGuidEnum
    {
        protected GuidEnum _guidEnum;

        /// <summary>
        /// The argument is stored as is. A null argument goes unnoticed until Guid is read, which
        /// then throws.
        /// </summary>
        public GuidEnumWrapper(GuidEnum guidEnum)
        {
            _guidEnum = guidEnum;
        }

        public GuidEnum WrappedValue { get => _guidEnum; }

        /// <summary>
        /// Each read returns the Guid of the wrapped GuidEnum directly; nothing is cached here.
        /// </summary>
        public Guid Guid { get => _guidEnum.Guid; }


    }
}
