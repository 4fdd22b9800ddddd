/*
 * Builds entities for a schema through a fresh RevitFactory on each call.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class EntityFactory : IEntityFactory
    {
        public IEntity Create(ISchema schema)
        {
            return new RevitFactory().NewEntity(schema);
        }
    }
}
