/*
 * Checks that ExceptionToVkResultWrapper.Execute turns a thrown exception into its VK_Result, both
 * in the form that returns a value and in the form that returns only a result. The theory raises
 * each exception type and expects its mapped result; FailTeachingAnalysisException and a plain
 * InvalidOperationException both expect Fail. A second fact checks that a call that does not throw
 * gives Success, with its value passed through.
 */
using System;
using System.IO;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Xunit;

namespace RemoteOperation.Tests
{
    public class ExceptionToVkResultWrapperTests
    {
        [Theory]
        [InlineData(typeof(UnavailableException), VK_Result.Unavailable)]
        [InlineData(typeof(InvalidParameterException), VK_Result.InvalidParameter)]
        [InlineData(typeof(TouchLimitException), VK_Result.TouchLimit)]
        [InlineData(typeof(XyStageNotExistsException), VK_Result.XyStageNotExists)]
        [InlineData(typeof(LensNotExistsException), VK_Result.LensNotExists)]
        [InlineData(typeof(MeasurementResultNotExistsException), VK_Result.MeasurementResultNotExists)]
        [InlineData(typeof(ZDistanceTooShortException), VK_Result.ZDistanceTooShort)]
        [InlineData(typeof(OverMaxStepCountException), VK_Result.OverMaxStepCount)]
        [InlineData(typeof(InvalidZoomInHighDefinitionException), VK_Result.InvalidZoomInHighDefinition)]
        [InlineData(typeof(NotSupportedException), VK_Result.NotSupported)]
        [InlineData(typeof(FileNotFoundException), VK_Result.FileNotFound)]
        [InlineData(typeof(FileCannotWriteException), VK_Result.FileCannotWrite)]
        [InlineData(typeof(InvalidLensException), VK_Result.InvalidLens)]
        [InlineData(typeof(NothingSpectrumReferenceException), VK_Result.NothingSpectrumReference)]
        [InlineData(typeof(NotActivateException), VK_Result.NotActivate)]
        [InlineData(typeof(ErrorStitchException), VK_Result.ErrorStitch)]
        [InlineData(typeof(NotSupportOutputProfileToCsvException), VK_Result.NotSupportOutputProfileToCsv)]
        [InlineData(typeof(NotSupportOutputResultToCsvException), VK_Result.NotSupportOutputResultToCsv)]
        [InlineData(typeof(FailTeachingAnalysisException), VK_Result.Fail)]
        [InlineData(typeof(InvalidOperationException), VK_Result.Fail)]
        public void MapsEachExceptionTypeToItsResultWithADefaultValue(Type exceptionType, VK_Result expected)
        {
            // Activator.CreateInstance calls the parameterless constructor, so each listed
            // exception type needs one; the lambda never returns, so string is named explicitly as
            // the value type.
            var result = ExceptionToVkResultWrapper.Execute<string>(
                () => { throw (Exception)Activator.CreateInstance(exceptionType); });

            Assert.Equal(expected, result.Result);
            // On failure the value is the default of the value type, null for string.
            Assert.Null(result.Value);
            // With no value type to infer, the same throwing lambda goes to the form that returns
            // only a result, which must map the exception the same way.
            Assert.Equal(expected, ExceptionToVkResultWrapper.Execute(
                () => { throw (Exception)Activator.CreateInstance(exceptionType); }));
        }

        [Fact]
        public void ReturnsSuccessWithTheActionsValue()
        {
            // Type inference gives int here, so the result carries 42 as its value.
            var result = ExceptionToVkResultWrapper.Execute(() => 42);

            Assert.Equal(VK_Result.Success, result.Result);
            Assert.Equal(42, result.Value);
            Assert.Equal(VK_Result.Success, ExceptionToVkResultWrapper.Execute(() => { }));
        }
    }
}
