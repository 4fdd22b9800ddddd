/*
 * Creates transactions by forwarding to a new RevitFactory on each call.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class TransactionFactory : ITransactionFactory
    {
        /// <summary>
        /// This obsolete overload takes the concrete DocumentWrapper; the interface overload below
        /// does the same work.
        /// </summary>
        [System.Obsolete("Use RevitFactory.NewTransaction")]
        public ITransaction Create(DocumentWrapper document, string name) => new RevitFactory().NewTransaction(document, name);

        public ITransaction Create(IDocument document, string name) => new RevitFactory().NewTransaction(document, name);
    }
}
