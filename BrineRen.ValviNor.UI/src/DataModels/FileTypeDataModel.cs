namespace BrineRen.ValviNor.UI.DataModels
{
    /// <summary>
    /// File-type filter option keyed by Id, the FileType enum value. Its setters raise no change
    /// notification.
    /// </summary>
    public class FileTypeDataModel
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public bool IsSelected { get; set; }
    }
}
