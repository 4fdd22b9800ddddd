/*
 * Adds a sheet number string to the base element fields.
 */
using System;
using Newtonsoft.Json;
using BrineRen.SelroMex.Util;

namespace BrineRen.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitSheet : RevitElement
    {
        /// <summary>
        /// Unlike the base properties, this one has no JsonProperty name.
        /// </summary>
        public string SheetNumber { get; set; }
    }
}
