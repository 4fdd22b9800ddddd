/*
 * Adapts a Revit ControlledApplication to the shared IControlledApplication interface. Version
 * strings are read straight through, and three Revit events are re-exposed with plain EventArgs
 * handlers. Two toggle methods attach or detach private FailuresProcessing handlers that delete
 * warnings during failure processing. Every member forwards to the application given to the
 * constructor. Each call with true adds one more subscription of the same handler, so two true
 * calls make it run twice per event until two false calls remove both.
 */
using Autodesk.Revit.DB.Events;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.Revit
{
    public class ControlledApplicationWrapper : BrineRen.RevitCommon.IControlledApplication
    {
        /// <summary>
        /// Assigned only in the constructor and never null-checked; every member below dereferences
        /// it.
        /// </summary>
        private Autodesk.Revit.ApplicationServices.ControlledApplication _controlledApplication;

        public ControlledApplicationWrapper(Autodesk.Revit.ApplicationServices.ControlledApplication controlledApplication)
        {
            _controlledApplication = controlledApplication;
        }

        /// <summary>
        /// Returns the same instance passed to the constructor, for Revit APIs the interface does
        /// not cover.
        /// </summary>
        public Autodesk.Revit.ApplicationServices.ControlledApplication WrappedValue
        {
            get
            {
                return _controlledApplication;
            }
        }

        /// <summary>
        /// True subscribes the cannot-copy-duplicates filter and false unsubscribes it;
        /// unsubscribing a handler that was never added does nothing.
        /// </summary>
        public void IgnoreCannotCopyDuplicates(bool active)
        {
            // hook into or release from the Failures Processing Event
            if (active)
            {
                _controlledApplication.FailuresProcessing += ignoreCannotCopyDuplicates;
            }
            else
            {
                _controlledApplication.FailuresProcessing -= ignoreCannotCopyDuplicates;
            }
        }

        private void ignoreCannotCopyDuplicates(object sender, FailuresProcessingEventArgs e)
        {
            Autodesk.Revit.DB.FailuresAccessor failuresAccessor = e.GetFailuresAccessor();
            // Only warning-severity messages are fetched, so errors are never touched by this
            // handler.
            IList<Autodesk.Revit.DB.FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages(Autodesk.Revit.DB.FailureSeverity.Warning);

            if (failureMessages.Count > 0)
            {
                //Delete Warnings
                foreach (Autodesk.Revit.DB.FailureMessageAccessor failureMessageAccessor in failureMessages)
                {
                    Autodesk.Revit.DB.FailureDefinitionId failureDefinitionId = failureMessageAccessor.GetFailureDefinitionId();
                    // Matches on the failure definition id rather than on message text, so it does
                    // not depend on the display language.
                    if (Autodesk.Revit.DB.BuiltInFailures.CopyPasteFailures.CannotCopyDuplicates== failureDefinitionId)
                    {
                        failuresAccessor.DeleteWarning(failureMessageAccessor);
                    }
                }
                e.SetProcessingResult(Autodesk.Revit.DB.FailureProcessingResult.ProceedWithRollBack);
            }
            e.SetProcessingResult(Autodesk.Revit.DB.FailureProcessingResult.Continue);
        }

        [ObsoleteAttribute("FailuresProcessing event has been shimmed as of Brariria release 3.1.0", false)]
        public void IgnoreWarnings(bool active)
        {
            if (active)
            {
                _controlledApplication.FailuresProcessing += ignoreWarnings;
            }
            else
            {
                _controlledApplication.FailuresProcessing -= ignoreWarnings;
            }
        }

        /// <summary>
        /// Example: with three warnings, one starting "Can't make type", that one is kept, two are
        /// deleted and the result is ProceedWithRollBack; with no such warning it is
        /// ProceedWithCommit; with no warnings it is Continue.
        /// </summary>
        private void ignoreWarnings(object sender, FailuresProcessingEventArgs e)
        {
            // Inside event handler, get all warnings
            bool HasException = false;
            Autodesk.Revit.DB.FailuresAccessor failuresAccessor = e.GetFailuresAccessor();
            IList<Autodesk.Revit.DB.FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages(
            Autodesk.Revit.DB.FailureSeverity.Warning);
            if (failureMessages.Count > 0)
            {
                //Delete Warnings
                foreach (Autodesk.Revit.DB.FailureMessageAccessor failureMessageAccessor in failureMessages)
                {
                    // StartsWith(string) is a case-sensitive, culture-sensitive prefix test on the
                    // display text, so reworded or localized text does not match and that warning
                    // is deleted.
                    if (failureMessageAccessor.GetDescriptionText().StartsWith("Can't make type"))
                    {
                        HasException = true;
                        // Skipping DeleteWarning leaves the flagged warning in the accessor.
                        continue;
                    }
                    failuresAccessor.DeleteWarning(failureMessageAccessor);
                }

                // If any kept "Can't make type" warning is present, the result is
                // ProceedWithRollBack; otherwise it is ProceedWithCommit.
                e.SetProcessingResult(HasException ? Autodesk.Revit.DB.FailureProcessingResult.ProceedWithRollBack : Autodesk.Revit.DB.FailureProcessingResult.ProceedWithCommit);
            }
            else
            {
                e.SetProcessingResult(Autodesk.Revit.DB.FailureProcessingResult.Continue);
            }
        }

        /// <summary>
        /// value.Invoke is bound into a typed Revit delegate, which compiles because the Revit args
        /// type is an EventArgs. Removal builds a new delegate over the same handler, and delegates
        /// with the same target and method compare equal, so unsubscribing with the same handler
        /// instance removes it.
        /// </summary>
        public event EventHandler<EventArgs> DocumentOpened
        {
            add { _controlledApplication.DocumentOpened += new EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs>(value.Invoke); }
            remove { _controlledApplication.DocumentOpened -= new EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs>(value.Invoke); }
        }

        /// <summary>
        /// Subscribers receive Revit's FailuresProcessingEventArgs typed as EventArgs and must cast
        /// it back to reach the failures accessor.
        /// </summary>
        public event EventHandler<EventArgs> FailuresProcessing
        {
            add { _controlledApplication.FailuresProcessing += new EventHandler<Autodesk.Revit.DB.Events.FailuresProcessingEventArgs>(value.Invoke); }
            remove { _controlledApplication.FailuresProcessing -= new EventHandler<Autodesk.Revit.DB.Events.FailuresProcessingEventArgs>(value.Invoke); }
        }

        /// <summary>
        /// Handlers get ProgressChangedEventArgs typed as EventArgs; pass those args to
        /// ProgressChangedCancel to stop the operation.
        /// </summary>
        public event EventHandler<EventArgs> ProgressChanged
        {
            add { _controlledApplication.ProgressChanged += new EventHandler<Autodesk.Revit.DB.Events.ProgressChangedEventArgs>(value.Invoke); }
            remove { _controlledApplication.ProgressChanged -= new EventHandler<Autodesk.Revit.DB.Events.ProgressChangedEventArgs>(value.Invoke); }
        }

        /// <summary>
        /// Cancels only when the args are Revit's ProgressChangedEventArgs; any other args, null
        /// included, are ignored without error.
        /// </summary>
        public void ProgressChangedCancel(EventArgs args)
        {
            Autodesk.Revit.DB.Events.ProgressChangedEventArgs prog;
            if ((prog = args as Autodesk.Revit.DB.Events.ProgressChangedEventArgs) != null)
            {
                prog.Cancel();
                
            }
        }

        /// <summary>
        /// The three version properties read the Revit values on every call rather than caching
        /// them.
        /// </summary>
        public string VersionBuild
        {
            get
            {
                return _controlledApplication.VersionBuild;
            }
        }

        public string VersionName
        {
            get
            {
                return _controlledApplication.VersionName;
            }
	    }
		
        public string VersionNumber
        {
            get
            {
                return _controlledApplication.VersionNumber;
            }
        }
    }
}
