// Stand-in for the host viewer program and its microscope: the Z drive between lens and stage.
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Range;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// Z position in nanometres within ZStageAbsoluteRange; it starts where the specimen's centre is
    /// in focus. A move beyond the range touches the limit and leaves the position as it was.
    /// </summary>
    public class ZStageControlService : IZStageControlService
    {
        private int _position = Specimen.CenterHeight;

        internal int Position
        {
            get { return _position; }
            set { MoveZStageAbsolute(value); }
        }

        public void MoveZStageRelative(int distance)
        {
            var target = (long)_position + distance;
            if (target > int.MaxValue)
            {
                throw new TouchLimitException();
            }
            MoveZStageAbsolute((int)target);
        }

        public void MoveZStageAbsolute(int position)
        {
            if (position < ZStageAbsoluteRange.Min || position > ZStageAbsoluteRange.Max)
            {
                throw new TouchLimitException();
            }
            _position = position;
        }

        public void MoveZStageToOrigin()
        {
            _position = ZStageAbsoluteRange.Min;
        }

        public int GetZStagePosition()
        {
            return _position;
        }
    }
}
