/*
 * Creates a named ITransaction for a document; the only method is obsolete.
 */
namespace BrineRen.RevitCommon
{
    public interface ITransactionFactory
    {
        [System.Obsolete("Use IRevitFactory.NewTransaction")]
        ITransaction Create(IDocument document, string name);
    }
}
