/*
 * Adapts Revit's ControlledApplication to IControlledApplication. It forwards caller event
 * handlers to Revit and can attach its own failure handlers that delete chosen warnings while a
 * transaction commits. It also bridges a caller's failures processor to Revit's interface. Each
 * IgnoreX switch adds or removes its handler once per call, so turning one on twice makes the
 * handler run twice.
 */
using System;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using System.Collections.Generic;
using BrineRen.RevitCommon;
using FailureSeverity = Autodesk.Revit.DB.FailureSeverity;

namespace BrineRen.Revit
{
    public class ControlledApplicationWrapper : IControlledApplication, IStaticControlledApplication
    {
        private ControlledApplication _controlledApplication;

        public ControlledApplicationWrapper(ControlledApplication controlledApplication)
        {
            _controlledApplication = controlledApplication;
        }

        public ControlledApplication WrappedValue
        {
            get
            {
                return _controlledApplication;
            }
        }

        /// <summary>
        /// Each true adds the handler once more, so two calls with true need two calls with false
        /// to remove it fully.
        /// </summary>
        public void IgnoreCannotCopyDuplicates(bool active)
        {
            if (active)
                _controlledApplication.FailuresProcessing += ignoreCannotCopyDuplicates;
            else
                _controlledApplication.FailuresProcessing -= ignoreCannotCopyDuplicates;
        }

        private void ignoreCannotCopyDuplicates(object sender, FailuresProcessingEventArgs e)
        {
            // Only warnings are fetched; errors are left to Revit's usual handling.
            FailuresAccessor fa = e.GetFailuresAccessor();
            IList<FailureMessageAccessor> failureMessages = fa.GetFailureMessages(FailureSeverity.Warning);
            if (failureMessages.Count > 0)
            {
                foreach (FailureMessageAccessor fma in failureMessages)
                {
                    FailureDefinitionId FailureDefinition = fma.GetFailureDefinitionId();
                    // Only the cannot-copy-duplicates warning is deleted, and other warnings stay.
                    if (BuiltInFailures.CopyPasteFailures.CannotCopyDuplicates == FailureDefinition)
                    {
                        fa.DeleteWarning(fma);
                    }
                }
                e.SetProcessingResult(FailureProcessingResult.ProceedWithCommit);
            }
            e.SetProcessingResult(FailureProcessingResult.Continue);
        }

        [Obsolete ("FailuresProcessing event has been shimmed as of Unifi release 3.1.0")]
        public void IgnoreWarnings(bool active)
        {
            if (active)
                _controlledApplication.FailuresProcessing += ignoreWarnings;
            else
                _controlledApplication.FailuresProcessing -= ignoreWarnings;
        }

        private void ignoreWarnings(object sender, FailuresProcessingEventArgs e)
        {
            bool isErrorOccurred = false;

            FailuresAccessor fa = e.GetFailuresAccessor();
            IList<FailureMessageAccessor> failureMessages = fa.GetFailureMessages(FailureSeverity.Warning);
            if (failureMessages.Count > 0)
            {
                foreach (FailureMessageAccessor fma in failureMessages)
                {
                    // Warnings whose text begins with this phrase are kept and force a rollback.
                    // The match uses the displayed description, so it depends on the wording and
                    // language Revit reports.
                    if (fma.GetDescriptionText().StartsWith("Can't make type"))
                    {
                        isErrorOccurred = true;
                    }
                    else
                    {
                        // Every other warning is deleted so the transaction can go ahead without
                        // showing it.
                        fa.DeleteWarning(fma);
                    }
                }

                // Example: with three warnings, one starting with the phrase, two are deleted and
                // the transaction rolls back. With none matching, all three are deleted and it
                // commits.
                e.SetProcessingResult(isErrorOccurred
                    ? FailureProcessingResult.ProceedWithRollBack
                    : FailureProcessingResult.ProceedWithCommit);
                return;
            }
            // With no warnings, Revit carries on with its default processing.
            e.SetProcessingResult(FailureProcessingResult.Continue);
        }

        public event EventHandler<EventArgs> DocumentOpened
        {
            // The caller's handler is adapted through its Invoke method. It therefore receives
            // Revit's event args typed as EventArgs and must cast them to read anything specific.
            add { _controlledApplication.DocumentOpened += value.Invoke; }
            remove { _controlledApplication.DocumentOpened -= value.Invoke; }
        }

        public event EventHandler<EventArgs> FailuresProcessing
        {
            add { _controlledApplication.FailuresProcessing += value.Invoke; }
            remove { _controlledApplication.FailuresProcessing -= value.Invoke; }
        }

        public event EventHandler<EventArgs> ProgressChanged
        {
            add { _controlledApplication.ProgressChanged += value.Invoke; }
            remove { _controlledApplication.ProgressChanged -= value.Invoke; }
        }
        /// <summary>
        /// Acts only on Revit's progress-changed args; the null-conditional call ignores any other
        /// value.
        /// </summary>
        public void ProgressChangedCancel(EventArgs args)
        {
            (args as ProgressChangedEventArgs)?.Cancel();
        }

        public string VersionBuild => _controlledApplication.VersionBuild;

        public string VersionName => _controlledApplication.VersionName;

        public string VersionNumber => _controlledApplication.VersionNumber;

        public void RegisterFailuresProcessor(RevitCommon.IFailuresProcessor processor)
        {
            // Registered on Revit's Application type itself rather than on the wrapped instance,
            // so it applies to the whole application.
            Autodesk.Revit.ApplicationServices.Application.RegisterFailuresProcessor(new FailProc(processor));
        }

        /// <summary>
        /// Adapter that lets a common IFailuresProcessor receive Revit's failure callbacks as
        /// wrapped accessors and documents.
        /// </summary>
        private class FailProc : Autodesk.Revit.DB.IFailuresProcessor
        {
            private readonly RevitCommon.IFailuresProcessor _clientFP = null;

            internal FailProc(RevitCommon.IFailuresProcessor clientFp)
            {
                _clientFP = clientFp;
            }
            public FailureProcessingResult ProcessFailures(FailuresAccessor data)
            {
                var fa = new FailuresAccessorWrapper(data);
                // The client's result is cast by numeric value, so the common enum must keep
                // Revit's FailureProcessingResult values.
                return (Autodesk.Revit.DB.FailureProcessingResult)(_clientFP.ProcessFailures(fa));
            }

            public void Dismiss(Document doc) => _clientFP.Dismiss(new DocumentWrapper(doc));
        }
    }
}
