using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Operations started here return once they are launched; use GetIsRunning to learn when they
    /// end and HasLastError or GetLastError for failures.
    /// </summary>
    public interface IAsyncOperationService
    {
        /// <summary>
        /// Start camera autofocus.
        /// <para>The following states are required for execution.</para>
        /// <para>  - Camera is connected.</para>
        /// </summary>
        /// <para>
        /// Note : VKR-R700/VKR-8500
        ///   - If the magnification of the observed object required for camera autofocus has not been changed from the lens information,
        ///     camera autofocus may not execute as expected.
        ///   - In this case, change the objective lens to move the Z stage, and then return to the original objective lens and 
        ///     retry "ExecuteCameraAutoFocus".
        /// </para>
        VK_Result ExecuteCameraAutoFocus();

        /// <summary>
        /// Start Laser autofocus.
        /// <para>The following states are required for execution.</para>
        /// <para>  - Laser is connected.</para>
        /// </summary>
        VK_Result ExecuteLaserAutoFocus();

        /// <summary>
        /// Start setting for laser auto-ranging.
        /// <para>The following states are required for execution.</para>
        /// <para>  - Laser is connected.</para>
        /// <para>  - Z stage is not on the hardware stopper (hardware connected).</para>
        /// </summary>
        VK_Result ExecuteLaserAutoRangeSetting();

        /// <summary>
        /// Start automatic exposure adjustment for laser.
        /// <para>The following states are required for execution.</para>
        /// <para>  - Laser is connected.</para>
        /// </summary>
        VK_Result ExecuteLaserAutoGain();

        /// <summary>
        /// Start auto-adjustment of the Profile intensity during the interference measurement.
        /// <para>The following states are required for execution.</para>
        /// <para>  - N534F is connected.</para>
        /// </summary>
        VK_Result ExecuteInterferometryAutoGain();

        /// <summary>
        /// Cancel the execution of methods with no return value.
        /// </summary>
        VK_Result Cancel();

        /// <summary>
        /// Get whether operations with no return value are being executed or not.
        /// </summary>
        /// <param name="value"> Is executing or not </param>
        VK_Result GetIsRunning(out bool value);

        /// <summary>
        /// Stop the current scan method. If "processingObtainedData" is true, stop processing after processing the acquired profile data.
        /// If it is false, the acquired data may not be processed.
        /// </summary>
        /// <param name="processingObtainedData"> Stop after processing the acquired data </param>
        VK_Result StopMeasurement(bool processingObtainedData);

        /// <summary>
        /// Start focus synthesis with the current parameters.
        /// <para>The following states are required for execution.</para>
        /// <para>  - Camera is connected and a live image is displayed.</para>
        /// </summary>
        VK_Result Start2DFocusSynthesis();

        /// <summary>
        /// Start a snapshot of HDR images with the current parameters.
        /// </summary>
        VK_Result StartHdrSnapshot();

        /// <summary>
        /// Start tilt correction using tilt correction of the scan setting.
        /// <para>The following states are required for execution.</para>
        /// <para>  - 3D measurement is set to "On".</para>
        /// <para>  - Tilt correction is set to 3 points/region.</para>
        /// <para>  - The 3 points of tilt correction are greater than 3 points.</para>
        /// <para>  - 3 points of tilt correction are not on a straight line.</para>
        /// <para>Note : VKR-8500 </para>
        /// <para>   If you are using VKR WORKS version 1.2 or earlier, use GetIsRunning to check if the operation is finished.</para>
        /// </summary>
        VK_Result EstimatePlaneAngle();

        /// <summary>
        /// Start Scan with current parameters.
        /// <para> Note : VKR-8500 </para>
        /// <para>   If you are using VKR WORKS version 1.2 or earlier, use GetIsRunning to check if the operation is finished.</para>
        /// </summary>
        VK_Result ExecuteScan();

        /// <summary>
        /// Start spectrum film thickness Scan with current parameters.
        /// <para> Note : VKR-8500 </para>
        /// <para>   If you are using VKR WORKS version 1.2 or earlier, use GetIsRunning to check if the operation is finished.</para>
        /// </summary>
        VK_Result ExecuteSpectrumFilmThicknessScan();

        /// <summary>
        /// Start the Stitching with current scan settings and settings of focus synthesis.
        /// <para>The following states are required for execution.</para>
        /// <para>  - 2DStitchingStatus, convertFocusEnabled and heightDataEnabled are set to "On".</para>
        /// </summary>
        /// <param name="stitchedFileName"> Output file name. Do not specify the file extension as it will be added implicitly. </param>
        VK_Result ExecuteStitching(string stitchedFileName);

        /// <summary>
        /// Getting whether there is an Error message.
        /// <para>The following states are required for execution.</para>
        /// <para>  - There is no Error message.</para>
        /// </summary>
        /// <para>
        /// Note : VKR-8500
        ///   Operations that can not be executed due to operation logic are not an object of error.
        /// </para>
        VK_Result HasLastError(out bool value);

        /// <summary>
        /// Retrieve and discard the latest error code.
        /// <para>The following states are required for execution.</para>
        /// <para>  - There is an Error message.</para>
        /// </summary>
        /// <para>
        /// Note : VKR-8500
        ///   Operations that can not be executed due to operation logic are not an object of error.
        /// </para>
        /// <param name="value"> Error code </param>
        VK_Result GetLastError(out ErrorCode value);

        /// <summary>
        /// Teaching analysis.
        /// <para>The following states are required for execution.</para>
        /// <para>  - MeasurementData is not analyzed.</para>
        /// </summary>
        /// <param name="scanResultFolderPath">
        /// Folder path where VKT+IMG files are located. Adding a last backslash will refer to this file
        /// </param>
        /// <param name="templateFilePaths">
        /// File path of template file. Adding a last backslash will refer to this file.
        /// If there are multiple template files, specify with array.
        /// </param>
        /// <param name="excelFileFormatEnabled">
        /// True: Save teaching analysis result to Excel file, False: Save it in CSV.
        /// </param>
        /// <param name="excelFilePath">
        /// File path of teaching analysis result file (specify the name of the file to save)
        /// </param>
        /// <param name="downDirection">
        /// true: all wiring within the template range is the teaching analysis target. false: Analyzes the wiring with the downward reference.
        /// </param>
        /// <param name="outputImage">
        /// Output image file (BMP format)
        /// </param>
        /// <param name="outputProfileToCsv">
        /// output profile axis(X-axis, Y-axis) to CSV file.
        /// </param>
        /// <param name="language">
        /// Display language of teaching analysis result.
        /// </param>
        /// <para>
        /// Note : VKR-8500 If you are using VKR WORKS version 1.2 or earlier, It is not possible to analyze dialog focus SP.
        /// </para>
        VK_Result ExecuteTeachingAnalysis(string scanResultFolderPath, string[] templateFilePaths, bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage, bool outputProfileToCsv, string language);

        /// <summary>
        /// Teaching analysis.
        /// <para>The following states are required for execution.</para>
        /// <para>  - MeasurementData is not analyzed.</para>
        /// </summary>
        /// <param name="scanResultFolderPath">
        /// Folder path where VKT+IMG files are located. Adding a last backslash will refer to this file
        /// </param>
        /// <param name="templateFilePaths">
        /// File path of template file. Adding a last backslash will refer to this file.
        /// If there are multiple template files, specify with array.
        /// </param>
        /// <param name="excelFileFormatEnabled">
        /// True: Save teaching analysis result to Excel file, False: Save it in CSV.
        /// </param>
        /// <param name="excelFilePath">
        /// File path of teaching analysis result file (specify the name of the file to save)
        /// </param>
        /// <param name="downDirection">
        /// true: all wiring within the template range is the teaching analysis target. false: Analyzes the wiring with the downward reference.
        /// </param>
        /// <param name="outputImage">
        /// Output image file (BMP format)
        /// </param>
        /// <param name="outputProfileToCsv">
        /// output profile axis(X-axis, Y-axis) to CSV file.
        /// </param>
        VK_Result ExecuteTeachingAnalysis(string scanResultFolderPath, string[] templateFilePaths, bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage, bool outputProfileToCsv);

        /// <summary>
        /// Execute teaching analysis and output results to CSV files.
        /// <para>The following states are required for execution.</para>
        /// <para>  - MeasurementData is not analyzed.</para>
        /// </summary>
        /// <param name="scanResultFolderPath">
        /// Folder path where VKT+IMG files are located. Adding a last backslash will refer to this file
        /// </param>
        /// <param name="templateFilePaths">
        /// File path of template file. Adding a last backslash will refer to this file.
        /// If there are multiple template files, specify with array.
        /// </param>
        /// <param name="outputProfileToCsv">
        /// output profile axis(X-axis, Y-axis) to CSV file.
        /// </param>
        /// <param name="language">
        /// Display language of teaching analysis result.
        /// </param>
        VK_Result ExecuteTeachingAnalysisToCsv(string scanResultFolderPath, string[] templateFilePaths, bool outputProfileToCsv, string language);
    }
}
