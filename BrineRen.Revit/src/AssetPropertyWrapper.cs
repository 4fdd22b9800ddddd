/*
 * Holds the Revit AssetProperty that every typed property wrapper reads through, and provides the
 * factory that picks the typed wrapper for a Revit property. Subclasses store nothing of their
 * own: each typed view casts the shared protected field, and each typed WrappedValue hides this
 * one, so which WrappedValue runs depends on the static type of the reference. Connected
 * properties are wrapped through the same factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetProperty wrapper around Autodesk.Revit.DB.Visual.AssetProperty
	/// </summary>
	public class AssetPropertyWrapper : IAssetProperty
	{
		/// <summary>
		/// The one store for the wrapped Revit object; the setters of the subclasses' typed views
		/// write here too.
		/// </summary>
		protected AssetProperty _assetProperty;

		/// <summary>
		/// Protected, so a plain base wrapper can only be made from this class or a subclass, as
		/// Wrap does for unmatched types.
		/// </summary>
		protected AssetPropertyWrapper(AssetProperty assetProperty)
		{
			_assetProperty = assetProperty;
		}

		public AssetProperty WrappedValue
		{
			get
			{
				return _assetProperty;
			}
		}

		#region Methods
		public IList<IAssetProperty> GetAllConnectedProperties()
		{
			return _assetProperty
				.GetAllConnectedProperties()
				.Select<AssetProperty, IAssetProperty>(Wrap)
				.ToList();
		}

		public IAssetProperty GetConnectedProperty(Int32 index) => Wrap(_assetProperty.GetConnectedProperty(index));
		#endregion

		#region Properties
		public String Name
		{
			get
			{
				return _assetProperty.Name;
			}
		}

		public Int32 NumberOfConnectedProperties
		{
			get
			{
				return _assetProperty.NumberOfConnectedProperties;
			}
		}
		#endregion

		protected static IAssetProperty Wrap(AssetProperty assetProperty)
		{
			// Cases are tried in order. Asset must come before AssetProperties because an Asset is
			// also an AssetProperties, as AssetWrapper's base call shows, and C# rejects a case
			// already covered by an earlier one. Type patterns never match null, so a null
			// property falls to default and yields a base wrapper holding null; any other unlisted
			// type also gets the base wrapper.
			switch(assetProperty)
			{
				case Asset asset:
					return new AssetWrapper(asset);
				case AssetProperties props:
					return new AssetPropertiesWrapper(props);
				case AssetPropertyBoolean boolean:
					return new AssetPropertyBooleanWrapper(boolean);
				case AssetPropertyDistance distance:
					return new AssetPropertyDistanceWrapper(distance);
				case AssetPropertyDoubleArray2d doubleArray2d:
					return new AssetPropertyDoubleArray2dWrapper(doubleArray2d);
				case AssetPropertyDoubleArray3d doubleArray3d:
					return new AssetPropertyDoubleArray3dWrapper(doubleArray3d);
				case AssetPropertyDoubleArray4d doubleArray4d:
					return new AssetPropertyDoubleArray4dWrapper(doubleArray4d);
				case AssetPropertyDoubleMatrix44 doubleMatrix44:
					return new AssetPropertyDoubleMatrix44Wrapper(doubleMatrix44);
				case AssetPropertyDouble doubleValue:
					return new AssetPropertyDoubleWrapper(doubleValue);
				case AssetPropertyEnum enumValue:
					return new AssetPropertyEnumWrapper(enumValue);
				case AssetPropertyFloatArray floatArray:
					return new AssetPropertyFloatArrayWrapper(floatArray);
				case AssetPropertyFloat floatValue:
					return new AssetPropertyFloatWrapper(floatValue);
				case AssetPropertyInt64 int64Value:
					return new AssetPropertyInt64Wrapper(int64Value);
				case AssetPropertyInteger intValue:
					return new AssetPropertyIntegerWrapper(intValue);
				case AssetPropertyList list:
					return new AssetPropertyListWrapper(list);
				case AssetPropertyReference reference:
					return new AssetPropertyReferenceWrapper(reference);
				case AssetPropertyString stringValue:
					return new AssetPropertyStringWrapper(stringValue);
				case AssetPropertyTime time:
					return new AssetPropertyTimeWrapper(time);
				case AssetPropertyUInt64 uint64Value:
					return new AssetPropertyUInt64Wrapper(uint64Value);
				default:
					return new AssetPropertyWrapper(assetProperty);
			}
		}
	}
}
