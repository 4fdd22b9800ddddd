/*
 * Adapts a native contextual help object to the shared interface, converting help types by casting
 * between the shared and native enums. New builds a fresh native object and returns it in a new
 * wrapper, leaving the calling instance unchanged.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    /// <summary>
    /// The parameterless constructor wraps null, usable only for New; instance members then throw.
    /// </summary>
    public class ContextualHelpWrapper : IContextualHelp, IStaticContextualHelp
    {
        private readonly Autodesk.Revit.UI.ContextualHelp _contextualHelp;

        public ContextualHelpWrapper()
            : this(null)
        {
        }

        public ContextualHelpWrapper(Autodesk.Revit.UI.ContextualHelp contextualHelp) => _contextualHelp = contextualHelp;

        public ContextualHelp WrappedValue => _contextualHelp;

        public void Launch()
        {
            _contextualHelp.Launch();
        }

        /// <summary>
        /// Setters write straight through to the native object, so changes are visible through
        /// WrappedValue.
        /// </summary>
        public string HelpPath { get => _contextualHelp.HelpPath; set => _contextualHelp.HelpPath = value; }
        public string HelpTopicUrl { get => _contextualHelp.HelpTopicUrl ;set => _contextualHelp.HelpTopicUrl=value; }
        /// <summary>
        /// Both casts map by underlying integer value, so a shared value pairs with the native
        /// member that has the same number.
        /// </summary>
        public BrineRen.RevitCommon.Enums.ContextualHelpType HelpType { get => (RevitCommon.Enums.ContextualHelpType)_contextualHelp.HelpType; set => _contextualHelp.HelpType=(Autodesk.Revit.UI.ContextualHelpType)value; }

        public IContextualHelp New(BrineRen.RevitCommon.Enums.ContextualHelpType helpType, string helpPath) => new ContextualHelpWrapper(new Autodesk.Revit.UI.ContextualHelp((Autodesk.Revit.UI.ContextualHelpType)helpType, helpPath));
    }
}
