using System;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using BrineRen.Revit;
using BrineRen.RevitCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrineRen.RevitMaterials.Tests
{
    /// <summary>A fresh stand-in project document, seen through the BrineRen.Revit wrappers.</summary>
    public class StandIn
    {
        public readonly RevitFactory Factory = new RevitFactory();
        public readonly Application App = new Application();
        public readonly Document Doc;
        public readonly IDocument IDoc;

        public StandIn()
        {
            Doc = App.NewProjectDocument("");
            IDoc = (IDocument)Factory.Wrap(Doc);
        }

        public IElement Wrap(Element e) => IDoc.GetElement(e.Id.IntegerValue);

        public void InTransaction(Action action)
        {
            using (var t = new Transaction(Doc, "test"))
            {
                t.Start();
                action();
                t.Commit();
            }
        }
    }
}
