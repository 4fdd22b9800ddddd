// Stand-in for the Revit API (host program, not rebuilt): editing a loaded family takes the
// project's values of its types into the family document, with the materials and fill patterns
// they name, as the host does.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        internal void TakeTypeValues(Document project, Family family)
        {
            foreach (var symbol in family.GetFamilySymbolIds().Select(project.GetElement).OfType<FamilySymbol>())
            {
                var type = FamilyManager.Types.Cast<FamilyType>().FirstOrDefault(t => t.Name == symbol.Name);
                foreach (var fp in FamilyManager.GetParameters().Where(p => type != null && !p.IsInstance))
                {
                    var value = symbol.ParameterList.FirstOrDefault(p => p.Definition.Name == fp.Definition.Name)?.Value;
                    if (value != null) type.Values[fp.Id.IntegerValue] = value is ElementId id ? CarryMaterial(project, id) : value;
                }
            }
        }
    }
}
