/*
 * Returns family load options from a new RevitFactory each time Create is called.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FamilyLoadOptionsFactory : IFamilyLoadOptionsFactory
    {
        public IFamilyLoadOptions Create()
        {
            return new RevitFactory().NewFamilyLoadOptions();
        }
    }
}
