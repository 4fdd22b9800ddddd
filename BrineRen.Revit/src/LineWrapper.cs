namespace BrineRen.Revit
{
    using RevitCommon;
    using LineAPI = Autodesk.Revit.DB.Line;

    /// <summary> A line wrapper. </summary>
    public class LineWrapper : CurveWrapper, ILine, IStaticLine
    {
        /// <summary>   Gets the line. </summary>
        ///
        /// <value> The line. </value>
        protected LineAPI _line {
            // The line shares storage with the base curve field, so this cast yields null if that
            // field holds a curve of another kind.
            get { return _curve as LineAPI; }
            // Assigning here replaces the base curve too, since both views read the same field.
            set { _curve = value; }
        }
        /// <summary>   Constructor. </summary>
        ///
        /// <param name="line"> The line. </param>
        public LineWrapper(LineAPI line) : base(line) { }

        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public LineAPI WrappedValue { get { return _line; } }

        /// <summary>   Gets the direction. </summary>
        ///
        /// <value> The direction. </value>
        public IXYZ Direction { get { return new XYZWrapper(_line.Direction); } }

        /// <summary>   Gets the origin. </summary>
        ///
        /// <value> The origin. </value>
        public IXYZ Origin { get { return new XYZWrapper(_line.Origin); } }

        /// <summary>   Creates a bound. </summary>
        ///
        /// <param name="endpoint1">    The first endpoint. </param>
        /// <param name="endpoint2">    The second endpoint. </param>
        ///
        /// <returns>   The new bound. </returns>
        public ILine CreateBound(IXYZ endpoint1, IXYZ endpoint2) { return new LineWrapper(LineAPI.CreateBound((endpoint1 as XYZWrapper).WrappedValue, (endpoint2 as XYZWrapper).WrappedValue)); }

        /// <summary>   Creates the unbound. </summary>
        ///
        /// <param name="origin">       The origin. </param>
        /// <param name="direction">    The direction. </param>
        ///
        /// <returns>   The new unbound. </returns>
        public ILine CreateUnbound(IXYZ origin, IXYZ direction) { return new LineWrapper(LineAPI.CreateUnbound((origin as XYZWrapper).WrappedValue, (direction as XYZWrapper).WrappedValue)); }
    }
}
