namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Base of the settings the server prepares for an upload to S3.
    /// </summary>
    public abstract class AS3UploadSettings
    {
    }
}
