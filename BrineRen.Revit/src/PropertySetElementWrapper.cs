/*
 * Wraps a Revit PropertySetElement, the element that holds a material's structural or thermal
 * asset. Callers can duplicate it and read or replace its assets through interface types. Assets
 * cross the boundary in their own wrapper classes, unwrapped by cast on the way in.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PropertySetElementWrapper : ElementWrapper, IPropertySetElement {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected PropertySetElement _propertySetElement { get => _element as PropertySetElement; set => _element = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Assigns through the typed property, which writes the element field held by
		/// ElementWrapper.
		/// </summary>
		public PropertySetElementWrapper(PropertySetElement propertySetElement) {
			_propertySetElement = propertySetElement;
		}
		#endregion

		#region PROPERTIES
		public PropertySetElement WrappedValue => _propertySetElement;
		#endregion

		#region METHODS
		public IPropertySetElement Duplicate(IDocument doc, string name) {
			// The document must be a DocumentWrapper. The copy Revit creates under the given name
			// is returned in a new wrapper, and this wrapper still refers to the original.
			return new PropertySetElementWrapper(_propertySetElement.Duplicate(((DocumentWrapper)doc).WrappedValue, name));
		}

		public IStructuralAsset GetStructuralAsset() {
			// Each call wraps the asset Revit returns in a new StructuralAssetWrapper.
			// GetThermalAsset does the same with ThermalAssetWrapper.
			return new StructuralAssetWrapper(_propertySetElement.GetStructuralAsset());
		}

		public IThermalAsset GetThermalAsset() {
			return new ThermalAssetWrapper(_propertySetElement.GetThermalAsset());
		}

		public void SetStructuralAsset(IStructuralAsset structuralAsset) {
			// The setters accept only StructuralAssetWrapper and ThermalAssetWrapper instances.
			// The cast throws for any other implementation.
			_propertySetElement.SetStructuralAsset(((StructuralAssetWrapper)structuralAsset).WrappedValue);
		}

		public void SetThermalAsset(IThermalAsset thermalAsset) {
			_propertySetElement.SetThermalAsset(((ThermalAssetWrapper)thermalAsset).WrappedValue);
		}
		#endregion
	}
}
