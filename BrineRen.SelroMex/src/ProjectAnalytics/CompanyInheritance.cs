namespace BrineRen.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// Which projects of a company inherit the company's data-collection settings.
    /// </summary>
    public class CompanyInheritance
    {
    }
}
