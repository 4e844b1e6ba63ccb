/*
 * Forwards image display control requests to one IRemoteOperationControlModel given at
 * construction and returns the service's VK_Result. These requests are view type and live image
 * size queries, snapshot saves, live source switches, and overlay changes. Arguments go through
 * unchanged, and thrown exceptions become codes instead of propagating. Out parameters get fixed
 * values on failure: ViewType.Live or Size.Empty. The service reference is the only state, so no
 * call depends on an earlier one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// 画像表示コントロールを操作するためのメソッドを提供するクラス
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "初期化順序のため")]
    public class ImageViewControl : IImageViewControl
    {
        #region フィールド
        /// <summary>サービス。</summary>
        private readonly IRemoteOperationControlModel _service;
        #endregion

        #region コンストラクタ
        /// <summary>コンストラクタ。</summary>
        /// <param name="service">サービス</param>
        public ImageViewControl(IRemoteOperationControlModel service)
        {
            // The class only reads this reference afterwards and never replaces or disposes it, so
            // one service instance can back several wrapper objects.
            _service = service;
        }
        #endregion

        /// <summary>
        /// 画像表示コントロールの表示タイプを取得する。
        /// </summary>
        /// <param name="value">画像表示コントロールの表示タイプ</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetViewType(out Communication.Parameters.ViewType value)
        {
            // Every wrapper in this class maps CommunicationException to CommunicationFailed,
            // TimeoutException to Timeout, and any other exception to Fail.
            try
            {
                return _service.GetViewType(out value);
            }
            catch (CommunicationException)
            {
                // ViewType.Live is written on every failure path but is also an ordinary reply, so
                // callers must check the returned code before trusting value.
                value = Communication.Parameters.ViewType.Live;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = Communication.Parameters.ViewType.Live;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = Communication.Parameters.ViewType.Live;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 画像表示コントロールのスナップショットを保存する。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result SaveSnapshot(string fileName)
        {
            try
            {
                // fileName is passed unchanged, and path validity and overwrite handling are left
                // to the service.
                return _service.SaveSnapshot(fileName);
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
        /// 画像表示コントロールのスナップショットを画像ファイルで保存する。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result SaveSnapshotAsImage(string fileName)
        {
            try
            {
                // This calls a different service member from SaveSnapshot. The two methods differ
                // only in which member receives the same fileName.
                return _service.SaveSnapshotAsImage(fileName);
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
        /// 画像表示コントロールのライブ画像を、通常カメラに切り替える。
        /// </summary>
        /// <returns>
        /// VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result StartCameraLive()
        {
            try
            {
                // The class keeps no record of which live source is active. Each switch is a
                // one-off request whose only output is a status code.
                return _service.StartCameraLive();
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
        /// 画像表示コントロールのライブ画像を、レーザーカメラに切り替える。
        /// </summary>
        /// <returns>
        /// VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result StartLaserLive()
        {
            try
            {
                // This is the laser counterpart of StartCameraLive and calls its own service
                // member.
                return _service.StartLaserLive();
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
        /// 画像表示コントロールのオーバーレイを適用する。
        /// </summary>
        /// <param name="overlayBitmap">オーバーレイを表すビットマップ</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result SetOverlay(Bitmap overlayBitmap)
        {
            try
            {
                // The Bitmap reference is handed to the service. This method does not dispose it,
                // so the caller keeps responsibility for it.
                return _service.SetOverlay(overlayBitmap);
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
        /// ライブ画像のサイズを取得する。
        /// </summary>
        /// <param name="size">ライブ画像のサイズ</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetCurrentLiveImageSize(out Size size)
        {
            try
            {
                // On a normal return, size holds whatever the service set, even when the code is
                // not Success.
                return _service.GetCurrentLiveImageSize(out size);
            }
            catch (CommunicationException)
            {
                // Size.Empty is 0 by 0 and is written on every failure path, so a zero size can
                // also mean the query failed.
                size = Size.Empty;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                size = Size.Empty;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                size = Size.Empty;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// オーバーレイをクリアする
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ClearOverlay()
        {
            try
            {
                // Clearing calls its own service member and takes no bitmap; it does not go
                // through SetOverlay.
                return _service.ClearOverlay();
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
    }
}
