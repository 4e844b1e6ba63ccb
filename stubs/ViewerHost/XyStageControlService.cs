// Stand-in for the host viewer program and its microscope: the motorised XY stage.
using System;
using System.Threading;
using System.Threading.Tasks;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.Range;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// A 100 mm x 100 mm stage that starts under the specimen's centre. It moves in 1 ms ticks from
    /// the start speed, speeding up by the rate up to the maximum speed (mm/s, mm/s², so 1 mm/s is
    /// 1 µm per tick). Without a fitted stage every call but GetXyStageExists fails.
    /// </summary>
    public class XyStageControlService : IXyStageControlService
    {
        private readonly bool _exists;
        private readonly XyStageStrokeProxy _stroke = new XyStageStrokeProxy() { X = 100000.0, Y = 100000.0 };
        private XyStageSpeedProxy _speed = new XyStageSpeedProxy() { Start = 1.0, Max = 20.0, Rate = 200.0 };
        private bool _correctionEnabled = true;
        private double _x = Specimen.CenterX;
        private double _y = Specimen.CenterY;
        private Task _move = Task.FromResult(0);
        private CancellationTokenSource _stop = new CancellationTokenSource();

        public XyStageControlService(bool exists)
        {
            _exists = exists;
        }

        internal double X
        {
            get { return _x; }
        }

        internal double Y
        {
            get { return _y; }
        }

        private void CheckExists()
        {
            if (!_exists)
            {
                throw new XyStageNotExistsException();
            }
        }

        public bool GetXyStageExists()
        {
            return _exists;
        }

        public XyStagePositionProxy GetXyStagePosition()
        {
            CheckExists();
            return new XyStagePositionProxy() { X = _x, Y = _y };
        }

        /// <summary>
        /// Returns when the stage has arrived.
        /// </summary>
        public void MoveXyStagePosition(XyStagePositionProxy xyStagePositionProxy)
        {
            CheckExists();
            if (xyStagePositionProxy == null)
            {
                throw new InvalidParameterException();
            }
            StartMove(xyStagePositionProxy.X, xyStagePositionProxy.Y).Wait();
        }

        public bool GetXyStageIsMoving()
        {
            CheckExists();
            return !_move.IsCompleted;
        }

        public void StopXyStage()
        {
            CheckExists();
            _stop.Cancel();
            _move.Wait();
        }

        /// <summary>
        /// Starts the move to the origin and returns at once; GetXyStageIsMoving follows it.
        /// </summary>
        public void MoveXyStageToOrigin()
        {
            CheckExists();
            StartMove(0.0, 0.0);
        }

        public XyStageStrokeProxy GetXyStageStroke()
        {
            CheckExists();
            return new XyStageStrokeProxy() { X = _stroke.X, Y = _stroke.Y };
        }

        public XyStageSpeedProxy GetXyStageSpeed()
        {
            CheckExists();
            return new XyStageSpeedProxy() { Start = _speed.Start, Max = _speed.Max, Rate = _speed.Rate };
        }

        public void SetXyStageSpeed(XyStageSpeedProxy xyStageSpeedProxy)
        {
            CheckExists();
            if (xyStageSpeedProxy == null
                || !InRange(xyStageSpeedProxy.Start, XyStageSpeedRange.Min, xyStageSpeedProxy.Max)
                || !InRange(xyStageSpeedProxy.Max, XyStageSpeedRange.Min, XyStageSpeedRange.Max)
                || !InRange(xyStageSpeedProxy.Rate, XyStageSpeedRateRange.Min, XyStageSpeedRateRange.Max))
            {
                throw new InvalidParameterException();
            }
            _speed = new XyStageSpeedProxy() { Start = xyStageSpeedProxy.Start, Max = xyStageSpeedProxy.Max, Rate = xyStageSpeedProxy.Rate };
        }

        private static bool InRange(double value, double min, double max)
        {
            return value >= min && value <= max;
        }

        /// <summary>
        /// Micrometres per motor pulse.
        /// </summary>
        public double GetLengthPerPulse()
        {
            CheckExists();
            return 0.05;
        }

        public void SetXyStageCorrectionEnabled(bool enabled)
        {
            CheckExists();
            _correctionEnabled = enabled;
        }

        public bool GetXyStageCorrectionEnabled()
        {
            CheckExists();
            return _correctionEnabled;
        }

        /// <summary>
        /// Stops a move still running, then drives to the target on a background task. A target off
        /// the stroke touches the limit.
        /// </summary>
        private Task StartMove(double x, double y)
        {
            if (!InRange(x, 0.0, _stroke.X) || !InRange(y, 0.0, _stroke.Y))
            {
                throw new TouchLimitException();
            }
            _stop.Cancel();
            _move.Wait();
            _stop = new CancellationTokenSource();
            var token = _stop.Token;
            var speed = _speed;
            _move = Task.Run(() =>
            {
                var velocity = speed.Start;
                while (!token.IsCancellationRequested)
                {
                    var distance = Math.Sqrt((x - _x) * (x - _x) + (y - _y) * (y - _y));
                    if (distance <= velocity)
                    {
                        _x = x;
                        _y = y;
                        return;
                    }
                    _x += (x - _x) * velocity / distance;
                    _y += (y - _y) * velocity / distance;
                    velocity = Math.Min(speed.Max, velocity + speed.Rate / 1000.0);
                    Thread.Sleep(1);
                }
            });
            return _move;
        }
    }
}
