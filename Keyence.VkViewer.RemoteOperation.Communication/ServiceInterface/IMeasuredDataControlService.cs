namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    using System.Drawing;

    using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
    /// <summary>
    /// Reading measured results. Array lengths follow the matching size: GetDataSize for per-layer
    /// data, and the Thickness*Size methods for film thickness data.
    /// </summary>
    public interface IMeasuredDataControlService
    {
        /// <summary>
        /// ビットマップ・数値データのサイズを取得します。
        /// </summary>
        /// <returns>ビットマップ・数値データのサイズを返します。</returns>
        Size GetDataSize();

        /// <summary>
        /// Returns the conditions the current result was measured with, which can differ from the
        /// live settings.
        /// </summary>
        MeasurementParameterProxy GetMeasurementResultParameter();
        /// <summary>
        /// ビットマップを取得します。
        /// </summary>
        /// <returns>ビットマップデータを返します。</returns>
        Bitmap GetLaserColorBitmap();

        /// <summary>
        /// ビットマップを取得します。
        /// </summary>
        /// <returns>ビットマップデータを返します。</returns>
        Bitmap GetLaserBitmap();

        /// <summary>
        /// ビットマップを取得します。
        /// </summary>
        /// <returns>ビットマップデータを返します。</returns>
        Bitmap GetHeightBitmap();

        /// <summary>
        /// ビットマップを取得します。
        /// </summary>
        /// <returns>ビットマップデータを返します。</returns>
        Bitmap GetColorBitmap();

        /// <summary>
        /// ビットマップを取得します。
        /// </summary>
        /// <returns>ビットマップデータを返します。</returns>
        Bitmap GetCDicBitmap();

        /// <summary>
        /// 光量を取得します。
        /// </summary>
        /// <returns>光量の数値データをushortの配列に詰めて返します。</returns>
        ushort[] GetLightData(int layer);

        /// <summary>
        /// 高さを取得します。
        /// </summary>
        /// <returns>高さの数値データをintの配列に詰めて返します。</returns>
        int[] GetHeightData(int layer);

        /// <summary>
        /// 光量のサイズを取得します。
        /// </summary>
        /// <returns>光量のサイズを返します。</returns>
        Size GetThicknessLightDataSize();

        /// <summary>
        /// 光量を取得します。
        /// </summary>
        /// <returns>光量の数値を配列に詰めて返します。</returns>
        ushort[] GetThicknessLightData();

        /// <summary>
        /// 高さのサイズを取得します。
        /// </summary>
        /// <returns>高さのサイズを返します。</returns>
        Size GetThicknessHeightDataSize();

        /// <summary>
        /// 高さを取得します。
        /// </summary>
        /// <returns>高さの数値を配列に詰めて返します。</returns>
        int[] GetThicknessHeightData();

        /// <summary>
        /// 原点高さを取得します。
        /// </summary>
        /// <returns>原点高さを返します。</returns>
        int GetZeroHeight();

        /// <summary>
        /// 測定結果を vk4 形式で保存する
        /// </summary>
        /// <param name="fileName">測定結果を保存するファイルのフルパス</param>
        void SaveAsVk4(string fileName);

        /// <summary>
        /// 測定結果を vk6 形式で保存する
        /// </summary>
        /// <param name="fileName">測定結果を保存するファイルのフルパス</param>
        void SaveAsVk6(string fileName);

        /// <summary>
        /// 測定結果を vk7 形式で保存する
        /// </summary>
        /// <param name="fileName">測定結果を保存するファイルのフルパス</param>
        void SaveAsVk7(string fileName);

        /// <summary>
        /// 3Dエキストラモードで取得した2D焦点合成画像を取得します
        /// </summary>
        /// <returns>カラービットマップ（8ビット）</returns>
        Bitmap Get2DFocusSynthesisImage();

        /// <summary>
        /// カメラHDRスナップ画像のビットマップを取得します。
        /// </summary>
        /// <returns>ビットマップデータを返します。</returns>
        Bitmap GetHdrSnapshotImage();

        /// <summary>
        /// 平面傾き結果を返す
        /// </summary>
        PlaneAngleResultProxy GetPlaneAngle();

        /// <summary>
        /// Film thickness result from spectral measurement; the layer and base material it is based
        /// on come from SetSpectralLayer.
        /// </summary>
        SpectrumFilmThicknessResultProxy GetSpectrumFilmThicknessResult();

        /// <summary>
        /// 高さカラーパレットの色を変更する
        /// </summary>
        /// <param name="index">使用するカラーパレットのインデックス。0 ～ 5</param>
        void SetHeightColorPalette(int index);

        /// <summary>
        /// 縦方向 / 横方向のピクセルあたりの距離を返す
        /// </summary>
        /// <returns>1ピクセルあたりの距離。マイクロメートル</returns>
        double GetLengthPerPixelInMicroMeter();

        /// <summary>
        /// 膜厚モードで計測して得られたスペクトルデータから膜厚を計算するために使用する、レイヤー、下地構造のセットを設定する
        /// </summary>
        /// <param name="layer">レイヤー名</param>
        /// <param name="baseMaterial">ベース材料名</param>
        void SetSpectralLayer(string layer, string baseMaterial);
    }
}
