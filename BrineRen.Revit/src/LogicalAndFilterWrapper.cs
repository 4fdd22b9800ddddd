namespace BrineRen.Revit
{
    using RevitCommon;
    using System.Collections.Generic;
    using System.Linq;
    using LogicalAndFilterAPI = Autodesk.Revit.DB.LogicalAndFilter;

    /// <summary>   A logical and filter wrapper. </summary>
    public class LogicalAndFilterWrapper : ElementLogicalFilterWrapper, ILogicalAndFilter
    {
        /// <summary>   Gets the and filter. </summary>
        ///
        /// <value> The and filter. </value>
        protected LogicalAndFilterAPI _andFilter { get { return (LogicalAndFilterAPI)_logicalFilter; } }
        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public LogicalAndFilterAPI WrappedValue { get { return _andFilter; } }
        /// <summary>   Constructor. </summary>
        ///
        /// <param name="andFilter">    The and filter. </param>
        public LogicalAndFilterWrapper(LogicalAndFilterAPI andFilter)
            : base(andFilter)
        {
        }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="andList">  Sequence of and lists. </param>
        public LogicalAndFilterWrapper(IList<IElementFilter> andList)
            : base(new LogicalAndFilterAPI(andList.Select(x => ((ElementFilterWrapper)x).WrappedValue).ToList()))
        { }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="f1">   The first filter. </param>
        /// <param name="f2">   The second filter. </param>
        public LogicalAndFilterWrapper(IElementFilter f1, IElementFilter f2)
           : base(new LogicalAndFilterAPI(((ElementFilterWrapper)f1).WrappedValue, ((ElementFilterWrapper)f2).WrappedValue))
        { }
    }
}
