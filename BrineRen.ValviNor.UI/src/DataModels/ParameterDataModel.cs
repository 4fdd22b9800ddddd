/*
 * Name and value pair for an item parameter, with a Revityear integer.
 */
namespace BrineRen.ValviNor.UI.DataModels
{
    public class ParameterDataModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public int Revityear { get; set; }
    }
}
