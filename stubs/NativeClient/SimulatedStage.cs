// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: a stage of the simulated device.
using System;
using System.Linq;

namespace RemoteOperation.Client
{
    /// <summary>
    /// A stage with one or more axes [um]. It moves only once initialized; a move past the stroke
    /// is refused and leaves the stage in error until it is recovered.
    /// </summary>
    internal sealed class SimulatedStage
    {
        private readonly double _stroke;
        private bool _initialized;
        private bool _error;

        internal SimulatedStage(int axes, double stroke)
        {
            _stroke = stroke;
            Position = new double[axes];
        }

        internal double[] Position { get; private set; }

        internal bool Initialized => _initialized;

        /// <summary>
        /// Initializes the stage; it ends at the origin.
        /// </summary>
        internal int Initialize()
        {
            _initialized = true;
            _error = false;
            Position = new double[Position.Length];
            return SimulatedDevice.Ok;
        }

        internal int Recover()
        {
            if (!_initialized)
                return SimulatedDevice.Unavailable;
            _error = false;
            return SimulatedDevice.Ok;
        }

        internal int Move(params double[] target)
        {
            if (!_initialized || _error)
                return SimulatedDevice.Unavailable;
            if (target.Any(v => !(Math.Abs(v) <= _stroke)))
            {
                _error = true;
                return SimulatedDevice.TouchLimit;
            }
            Position = target;
            return SimulatedDevice.Ok;
        }

        internal int MoveOrigin() => Move(new double[Position.Length]);
    }
}
