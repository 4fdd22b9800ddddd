namespace BrineRen.RevitCommon
{
    /// <summary>
    /// The host's StructuralBehavior as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum StructuralBehavior
    {
        Isotropic = 0,
        Orthotropic = 1,
        TransverseIsotropic = 2,
    }
}
