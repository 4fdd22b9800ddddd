/*
 * Adapts a Revit AlphanumericRevisionSettings object to the IAlphanumericRevisionSettings
 * interface. Every member forwards straight to the held instance, so reads and writes act on the
 * Revit object itself.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class AlphanumericRevisionSettingsWrapper : IAlphanumericRevisionSettings
    {
        private AlphanumericRevisionSettings _alphanumericRevisionSettings;

        public AlphanumericRevisionSettingsWrapper(AlphanumericRevisionSettings alphanumericRevisionSettings)
        {
            _alphanumericRevisionSettings = alphanumericRevisionSettings;
        }

        /// <summary>
        /// Exposes the held Revit object so other wrappers can unwrap it when they pass it back to
        /// Revit calls.
        /// </summary>
        public AlphanumericRevisionSettings WrappedValue { get => _alphanumericRevisionSettings; }
        public IList<string> GetSequence() => _alphanumericRevisionSettings.GetSequence();
        public void SetSequence(IList<string> sequence) => _alphanumericRevisionSettings.SetSequence(sequence);
        public string Prefix { get => _alphanumericRevisionSettings.Prefix; set => _alphanumericRevisionSettings.Prefix = value; }
        public string Suffix { get => _alphanumericRevisionSettings.Suffix; set => _alphanumericRevisionSettings.Suffix = value; }        
    }
}
