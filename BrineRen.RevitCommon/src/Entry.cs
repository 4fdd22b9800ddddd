/*
 * Holds one IRevitFactory for the whole process and exposes the type provider it supplies.
 */
namespace BrineRen.RevitCommon
{
    public static class Entry
    {
        private static IRevitFactory _revit;

        public static IRevitFactory Revit
        {
            get => _revit;
            set
            {
                // Only the first non-null assignment takes effect; later sets, including null, are
                // silently ignored.
                if (_revit == null)
                {
                    _revit = value;
                }
            }
        }

        public static ITypeProvider TypeProvider
        {
            get { return Revit.TypeProvider; }
        }
    }
}
