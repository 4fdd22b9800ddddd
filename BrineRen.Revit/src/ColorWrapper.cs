/*
 * Wraps a Revit Color so IColor callers can read and set its red, green and blue bytes. Each
 * setter writes into the same Revit object, so anyone holding that object sees the change.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ColorWrapper : IColor
    {
        private Autodesk.Revit.DB.Color _color;

        public ColorWrapper(Autodesk.Revit.DB.Color color)
        {
            _color = color;
        }

        public Autodesk.Revit.DB.Color WrappedValue => _color;

        /// <summary>
        /// Callers can test this before setting channels, because the setters do not check it.
        /// </summary>
        public bool IsReadOnly => _color.IsReadOnly;

        public byte Blue
        {
            get
            {
                return _color.Blue;
            }
            set
            {
                _color.Blue = value;
            }
        }

        public byte Green
        {
            get
            {
                return _color.Green;
            }
            set
            {
                _color.Green = value;
            }
        }

        public byte Red
        {
            get
            {
                return _color.Red;
            }
            set
            {
                _color.Red = value;
            }
        }
    }
}
