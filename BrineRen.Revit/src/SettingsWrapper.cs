/*
 * Gives ISettings access to a Revit document's Settings, mainly its categories. Categories are
 * fetched by name, by built-in category, or as a full list, and each one is wrapped in a new
 * CategoryWrapper.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using DB = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class SettingsWrapper : ISettings
    {
        private DB.Settings _settings;
        public SettingsWrapper(DB.Settings settings)
        {
            _settings = settings;
        }
        public IMaterials Materials { get => null; }
        public ICategory GetCategory(string catName)
        {
            // Looks the category up by name through the Categories indexer and wraps the result
            // without a null check.
            DB.Category cat = _settings.Categories[catName];
            return new CategoryWrapper(cat);
        }

        public ICategory GetCategory(BuiltInCategory catId)
        {
            // The RevitCommon BuiltInCategory is cast by integer value, so its numbers must match
            // DB.BuiltInCategory.
            DB.Category cat = _settings.Categories[(DB.BuiltInCategory)catId];
            return new CategoryWrapper(cat);
        }

        public IList<ICategory> Categories
        {
            get
            {
                // Cast is needed because Categories is not a generic collection; the second Cast
                // turns each CategoryWrapper into ICategory for the list type.
                return _settings.Categories.Cast<DB.Category>().Select(cat => new CategoryWrapper(cat)).Cast<ICategory>().ToList();
            }
        }
    }
}
