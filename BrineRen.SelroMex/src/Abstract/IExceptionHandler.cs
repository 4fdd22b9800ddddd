/*
 * Logs exceptions with optional tags and extra data, while ShouldSendErrors and PersistentData
 * expose sending state and shared context.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Abstract
{
    public interface IExceptionHandler
    {
        bool ShouldSendErrors { get; }

        Dictionary<string, object> PersistentData { get; set; }
        void LogException(Exception exception, IList<string> tags = null, IDictionary data = null);
    }
}
