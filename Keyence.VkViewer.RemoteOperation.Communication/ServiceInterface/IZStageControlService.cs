/*
 * Moves the Z stage by a relative distance or to an absolute position, both in nanometres, sends
 * it to origin, and reads its position.
 */
namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    public interface IZStageControlService
    {
        /// <summary>
        /// レンズとステージの相対距離を指定した分だけ移動させます。
        /// </summary>
        /// <param name="distance">レンズとステージの距離をナノメートルで指定。絶対値が大きいほど、ステージは上昇する。</param>
        void MoveZStageRelative(int distance);

        /// <summary>
        /// レンズとステージの距離を絶対で指定した距離に調整します。
        /// </summary>
        /// <param name="position">フォーカス調整後のステージ位置をナノメートル単位であらわす値。大きいほどステージは上昇する。</param>
        void MoveZStageAbsolute(int position);

        void MoveZStageToOrigin();
        /// <summary>
        /// Returns the same int type that MoveZStageAbsolute takes, so a position read here can be
        /// passed back to it.
        /// </summary>
        int GetZStagePosition();
    }
}
