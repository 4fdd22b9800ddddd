namespace BrineRen.RevitToolbar.Export.Revit20
{
}
