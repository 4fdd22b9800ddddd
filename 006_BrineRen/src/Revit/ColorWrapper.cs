/*
 * Wraps a Revit Color behind IColor, reading and writing its three channels directly on the
 * wrapped object.
 */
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
        /// Passed through so callers can check it before using the channel setters.
        /// </summary>
        public bool IsReadOnly => _color.IsReadOnly;

        /// <summary>
        /// Each setter writes one byte channel straight to the Revit color; nothing is buffered.
        /// </summary>
        public byte Blue { get => _color.Blue; set => _color.Blue = value; }
        public byte Green { get => _color.Green ; set => _color.Green = value; }
        public byte Red { get => _color.Red; set => _color.Red = value; }
    }
}
