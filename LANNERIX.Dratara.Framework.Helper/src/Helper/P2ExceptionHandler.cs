using System;
using System.Diagnostics;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// Logs an exception with the place it was caught and lets the caller go on.
    /// </summary>
    public static class P2ExceptionHandler
    {
        public static void LogException(this Exception ex, string source)
        {
            Trace.TraceError("{0}: {1}", source, ex);
        }

        public static void LogException(Exception ex, object source)
        {
            LogException(ex, source == null ? "" : source.GetType().Name);
        }
    }
}
