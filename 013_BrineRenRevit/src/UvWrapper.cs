/*
 * Wraps a Revit UV point so toolkit code can read its U and V coordinates through IUV, and returns
 * the original through WrappedValue.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class UVWrapper : IUV
    {
        private UV _uv;

        public UVWrapper(UV uv)
        {
            _uv = uv;
        }

        public double U { get { return _uv.U; } }

        public double V { get { return _uv.V; } }

        public UV WrappedValue
        {
            get { return _uv; }
        }
    }
}
