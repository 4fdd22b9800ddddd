/*
 * Choices for a revision upload; Overwrite is the default value 0.
 */
namespace BrineRen.SelroMex.Enums
{
    public enum FileRevisionUploadOptions
    {
        Overwrite,
        UseOriginal,
        Cancel
    }
}
