/*
 * Runs a caller-supplied delegate and turns its outcome into a VK_Result code, so exceptions never
 * escape to the caller. The generic Execute pairs that code with the delegate's return value in a
 * VkResultWith. The Action overload reuses that path and keeps only the code. When the delegate
 * throws, the exception's exact runtime type is looked up in a type-to-code table, and any type
 * not found there becomes VK_Result.Fail.
 */
using System;
using System.Collections.Generic;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;

namespace Keyence.VkViewer.RemoteOperation.Communication.Interface
{
    public class ExceptionToVkResultWrapper
    {
        /// <summary>
        /// Wraps the action in a Func that returns a throwaway object, so the generic overload does
        /// the catching and mapping; only its Result is kept.
        /// </summary>
        public static VK_Result Execute(Action action)
        {
            return Execute(() =>
            {
                action();
                return new object();
            }).Result;
        }


        public static VkResultWith<T> Execute<T>(Func<T> action)
        {
            try
            {
                return new VkResultWith<T>(VK_Result.Success,action());
            }
            catch (Exception ex)
            {
                // On failure Value is default(T), so callers get false, zero or null instead of a
                // partial result.
                var value = default(T);
                var mappingExceptionToVkResult = CreateMappingExceptionToVkResult();
                // The lookup keys on ex.GetType(), so only an exact type matches: a subclass of a
                // listed exception, or any unlisted type, yields Fail.
                if (mappingExceptionToVkResult.ContainsKey(ex.GetType()))
                {
                    return new VkResultWith<T>(mappingExceptionToVkResult[ex.GetType()], value);
                }
                return new VkResultWith<T>(VK_Result.Fail, value);
            }
        }

        private static Dictionary<Type, VK_Result> CreateMappingExceptionToVkResult()
        {
            return new Dictionary<Type, VK_Result>()
            {
                { typeof (UnavailableException), VK_Result.Unavailable},
                { typeof (InvalidParameterException), VK_Result.InvalidParameter},
                { typeof (TouchLimitException), VK_Result.TouchLimit},
                { typeof (XyStageNotExistsException), VK_Result.XyStageNotExists},
                { typeof (LensNotExistsException), VK_Result.LensNotExists},
                { typeof (MeasurementResultNotExistsException), VK_Result.MeasurementResultNotExists},
                { typeof (ZDistanceTooShortException), VK_Result.ZDistanceTooShort},
                { typeof (OverMaxStepCountException), VK_Result.OverMaxStepCount},
                { typeof (InvalidZoomInHighDefinitionException), VK_Result.InvalidZoomInHighDefinition},
                { typeof (NotSupportedException), VK_Result.NotSupported},
                { typeof (System.IO.FileNotFoundException), VK_Result.FileNotFound},
                { typeof (FileCannotWriteException), VK_Result.FileCannotWrite},
                { typeof (InvalidLensException), VK_Result.InvalidLens},
                { typeof (NothingSpectrumReferenceException), VK_Result.NothingSpectrumReference},
                { typeof (NotActivateException), VK_Result.NotActivate},
                { typeof (ErrorStitchException), VK_Result.ErrorStitch},
                { typeof (NotSupportOutputProfileToCsvException), VK_Result.NotSupportOutputProfileToCsv},
                { typeof (NotSupportOutputResultToCsvException), VK_Result.NotSupportOutputResultToCsv}
            };
        }
    }
}
