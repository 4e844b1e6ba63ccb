/*
 * Wraps objective lens and revolver operations as calls on one IRemoteOperationControlModel:
 * position queries and moves, lens specification lookups, and accessory checks. Each method
 * returns the service's VK_Result. CommunicationException, TimeoutException and any other
 * exception become CommunicationFailed, Timeout and Fail. Lens specifications arrive as
 * LensInformationProxy and are converted to the client LensInformation through
 * LensInformationConverter before being handed out. On failure, out values become
 * RevolverLocation.Unknown, null or false depending on their type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// レンズに関する処理を行うためのメソッドを提供するクラス
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "初期化順序のため")]
    public class Lens : ILens
    {
        #region フィールド
        /// <summary>サービス。</summary>
        private readonly IRemoteOperationControlModel _service;
        #endregion

        #region コンストラクタ
        /// <summary>コンストラクタ。</summary>
        /// <param name="service">サービス</param>
        public Lens(IRemoteOperationControlModel service)
        {
            // The class caches no lens data, so each query goes to the service again.
            _service = service;
        }
        #endregion

        /// <summary>
        /// レボルバーの現在位置を取得する。
        /// </summary>
        /// <param name="value">レボルバーの現在位置</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetRevolverPosition(out Communication.Parameters.RevolverLocation value)
        {
            try
            {
                // The RevolverLocation comes straight from the service on a normal return.
                return _service.GetRevolverPosition(out value);
            }
            catch (CommunicationException)
            {
                // Unknown is written on every failure path. Because Unknown is also a value of the
                // same enum the service returns, the returned code is what shows whether the query
                // failed.
                value = Communication.Parameters.RevolverLocation.Unknown;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = Communication.Parameters.RevolverLocation.Unknown;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = Communication.Parameters.RevolverLocation.Unknown;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 現在使用している対物レンズの諸元を取得する。
        /// </summary>
        /// <param name="value">対物レンズの情報</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetCurrentLensInformation(out LensInformation value)
        {
            try
            {
                // The reply is received into a local proxy variable because the out parameter has
                // a different type. The converted value is assigned afterwards.
                Communication.Parameters.LensInformationProxy val;
                VK_Result result = _service.GetCurrentLensInformation(out val);
                // A null proxy produces a null value, while the service's result is still returned
                // as sent, so value can be null even on Success. If ToClient throws, the general
                // catch sets value to null and returns Fail.
                value = val != null ? LensInformationConverter.ToClient(val) : null;
                return result;
            }
            catch (CommunicationException)
            {
                // An exception thrown before the assignment above leaves value unassigned, so each
                // catch writes null to satisfy the out rule.
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 指定のレボルバー位置の対物レンズの諸元を取得する。
        /// </summary>
        /// <param name="revolver">対物レンズのレボルバー位置</param>
        /// <param name="value">対物レンズの情報</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetLensInformation(Communication.Parameters.RevolverLocation revolver, out LensInformation value)
        {
            try
            {
                Communication.Parameters.LensInformationProxy val;
                // revolver is passed unchanged, including Unknown, and the service decides how any
                // position value is answered.
                VK_Result result = _service.GetLensInformation(revolver, out val);
                // This follows the same conversion path as GetCurrentLensInformation: a null proxy
                // gives null, and a conversion failure gives Fail.
                value = val != null ? LensInformationConverter.ToClient(val) : null;
                return result;
            }
            catch (CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// レボルバーを指定位置に移動する。
        /// </summary>
        /// <param name="revolverIndex">レボルバー位置</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result MoveRevolverPosition(Communication.Parameters.RevolverLocation revolverIndex)
        {
            try
            {
                // Only the code for the move request is returned. The position is not read back,
                // so GetRevolverPosition is the member that confirms where the revolver ended up.
                return _service.MoveRevolverPosition(revolverIndex);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 分光アダプタが繋がっているかどうか
        /// </summary>
        /// <param name="isSpectrometryAdaptorConnected">分光アダプタが繋がっているかどうかが格納される</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetSpectrometryAdaptorConnected(out bool isSpectrometryAdaptorConnected)
        {
            try
            {
                // The flag comes from the service. Because false is also written on failure, false
                // alone does not mean that no adaptor is present.
                return _service.GetSpectrometryAdaptorConnected(out isSpectrometryAdaptorConnected);
            }
            catch (CommunicationException)
            {
                isSpectrometryAdaptorConnected = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                isSpectrometryAdaptorConnected = false;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                isSpectrometryAdaptorConnected = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// リングイルミネーションが取りつけられているかどうか
        /// </summary>
        /// <param name="revolver">対物レンズのレボルバー位置</param>
        /// <param name="isRingIlluminationAttached">リングイルミネーションが取りつけられているかどうかが格納される</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result IsRingIlluminationAttached(Communication.Parameters.RevolverLocation revolver, out bool isRingIlluminationAttached)
        {
            try
            {
                // Unlike the adaptor query, this check is per revolver position, and revolver is
                // forwarded unchanged.
                return _service.IsRingIlluminationAttached(revolver, out isRingIlluminationAttached);
            }
            catch (CommunicationException)
            {
                isRingIlluminationAttached = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                isRingIlluminationAttached = false;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                isRingIlluminationAttached = false;
                return VK_Result.Fail;
            }
        }
    }
}
