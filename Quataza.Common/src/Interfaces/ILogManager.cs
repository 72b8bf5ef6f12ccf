/*
 * Logging contract with separate entry points for business-layer and UI exceptions (the UI one
 * also takes a user description) and a generic Log that returns a string.
 */
using System;
using Quataza.Common.Log;

namespace Quataza.Common.Interfaces
{
    public interface ILogManager
    {
        void LogBLLException(Exception e);
        void LogUIException(Exception e, string userDescription);
        string Log(LogObjectBase logObject);
    }
}
