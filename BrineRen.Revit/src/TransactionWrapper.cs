/*
 * Adapts a Revit Transaction to ITransaction by forwarding start, commit, rollback and
 * failure-option calls to it. The wrapper keeps no state of its own, so the Revit transaction's
 * own call-order rules apply unchanged, and HasStarted reports the current state.
 */
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class TransactionWrapper : ITransaction, IDisposable
    {
        private Transaction _transaction;
        public TransactionWrapper(Transaction transaction)
        {
            // Rejects null here, so every later member can use the field without a check.
            if (transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction));
            }
            _transaction = transaction;
        }

        public void Start()
        {
            _transaction.Start();
        }

        public void RollBack()
        {
            _transaction.RollBack();
        }

        public void Commit()
        {
            _transaction.Commit();
        }

        public IFailureHandlingOptions GetFailureHandlingOptions()
        {
            return new FailureHandlingOptionsWrapper(_transaction.GetFailureHandlingOptions());
        }

        public void SetFailureHandlingOptions(IFailureHandlingOptions fho)
        {
            // Only a FailureHandlingOptionsWrapper is accepted here and in the Commit overload,
            // and any other implementation throws InvalidCastException.
            _transaction.SetFailureHandlingOptions(((FailureHandlingOptionsWrapper)fho).WrappedValue);
        }

        public void Dispose()
        {
            // Disposes the wrapped transaction, so the wrapper owns it.
            _transaction.Dispose();
        }

        public void Commit(IFailureHandlingOptions failureOptions)
        {
            _transaction.Commit(((FailureHandlingOptionsWrapper)failureOptions).WrappedValue);
        }

        public bool HasStarted()
        {
            return _transaction.HasStarted();
        }
    }
}
