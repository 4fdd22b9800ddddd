/*
 * Supplies fixed discipline identifiers as ForgeTypeIdWrapper values built from string constants.
 * Each getter creates a new wrapper on every call, so two reads of the same property give two
 * distinct wrapper objects.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  public class DisciplineTypeIdWrapper : IDisciplineTypeId
  {
    public IForgeTypeId Architecture
    {
      get { return new ForgeTypeIdWrapper("autodesk.spec.discipline:architecture-1.0.0"); }
    }

    public IForgeTypeId Common
    {
      // Unlike the other properties, this identifier has no discipline-specific segment after the
      // colon.
      get { return new ForgeTypeIdWrapper("autodesk.spec:discipline-1.0.0"); }
    }

    public IForgeTypeId Electrical
    {
      get { return new ForgeTypeIdWrapper("autodesk.spec.discipline:electrical-1.0.0"); }
    }

    public IForgeTypeId Energy
    {
      get { return new ForgeTypeIdWrapper("autodesk.spec.discipline:energy-1.0.0"); }
    }

    public IForgeTypeId Hvac
    {
      get { return new ForgeTypeIdWrapper("autodesk.spec.discipline:hvac-1.0.0"); }
    }

    public IForgeTypeId Infrastructure
    {
      get { return new ForgeTypeIdWrapper("autodesk.spec.discipline:infrastructure-1.0.0"); }
    }

    public IForgeTypeId Piping
    {
      get { return new ForgeTypeIdWrapper("autodesk.spec.discipline:piping-1.0.0"); }
    }

    public IForgeTypeId Structural
    {
      get { return new ForgeTypeIdWrapper("autodesk.spec.discipline:structural-1.0.0"); }
    }
  }
}
