namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A repository the user can see, and what the user may do in it.
    /// </summary>
    public class DiscoverRepository
    {
        public int RepositoryNumber { get; set; }

        public bool CanWrite { get; set; }

        public bool CanApprove { get; set; }
    }
}
