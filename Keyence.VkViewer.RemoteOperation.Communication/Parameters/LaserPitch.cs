namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  レーザーピッチを表す列挙子です。
    /// </summary>
    public enum LaserPitch
    {
        /// <summary>
        ///  RPD高速ピッチ
        /// </summary>
        RpdHighSpeed,

        /// <summary>
        ///  RPD標準ピッチ
        /// </summary>
        RpdStandard,

        /// <summary>
        ///  0.01um
        /// </summary>
        Pitch_001um,

        /// <summary>
        ///  0.02um
        /// </summary>
        Pitch_002um,

        /// <summary>
        ///  0.05um
        /// </summary>
        Pitch_005um,

        /// <summary>
        ///  0.1um
        /// </summary>
        Pitch_01um,

        /// <summary>
        ///  0.2um
        /// </summary>
        Pitch_02um,

        /// <summary>
        ///  0.5um
        /// </summary>
        Pitch_05um,

        /// <summary>
        ///  1.0um
        /// </summary>
        Pitch_1um,

        /// <summary>
        ///  2.0um
        /// </summary>
        Pitch_2um,

        /// <summary>
        ///  5.0um
        /// </summary>
        Pitch_5um,

        /// <summary>
        ///  10um
        /// </summary>
        Pitch_10um,

        /// <summary>
        ///  20um
        /// </summary>
        Pitch_20um,

        /// <summary>
        ///  50um
        /// </summary>
        Pitch_50um,

        /// <summary>
        ///  100um
        /// </summary>
        Pitch_100um,

        /// <summary>
        ///  200um
        /// </summary>
        Pitch_200um,

        /// <summary>
        ///  500um
        /// </summary>
        Pitch_500um
    }
}
