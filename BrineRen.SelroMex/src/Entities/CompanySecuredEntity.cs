namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A user or user group that is given access within a company.
    /// </summary>
    public class CompanySecuredEntity
    {
    }
}
