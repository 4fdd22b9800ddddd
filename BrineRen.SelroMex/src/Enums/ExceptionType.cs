/*
 * Categories for logged exceptions, grouped by layer from repository and WPF parts to the
 * database.
 */
namespace BrineRen.SelroMex.Enums
{
    public enum ExceptionType
    {
        RepositoryServiceException,
        WpfClientServiceException,
        WpfViewModelException,
        WpfManagersException,
        WpfInfrastructureException,
        WpfControlsException,
        DatabaseException,
    }
}
