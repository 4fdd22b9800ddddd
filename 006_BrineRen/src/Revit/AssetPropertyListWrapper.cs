/*
 * Exposes a Revit list-type asset property through the shared IAssetPropertyList interface,
 * building on AssetPropertyWrapper for the name and connected-property members. Reading the list
 * turns each Revit entry into the most specific wrapper that AssetPropertyWrapper.Wrap can pick,
 * so nested values keep their concrete interfaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using Autodesk.Revit;
using Autodesk.Revit.Utility;

namespace BrineRen.Revit
{
    public class AssetPropertyListWrapper : AssetPropertyWrapper, IAssetPropertyList
    {
        /// <summary>
        /// Typed view of the base field _assetProperty; the constructor stores an AssetPropertyList
        /// there, so the `as` cast returns that list.
        /// </summary>
        protected AssetPropertyList _assetPropertyList{get{return _assetProperty as AssetPropertyList;}set{_assetProperty = value;}}

        public AssetPropertyListWrapper(Autodesk.Revit.Utility.AssetPropertyList assetPropertyDistance) : base(assetPropertyDistance)
        {
            
        }

        /// <summary>
        /// Hides the base WrappedValue with a list-typed one; code holding an AssetPropertyWrapper
        /// reference still gets the same object, typed as AssetProperty.
        /// </summary>
        public new AssetPropertyList WrappedValue => _assetPropertyList ;

        public IList<IAssetProperty> GetValue()
        {
            // Builds a new list on every call, with fresh wrappers, keeping the order Revit
            // returns the entries in.
            return _assetPropertyList.GetValue().Select(AssetPropertyWrapper.Wrap).ToList();
        }

        public void AddNewAssetAsColor(IColor value)
        {
            throw new NotImplementedException();
        }

        public void AddNewAssetPropertyDouble(double value)
        {
            throw new NotImplementedException();
        }

        public void AddNewAssetPropertyInteger(int value)
        {
            throw new NotImplementedException();
        }

        public void InsertNewAssetAsColor(IColor value, int index)
        {
            throw new NotImplementedException();
        }

        public void InsertNewAssetPropertyDouble(double value, int index)
        {
            throw new NotImplementedException();
        }

        public void InsertNewAssetPropertyInteger(int value, int index)
        {
            throw new NotImplementedException();
        }

        public bool IsValidValue(IList<IAssetProperty> value)
        {
            throw new NotImplementedException();
        }

        public void RemoveAssetProperty(int index)
        {
            throw new NotImplementedException();
        }

        public void SetValue(IList<IAssetProperty> value)
        {
            throw new NotImplementedException();
        }
    }
}
