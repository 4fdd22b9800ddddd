/*
 * Opens and closes a hosted web service through two parameterless calls.
 */
namespace BrineRen.SelroMex.Abstract
{
    public interface IWebServiceHost
    {
        void Open();

        void Close();
    }
}
