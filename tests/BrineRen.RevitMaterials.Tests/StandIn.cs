/*
 * Gives each test a new project document made from Materials.rte next to the test assembly. It
 * adds helpers to find elements by name, to reach them through the BrineRen.Revit wrappers, and to
 * run changes inside a committed transaction. Test parallelization is turned off for the whole
 * assembly.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using BrineRen.Revit;
using BrineRen.RevitCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrineRen.RevitMaterials.Tests
{
    /// <summary>A fresh stand-in project document from Materials.rte, seen through the BrineRen.Revit wrappers.</summary>
    public class StandIn
    {
        public readonly RevitFactory Factory = new RevitFactory();
        public readonly Application App = new Application();
        public readonly Document Doc;
        public readonly IDocument IDoc;

        public StandIn()
        {
            Doc = App.NewProjectDocument(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Materials.rte"));
            IDoc = (IDocument)Factory.Wrap(Doc);
        }

        /// <summary>
        /// Looks the element up again by its integer id through IDoc, so the result is the wrapper
        /// for the same element.
        /// </summary>
        public IElement Wrap(Element e) => IDoc.GetElement(e.Id.IntegerValue);

        /// <summary>
        /// Single throws unless exactly one element of type T has this name.
        /// </summary>
        public T Named<T>(string name) where T : Element => new FilteredElementCollector(Doc).OfClass(typeof(T)).Cast<T>().Single(e => e.Name == name);

        public void InTransaction(Action action)
        {
            // Commit runs only if action returns; if action throws, the transaction is disposed
            // without a commit.
            using (var t = new Transaction(Doc, "test"))
            {
                t.Start();
                action();
                t.Commit();
            }
        }
    }
}
