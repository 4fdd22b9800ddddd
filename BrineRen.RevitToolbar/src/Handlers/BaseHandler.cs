/*
 * Shared helpers for handlers that edit documents through the IRevitFactory abstraction. They run
 * an action inside a named transaction, delete an element, test whether a view has content, and
 * pick or apply a name that does not clash with a list. GetNextValidName supplies name candidates,
 * and RenameElementToNextValid retries with them, adding each rejected candidate to the caller's
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitToolbar.Handlers
{
    public class BaseHandler
    {
        protected IRevitFactory _revitFactory;

        protected BaseHandler(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }

        /// <summary>
        /// Starts, runs and commits in that order; if the action throws, Commit is skipped, the
        /// transaction is still disposed and the exception reaches the caller.
        /// </summary>
        protected void WithTransaction(IDocument doc, string name, Action action)
        {
            using (var trans = _revitFactory.NewTransaction(doc, name))
            {
                trans.Start();
                action();
                trans.Commit();
            }
        }

        /// <summary>
        /// True only when the collector scoped to the view returns more than one non-type element
        /// id.
        /// </summary>
        public bool HasShowableElements(IDocument doc, IView view)
        {
            var viewItemCount = _revitFactory.NewFilteredElementCollector(doc, view.Id)
                .WhereElementIsNotElementType()
                .ToElementIds()
                .Select(x => x.Value);

            return viewItemCount.Count() > 1;
        }

        protected void DeleteWithTransaction(IDocument doc, IElement element)
            => WithTransaction(doc, "Cleanup", () => { doc.Delete(element); });

        /// <summary>
        /// The names list is changed in place: each candidate rejected with exactly an
        /// ArgumentException whose message contains "unique" is appended, so the next
        /// GetNextValidName call moves past it. Any other exception, or a rename that succeeds,
        /// ends the loop without rethrowing.
        /// </summary>
        protected void RenameElementToNextValid(IElement element, List<string> names)
        {
            if (element == null || element.IsNull)
                return;
            
            var renamedSuccessfully = true;
            while(renamedSuccessfully)
            {
                var newName = GetNextValidName(element.Name, names);
                try
                {
                    RenameElement(element, newName);
                    renamedSuccessfully = false;
                }
                catch(Exception ex)
                {
                    if(ex.GetType() == typeof(ArgumentException) && ex.Message.Contains("unique"))
                    {
                        names.Add(newName);
                    }
                    else
                    {
                        renamedSuccessfully = false;
                    }
                }
            }
        }

        protected void RenameElement(IElement element, string name)
        {
            if (element == null || element.IsNull)
                return;
            element.Name = name;
        }

        protected string GetNextValidName(string oldMaterialName, List<string> allMaterials)
        {
            // Strips one trailing numeric suffix, so "Brick(2)" becomes "Brick"; with existing
            // names "brick" and "Brick(1)" the loop then returns "Brick(2)", since every
            // comparison ignores case.
            string baseName = Regex.Replace(oldMaterialName, @"\([0-9]+\)$", "");

            if (allMaterials.All(m => !string.Equals(m, baseName, StringComparison.OrdinalIgnoreCase)))
                return baseName;
                
            int number = 1;
            while (true)
            {
                var candidate = $"{baseName}({number++})";
                
                if (allMaterials.All(m => !string.Equals(m, candidate, StringComparison.OrdinalIgnoreCase)))
                    return candidate;
            }
        }
    }
}
