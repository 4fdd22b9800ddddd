/*
 * Wraps a Revit UV pair behind the IUV interface, exposing its two coordinates and the wrapped
 * value.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class UVWrapper : IUV
    {
        RevitAPI.UV _uv;

        public UVWrapper(RevitAPI.UV uv)
        {
            _uv = uv;
        }

        public double U => _uv.U;

        public double V => _uv.V;

        public RevitAPI.UV WrappedValue => _uv;
    }
}
