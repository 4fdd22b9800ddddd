/*
 * Base of the asset property wrappers: holds the Revit AssetProperty and exposes its name and
 * connected properties through IAssetProperty. Its static Wrap method is the single place that
 * picks a wrapper class for a Revit property by its runtime type, and both the connected-property
 * members here and the list wrapper's GetValue route their results through it. Subclasses keep no
 * field of their own; each reads the shared _assetProperty back through a property cast to its
 * Revit type.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using Autodesk.Revit.Utility;

namespace BrineRen.Revit
{
    public class AssetPropertyWrapper : IAssetProperty
    {
        /// <summary>
        /// Shared storage for every subclass; their typed properties read and write this field.
        /// </summary>
        protected Autodesk.Revit.Utility.AssetProperty _assetProperty;
        /// <summary>
        /// Protected, so outside code gets instances only through a subclass constructor or Wrap.
        /// </summary>
        protected AssetPropertyWrapper(Autodesk.Revit.Utility.AssetProperty assetProperty)
        {
            _assetProperty = assetProperty;
        }

        public Autodesk.Revit.Utility.AssetProperty WrappedValue => _assetProperty;

        public IList<IAssetProperty> GetAllConnectedProperties()
        {
            // Each connected property is wrapped by Wrap, so callers receive the specific wrapper
            // type rather than this base class.
            return _assetProperty.GetAllConnectedProperties().Select(Wrap).ToList();
        }

        public IAssetProperty GetConnectedProperty(int index)
        {
            // The index goes to Revit unchanged; any range check is Revit's.
            return Wrap(_assetProperty.GetConnectedProperty(index));
        }

        public string Name => _assetProperty.Name ;

        public int NumberOfConnectedProperties => _assetProperty.NumberOfConnectedProperties ;

        /// <summary>
        /// Maps a Revit asset property to a wrapper. For example, an AssetPropertyString gets an
        /// AssetPropertyStringWrapper, whose Value reads its text.
        /// </summary>
        protected static IAssetProperty Wrap(Autodesk.Revit.Utility.AssetProperty assetProperty)
        {
            // Cases are tried top to bottom and the first type match wins, so a derived Revit
            // class must stay above its base class, as Asset above AssetProperties; otherwise an
            // asset would get the less specific AssetPropertiesWrapper.
            switch (assetProperty)
            {
                case Asset asset:
                    return new AssetWrapper(asset);
                case AssetProperties assetPropertoes:
                    return new AssetPropertiesWrapper(assetPropertoes);
                case AssetPropertyBoolean assetPropertyBoolean:
                    return new AssetPropertyBooleanWrapper(assetPropertyBoolean);
                case AssetPropertyDistance assetPropertyDistance:
                    return new AssetPropertyDistanceWrapper(assetPropertyDistance);
                case AssetPropertyDoubleArray2d assetPropertyDoubleArray2d:
                    return new AssetPropertyDoubleArray2dWrapper(assetPropertyDoubleArray2d);
                case AssetPropertyDoubleArray3d assetPropertyDoubleArray3d:
                    return new AssetPropertyDoubleArray3dWrapper(assetPropertyDoubleArray3d);
                case AssetPropertyDoubleArray4d assetPropertyDoubleArray4d:
                    return new AssetPropertyDoubleArray4dWrapper(assetPropertyDoubleArray4d);
                case AssetPropertyDoubleMatrix44 assetPropertyDoubleMatrix44:
                    return new AssetPropertyDoubleMatrix44Wrapper(assetPropertyDoubleMatrix44);
                case AssetPropertyDouble assetPropertyDouble:
                    return new AssetPropertyDoubleWrapper(assetPropertyDouble);
                case AssetPropertyEnum assetPropertyEnum:
                    return new AssetPropertyEnumWrapper(assetPropertyEnum);
                case AssetPropertyFloatArray assetPropertyFloatArray:
                    return new AssetPropertyFloatArrayWrapper(assetPropertyFloatArray);
                case AssetPropertyFloat assetPropertyFloat:
                    return new AssetPropertyFloatWrapper(assetPropertyFloat);
                case AssetPropertyInt64 assetPropertyInt64:
                    return new AssetPropertyInt64Wrapper(assetPropertyInt64);
                case AssetPropertyInteger assetPropertyInteger:
                    return new AssetPropertyIntegerWrapper(assetPropertyInteger);
                case AssetPropertyList assetPropertyList:
                    return new AssetPropertyListWrapper(assetPropertyList);
                case AssetPropertyReference assetPropertyReference:
                    return new AssetPropertyReferenceWrapper(assetPropertyReference);
                case AssetPropertyString assetPropertyString:
                    return new AssetPropertyStringWrapper(assetPropertyString);
                case AssetPropertyTime assetPropertyTime:
                    return new AssetPropertyTimeWrapper(assetPropertyTime);
                case AssetPropertyUInt64 assetPropertyUInt64:
                    return new AssetPropertyUInt64Wrapper(assetPropertyUInt64);
                // Any unlisted subtype still gets a usable base wrapper with name and connected
                // properties. A null argument matches no type pattern and also lands here, giving
                // a wrapper around null whose members throw when read.
                default:
                    return new AssetPropertyWrapper(assetProperty);
            }
        }
    }
}
