// Stand-in for Enterprise Library's ExceptionPolicy (not served): the policy writes the exception
// to the trace log and never asks the caller to rethrow.
using System;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            Trace.TraceError("{0}: {1}", policyName, exceptionToHandle);
            return false;
        }
    }
}
