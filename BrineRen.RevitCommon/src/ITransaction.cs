/*
 * Declares a disposable transaction with Start, Commit and RollBack. Failure-handling options can
 * either be set on it or be passed straight to the Commit overload.
 */
using System;

namespace BrineRen.RevitCommon
{
    public interface ITransaction : IDisposable
    {
        #region Members

        void Start();
        void Commit();
        void RollBack();

        IFailureHandlingOptions GetFailureHandlingOptions();
        void SetFailureHandlingOptions(IFailureHandlingOptions fho);
        void Commit(IFailureHandlingOptions failureOptions);

        bool HasStarted();

        #endregion
    }
}
