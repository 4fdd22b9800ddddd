/*
 * Wraps Revit FailureHandlingOptions behind IFailureHandlingOptions. Getters forward directly to
 * Revit. Each setter calls Revit's setter and wraps the options object it returns, so setter calls
 * can be chained. The preprocessor setter accepts either an object that itself implements Revit's
 * preprocessor interface or a FailuresPreprocessorWrapper.
 */
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FailureHandlingOptionsWrapper : IFailureHandlingOptions
    {
        private FailureHandlingOptions _failureHandlingOptions;

        public FailureHandlingOptionsWrapper(FailureHandlingOptions failureHandlingOptions)
        {
            _failureHandlingOptions = failureHandlingOptions;
        }

        public FailureHandlingOptions WrappedValue => _failureHandlingOptions;

        public bool GetClearAfterRollback()
        {
            return _failureHandlingOptions.GetClearAfterRollback();
        }

        public bool GetDelayedMiniWarnings()
        {
            return _failureHandlingOptions.GetDelayedMiniWarnings();
        }

        public RevitCommon.IFailuresPreprocessor GetFailuresPreprocessor()
        {
            // Wraps whatever Revit returns, so a wrapper is produced even when no preprocessor is
            // set.
            return new FailuresPreprocessorWrapper(_failureHandlingOptions.GetFailuresPreprocessor());
        }

        public bool GetForcedModalHandling()
        {
            return _failureHandlingOptions.GetForcedModalHandling();
        }

        public IFailureHandlingOptions SetClearAfterRollback(bool bFlag)
        {
            // Returns a new wrapper around the object Revit returns rather than this instance; the
            // other setters behave the same way.
            return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetClearAfterRollback(bFlag));
        }

        public IFailureHandlingOptions SetDelayedMiniWarnings(bool bFlag)
        {
            return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetDelayedMiniWarnings(bFlag));
        }

        /// <summary>
        /// First tries fh directly as a Revit IFailuresPreprocessor, so one class implementing both
        /// interfaces is handed to Revit as is. Otherwise fh must be a FailuresPreprocessorWrapper,
        /// and its wrapped preprocessor is used.
        /// </summary>
        public IFailureHandlingOptions SetFailuresPreprocessor(RevitCommon.IFailuresPreprocessor fh)
        {
            try
            {
                Autodesk.Revit.DB.IFailuresPreprocessor iFailuresPreprocessor = fh as Autodesk.Revit.DB.IFailuresPreprocessor;

                if (iFailuresPreprocessor != null)
                {
                    return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetFailuresPreprocessor(iFailuresPreprocessor));
                }

                return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetFailuresPreprocessor(((FailuresPreprocessorWrapper)fh).WrappedValue));
                
            }
            catch (Exception)
            {
                // Any exception from the first attempt falls back to the wrapper path. If fh is
                // not a FailuresPreprocessorWrapper, this cast throws out of the method.
                return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetFailuresPreprocessor(((FailuresPreprocessorWrapper)fh).WrappedValue));
            }
            
        }

        public IFailureHandlingOptions SetForcedModalHandling(bool bFlag)
        {
            return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetForcedModalHandling(bFlag));
        }

        public bool IsValidObject => _failureHandlingOptions.IsValidObject;
    }
}
