namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// Base of every item that can be picked for export: its display name and whether it is
    /// selected.
    /// </summary>
    public abstract class ElementDataModel
    {
        public string Name { get; set; }

        public bool IsSelected { get; set; }
    }
}
