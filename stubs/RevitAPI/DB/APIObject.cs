// Stand-in for the Revit API (host program, not rebuilt): APIObject, the base of the host's plain objects.
namespace Autodesk.Revit.DB
{
    public partial class APIObject : System.IDisposable
    {
        public virtual bool IsReadOnly => false;
        public virtual void Dispose() { }
    }
}
