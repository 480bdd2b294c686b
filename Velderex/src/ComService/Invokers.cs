/*
 * Delegate types for callbacks: parameterless actions, an exception handler, and a string error
 * handler.
 */
using System;

namespace Velderex.ComService
{
    public delegate void TryInvoker();

    public delegate void CatchInvoker(Exception ex);

    public delegate void FinallyInvoker();

    public delegate void DoInvoker();

    public delegate void DFErrorDelegate(string message);
}
