/*
 * Adapts a measured-data control service to a result-code interface: every public method forwards
 * to one matching service call, hands that call to ExceptionToVkResultWrapper.Execute as a lambda,
 * and returns the VK_Result the wrapper reports. Getter methods copy the wrapper's Value into
 * their out parameter before returning Result, so data and status travel back together and callers
 * should test the status before trusting the data. Setter and save methods use the Execute form
 * that yields a VK_Result directly. The only shared state is the injected service, which every
 * call goes through; the class adds no checks, conversion or ordering of its own.
 */
namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    #region

    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    using Keyence.VkViewer.RemoteOperation.Communication.Interface;
    using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
    using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

    #endregion

    /// <summary>
    /// 計測済みデータ関連のモデルのクラスです。
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1601:PartialElementsMustBeDocumented", Justification = "Reviewed. Suppression is OK here."), SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed. Suppression is OK here.")]
    internal class MeasuredDataModel
    {
        /// <summary>
        /// 計測済みデータ制御サービスです。
        /// </summary>
        private readonly IMeasuredDataControlService _measuredDataControlService;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredDataModel"/> class.
        /// </summary>
        /// <param name="measuredDataControlService">
        /// 計測済みデータ制御サービスです。
        /// </param>
        public MeasuredDataModel(IMeasuredDataControlService measuredDataControlService)
        {
            // The reference is stored as given with no null check, so a missing service would not
            // fail here but only later, inside the lambda of whichever method is called first.
            _measuredDataControlService = measuredDataControlService;
        }

        /// <summary>
        /// Undocumented getter following the same pattern as the rest: the service result becomes
        /// the out value and the wrapper's status becomes the return value.
        /// </summary>
        public VK_Result GetMeasurementResultParameter(out MeasurementParameterProxy value)
        {
            // The service call is placed in a lambda rather than made directly, so it runs under
            // Execute, which turns the call's outcome into the returned VK_Result.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetMeasurementResultParameter());
            // The out parameter must be assigned on every path, so it takes wrapper.Value whatever
            // the Result is; only the returned status says whether this value is meaningful.
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// Gives the dimensions as a System.Drawing.Size and takes no layer argument, unlike
        /// GetLightData and GetHeightData.
        /// </summary>
        public VK_Result GetDataSize(out Size value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetDataSize());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// レーザカラー画像を取得します。
        /// </summary>
        /// <param name="value">
        /// レーザカラー画像です。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetLaserColorBitmap(out Bitmap value)
        {
            // The Bitmap handed back is the object produced by the service call, passed on here
            // without being copied or changed.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetLaserColorBitmap());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// レーザ画像を取得します。
        /// </summary>
        /// <param name="value">
        /// レーザ画像です。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetLaserBitmap(out Bitmap value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetLaserBitmap());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 高さ画像を取得します
        /// </summary>
        /// <param name="value">
        /// 高さ画像です。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetHeightBitmap(out Bitmap value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetHeightBitmap());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// Undocumented image getter, identical in shape to GetLaserColorBitmap and differing only
        /// in which service method the lambda calls.
        /// </summary>
        public VK_Result GetColorBitmap(out Bitmap value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetColorBitmap());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// Undocumented image getter; the name matches the service method it forwards to.
        /// </summary>
        public VK_Result GetCDicBitmap(out Bitmap value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetCDicBitmap());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 可視光データを取得します。
        /// </summary>
        /// <param name="layer"> 取得する層</param>
        /// <param name="value">
        /// 可視光データです。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetLightData(int layer, out ushort[] value)
        {
            // layer is captured by the lambda and forwarded unchanged; no range check happens in
            // this model, so any int reaches the service. The result is a flat ushort array.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetLightData(layer));
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 高さデータを取得します。
        /// </summary>
        /// <param name="layer"> 取得する層</param>
        /// <param name="value">
        /// 高さデータです。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetHeightData(int layer, out int[] value)
        {
            // Height data comes back as int rather than ushort; layer is forwarded with no
            // validation, as in GetLightData.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetHeightData(layer));
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 膜厚計測モードにおける、可視光データのデータサイズを取得します
        /// </summary>
        /// <param name="value">
        /// データサイズを格納する変数 
        /// 横幅はWidthプロパティ、縦幅はHeightプロパティに格納されます
        /// </param>
        /// <returns> 処理実行結果です。</returns>
        public VK_Result GetThicknessLightDataSize(out Size value)
        {
            // Takes no layer argument, unlike the non-thickness data getters, and returns the size
            // through the same out-plus-status pattern.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetThicknessLightDataSize());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 膜厚計測モードにおける、可視光データを取得します。
        /// </summary>
        /// <param name="value">
        /// 可視光データです。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetThicknessLightData(out ushort[] value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetThicknessLightData());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 膜厚計測モードにおける、高さデータのデータサイズを取得します
        /// </summary>
        /// <param name="value">
        /// データサイズを格納する変数 
        /// 横幅はWidthプロパティ、縦幅はHeightプロパティに格納されます
        /// </param>
        /// <returns> 処理実行結果です。</returns>
        public VK_Result GetThicknessHeightDataSize(out Size value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetThicknessHeightDataSize());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 膜厚計測モードにおける、高さデータを取得します。
        /// </summary>
        /// <param name="value">
        /// 高さデータです。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetThicknessHeightData(out int[] value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetThicknessHeightData());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 高さの原点データを取得します。
        /// </summary>
        /// <param name="value">
        /// 高さの原点データ [nm]
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetZeroHeight(out int value)
        {
            // A single int rather than an array; the value is whatever the service returns, with
            // no unit conversion applied here.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetZeroHeight());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// Save methods have no out value, so the Execute overload returning VK_Result directly is
        /// used; fileName is forwarded without null or empty checks.
        /// </summary>
        public VK_Result SaveAsVk4(string fileName)
        {
            return ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.SaveAsVk4(fileName));
        }

        /// <summary>
        /// Differs from SaveAsVk4 only in the service method called, with the same unchecked
        /// forwarding of fileName.
        /// </summary>
        public VK_Result SaveAsVk6(string fileName)
        {
            return ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.SaveAsVk6(fileName));
        }

        /// <summary>
        /// Same shape as SaveAsVk4 and SaveAsVk6; the file name is passed straight through.
        /// </summary>
        public VK_Result SaveAsVk7(string fileName)
        {
            return ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.SaveAsVk7(fileName));
        }

        /// <summary>
        /// 2Dフォーカス合成画像を取得します。
        /// </summary>
        /// <param name="value">
        /// 計測後の2Dフォーカス合成画像。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result Get2DFocusSynthesisImage(out Bitmap value)
        {
            // Follows the getter pattern; the image comes straight from the service result.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.Get2DFocusSynthesisImage());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 計測後のHDR画像を取得します。
        /// </summary>
        /// <param name="value">
        /// 取得したHDR画像です。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetHdrSnapshotImage(out Bitmap value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetHdrSnapshotImage());
            value = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 計測データから面角度情報を取得します。
        /// </summary>
        /// <param name="angle">
        /// 面角度計測で取得した角度情報です。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetPlaneAngle(out PlaneAngleResultProxy angle)
        {
            // The out parameter here is named angle rather than value, but it is filled from
            // wrapper.Value the same way.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetPlaneAngle());
            angle = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 膜厚計測の計測結果を取得します。
        /// </summary>
        /// <param name="result">
        /// 膜厚計測の計測結果。
        /// </param>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result GetSpectrumFilmThicknessResult(out SpectrumFilmThicknessResultProxy result)
        {
            // The out parameter is named result, not to be confused with wrapper.Result, which is
            // the status returned on the next lines.
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetSpectrumFilmThicknessResult());
            result = wrapper.Value;
            return wrapper.Result;
        }

        /// <summary>
        /// 高さカラーパレットの色の段数を変更します。
        /// </summary>
        /// <param name="index">
        /// 色の段数を指定します。 （格納されているパレットから色を選択する番号を指定します。）
        /// </param>
        /// <remarks>
        /// 0～15までの範囲で使用します。
        /// 0以下は0、15以上は15が設定されます。
        /// </remarks>
        /// <returns>
        /// 処理実行結果です。
        /// </returns>
        public VK_Result SetHeightColorPalette(int index)
        {
            // index is forwarded unchanged; this model does not limit it, so any range handling
            // happens beyond this call.
            return ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.SetHeightColorPalette(index));
        }

        /// <summary>
        /// Returns a scale factor as a double through the same wrapper pattern; no unit conversion
        /// is done here.
        /// </summary>
        public VK_Result GetLengthPerPixelInMicroMeter(out double value)
        {
            var wrapper = ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.GetLengthPerPixelInMicroMeter());
            value = wrapper.Value;
            return wrapper.Result;
        }

        public VK_Result SetSpectralLayer(string layer, string baseMaterial)
        {
            // Both strings are captured and passed in the same order, with no checks on either;
            // like the save methods it uses the Execute form that returns VK_Result directly.
            return ExceptionToVkResultWrapper.Execute(() => _measuredDataControlService.SetSpectralLayer(layer, baseMaterial));
        }
    }
}
