/*
 * Adds no members; it serializes exactly like its RevitElement base.
 */
using System;
using Newtonsoft.Json;
using BrineRen.SelroMex.Util;

namespace BrineRen.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitLegend : RevitElement
    {

    }
}
