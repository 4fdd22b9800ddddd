namespace BrineRen.Revit
{
    using RevitCommon;
    using System.Collections.Generic;
    using System.Linq;
    using LogicalOrFilterAPI = Autodesk.Revit.DB.LogicalOrFilter;

    /// <summary>   A logical or filter wrapper. </summary>
    public class LogicalOrFilterWrapper : ElementLogicalFilterWrapper, ILogicalOrFilter
    {
        /// <summary>   Gets the or filter. </summary>
        ///
        /// <value> The or filter. </value>
        protected LogicalOrFilterAPI _orFilter { get { return (LogicalOrFilterAPI)_logicalFilter; } }
        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public LogicalOrFilterAPI WrappedValue { get { return _orFilter; } }
        /// <summary>   Constructor. </summary>
        ///
        /// <param name="orFilter"> The orFilter. </param>
        public LogicalOrFilterWrapper(LogicalOrFilterAPI orFilter)
                       : base(orFilter)
        { }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="orList">   Sequence of ors. </param>
        public LogicalOrFilterWrapper(IList<IElementFilter> orList)
            : base(new LogicalOrFilterAPI(orList.Select(x => ((ElementFilterWrapper)x).WrappedValue).ToList()))
        { }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="f1">   The first filter. </param>
        /// <param name="f2">   The second filter. </param>
        public LogicalOrFilterWrapper(IElementFilter f1, IElementFilter f2)
            : base(new LogicalOrFilterAPI(((ElementFilterWrapper)f1).WrappedValue, ((ElementFilterWrapper)f2).WrappedValue))
        { }
    }
}
