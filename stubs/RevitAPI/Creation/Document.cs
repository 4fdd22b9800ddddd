// Stand-in for the Revit API (host program, not rebuilt): the creation factories of a document.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.Creation
{
    public partial class ItemFactoryBase
    {
        internal readonly DB.Document Owner;
        internal ItemFactoryBase(DB.Document document) { Owner = document; }

        /// <summary>Groups the elements: a GroupType and a Group whose members are the given ids.</summary>
        public Group NewGroup(ICollection<ElementId> elementIds)
        {
            var type = Owner.AddElement(new GroupType(), "Group " + (Owner.AllElements().OfType<GroupType>().Count() + 1), ElementId.InvalidElementId);
            var group = Owner.AddElement(new Group(), type.Name, ElementId.InvalidElementId);
            group.TypeId = type.Id;
            group.MemberIds = elementIds.ToList();
            return group;
        }

        /// <summary>
        /// The location is ignored in this stub and the group gets no placement point; Revit places
        /// the new group at it.
        /// </summary>
        public Group PlaceGroup(XYZ location, GroupType groupType)
        {
            var model = groupType.Groups.Cast<Group>().FirstOrDefault();
            var group = Owner.AddElement(new Group(), groupType.Name, ElementId.InvalidElementId);
            group.TypeId = groupType.Id;
            group.MemberIds = model?.MemberIds.ToList() ?? new List<ElementId>();
            return group;
        }

        /// <summary>
        /// Nothing here checks that the curve lies in the sketch plane; Revit throws an
        /// ArgumentException when it does not.
        /// </summary>
        public ModelCurve NewModelCurve(Curve geometryCurve, SketchPlane sketchPlane)
        {
            var curve = Owner.AddElement(new ModelLine(), "Model Lines", ElementId.InvalidElementId);
            curve.GeometryCurve = geometryCurve;
            curve.SketchPlane = sketchPlane;
            return curve;
        }
    }

    public partial class Document : ItemFactoryBase
    {
        internal Document(DB.Document document) : base(document) { }

        /// <summary>Places an instance of the symbol (the symbol's category, its type id the symbol).</summary>
        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, StructuralType structuralType) => Place(symbol, location);

        public FamilyInstance NewFamilyInstance(Reference reference, XYZ location, XYZ referenceDirection, FamilySymbol symbol) => Place(symbol, location);

        private FamilyInstance Place(FamilySymbol symbol, XYZ location)
        {
            if (!symbol.IsActive) throw new Exceptions.ArgumentException("The symbol is not active.");
            var instance = Owner.AddElement(new FamilyInstance(), symbol.Name, symbol.CategoryId);
            instance.TypeId = symbol.Id;
            instance.Location = new LocationPoint(location);
            return instance;
        }
    }

    public partial class FamilyItemFactory : ItemFactoryBase
    {
        internal FamilyItemFactory(DB.Document document) : base(document) { }

        public ReferencePoint NewReferencePoint(XYZ position)
        {
            var point = Owner.AddElement(new ReferencePoint(), "Reference Point", ElementId.InvalidElementId);
            point.Position = position;
            return point;
        }
    }

    public partial class Application
    {
        internal readonly ApplicationServices.Application Owner;
        internal Application(ApplicationServices.Application application) { Owner = application; }
    }
}
