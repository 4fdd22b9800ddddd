/*
 * Puts a Revit FormatOptions behind IFormatOptions, and most properties forward straight to it.
 * The unit and the symbol can each be set in two ways: through ForgeTypeId get/set methods or
 * through obsolete enum properties. The enum properties convert through UnitsHelper between enum
 * values and TypeId strings, so both ways read and write the same Revit setting. The rounding
 * method crosses between enum types by numeric cast.
 */
using System;

using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    public class FormatOptionsWrapper : IFormatOptions
    {
        private Autodesk.Revit.DB.FormatOptions _formatOptions;
        public FormatOptionsWrapper(Autodesk.Revit.DB.FormatOptions formatOptions)
        {
            this._formatOptions = formatOptions;
        }

        public Autodesk.Revit.DB.FormatOptions WrappedValue
        { 
            get => this._formatOptions; 
        }

        public double Accuracy 
        { 
            get 
            { 
                return this._formatOptions.Accuracy; 
            } 
            set 
            { 
                this._formatOptions.Accuracy = value; 
            } 
        }

        /// <summary>
        /// Reading takes the current unit id's TypeId string and maps it to an enum value with
        /// UnitsHelper.UnitToDisplayUnit. Writing maps the enum back to a string and stores a newly
        /// built ForgeTypeId.
        /// </summary>
        [Obsolete("Use GetUnitTypeId() and SetUnitTypeId()")]
        public DisplayUnitType DisplayUnits
        {
            get
            {
                return UnitsHelper.UnitToDisplayUnit(this._formatOptions.GetUnitTypeId().TypeId);
            }
            set
            {
                this._formatOptions.SetUnitTypeId(new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.DisplayUnitToUnit(value)));
            }
        }

        public IForgeTypeId GetUnitTypeId()
        {
            // Each call wraps the id Revit returns in a new ForgeTypeIdWrapper.
            return new ForgeTypeIdWrapper(this._formatOptions.GetUnitTypeId());
        }

        public void SetUnitTypeId(IForgeTypeId unitTypeId)
        {
            // Only a ForgeTypeIdWrapper is accepted, because the cast unwraps the Revit id.
            this._formatOptions.SetUnitTypeId(((ForgeTypeIdWrapper)unitTypeId).WrappedValue);
        }

        /// <summary>
        /// Both directions cast by numeric value between the common and Revit RoundingMethod enums.
        /// </summary>
        public RoundingMethod RoundingMethod
        {
            get
            {
                return (BrineRen.RevitCommon.Enums.RoundingMethod)this._formatOptions.RoundingMethod;
            }
            set
            {
                this._formatOptions.RoundingMethod = (Autodesk.Revit.DB.RoundingMethod)value; 
            }
        }

        public bool SuppressLeadingZeros 
        { 
            get 
            { 
                return this._formatOptions.SuppressLeadingZeros;
            } 
            set 
            { 
                this._formatOptions.SuppressLeadingZeros = value; 
            } 
        }
        public bool SuppressSpaces 
        { 
            get 
            { 
                return this._formatOptions.SuppressSpaces;
            }
            set
            { 
                this._formatOptions.SuppressSpaces = value;
            }
        }

        public bool SuppressTrailingZeros
        {
            get
            {
                return this._formatOptions.SuppressTrailingZeros;
            }
            set
            {
                this._formatOptions.SuppressTrailingZeros = value;
            }
        }

        /// <summary>
        /// Mirrors DisplayUnits for the symbol: the current symbol id's TypeId string is mapped to
        /// the enum, and a set builds a new ForgeTypeId from the string UnitsHelper returns.
        /// </summary>
        [Obsolete("Use GetSymbolTypeId")]
        public UnitSymbolType UnitSymbol
        {
            get
            {
                return UnitsHelper.SymbolToUnitSymbol(this._formatOptions.GetSymbolTypeId().TypeId);
            }
            set
            {
                this._formatOptions.SetSymbolTypeId(new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.UnitSymbolToSymbol(value)));
            }
        }

        public IForgeTypeId GetSymbolTypeId()
        {
            return new ForgeTypeIdWrapper(this._formatOptions.GetSymbolTypeId());
        }

        public void SetSymbolTypeId(IForgeTypeId unitTypeId)
        {
            // Sets the symbol id, not the unit id, and requires a ForgeTypeIdWrapper.
            this._formatOptions.SetSymbolTypeId(((ForgeTypeIdWrapper)unitTypeId).WrappedValue);
        }

        public bool UseDefault
        {
            get
            {
                return this._formatOptions.UseDefault;
            }
            set
            {
                this._formatOptions.UseDefault = value; 
            }
        }

        public bool UseDigitGrouping 
        { 
            get 
            { 
                return this._formatOptions.UseDigitGrouping;
            }
            set 
            { 
                this._formatOptions.UseDigitGrouping = value; 
            }
        }

        public bool UsePlusPrefix 
        { 
            get 
            { 
                return this._formatOptions.UsePlusPrefix;
            } 
            set 
            { 
                this._formatOptions.UsePlusPrefix = value; 
            }
        }
    }
}
