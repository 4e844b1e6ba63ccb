/*
 * Groups lens control around the objective revolver: read or move to a RevolverLocation, get
 * LensInformationProxy for the current lens or for any given location, and check whether the
 * spectrometry adaptor or a lens's ring illumination module is attached.
 */
namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

    public interface ILensControlService
    {
        RevolverLocation GetRevolverPosition();
        /// <summary>
        /// The parameter is named revolverIndex but has type RevolverLocation, the type
        /// GetRevolverPosition returns.
        /// </summary>
        void MoveRevolverPosition(RevolverLocation revolverIndex);
        LensInformationProxy GetCurrentLensInformation();
        LensInformationProxy GetLensInformation(RevolverLocation revolver);

        /// <summary>
        /// 分光膜厚計モジュールが装着されているかどうかを返します
        /// </summary>
        /// <returns>装着されていたら true。装着されてなければ false</returns>
        bool GetSpectrometryAdaptorConnected();

        /// <summary>
        /// 指定したレボルバー位置の対物レンズにリング照射モジュールが装着されているかどうかを返します
        /// </summary>
        /// <param name="revolver">レボルバー位置</param>
        /// <returns>装着されていたら true。装着されてなければ false</returns>
        bool IsRingIlluminationAttached(RevolverLocation revolver);
    }
}
