// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: an asynchronous operation of the simulated device.
using System;

namespace RemoteOperation.Client
{
    /// <summary>
    /// An asynchronous operation. It advances one step each time its progress is read and does
    /// its work on the last step; the work's InvalidOperationException fails it.
    /// </summary>
    internal sealed class SimulatedOperation
    {
        #region progress (numbered as RemoteOperation.Clr.Progress)

        internal const int NotRunning = 0;
        internal const int Running = 1;
        internal const int Completed = 2;
        internal const int Failed = 3;

        #endregion

        private readonly Func<SimulatedDevice, string> _work;
        private int _steps = 2;

        internal SimulatedOperation(Func<SimulatedDevice, string> work)
        {
            _work = work;
        }

        internal int Progress { get; private set; } = Running;

        /// <summary>
        /// Result data as a JSON table, once completed.
        /// </summary>
        internal string Data { get; private set; }

        internal string Error { get; private set; }

        internal void Step(SimulatedDevice device)
        {
            if (Progress != Running || --_steps > 0)
                return;
            try
            {
                Data = _work(device);
                Progress = Completed;
            }
            catch (InvalidOperationException ex)
            {
                Fail(ex.Message);
            }
        }

        internal void Fail(string error)
        {
            Error = error;
            Progress = Failed;
        }
    }
}
