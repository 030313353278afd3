/*
 * Forwards each configuration and result-fetch request to the matching static method on
 * RFmxNRMXGrpcMethods, always passing the shared _grpcSessionInfo field first and the caller's
 * selector string unchanged. Every method hands that call to TestForError as a lambda and returns
 * the int that TestForError yields. The array setters first replace empty arrays with null. The
 * fetch methods collect results in zero-initialized locals and copy them to their out parameters
 * afterwards. Nothing in this file enforces an order between configuring and fetching.
 */
using System;
using System.Security;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.InstrMX.Internal;

using NationalInstruments.RFmx.NRGrpc.Internal;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    internal sealed partial class RFmxNRMXGrpcImpl : RFmxNRMXSubObject, IRFmxNRMXImpl, IDisposable, IGrpcConnectionObserver
    {
        /// <summary>
        /// The measurement method goes to the wrapped call as a bare int, with no range check or
        /// mapping here. This method returns whatever int TestForError returns, not the raw result
        /// of the wrapped call.
        /// </summary>
        [SecurityCritical]
        public int PvtConfigureMeasurementMethod(string selectorString, int measurementMethod)
        {
            // The call is passed to TestForError as a lambda instead of being made directly. Every
            // method in this file follows that shape, so a new setter should keep it to report
            // status the same way.
            return TestForError(() => { return RFmxNRMXGrpcMethods.PVTCfgMeasurementMethod(_grpcSessionInfo, selectorString, measurementMethod); });
        }

        /// <summary>
        /// Both exclusion periods travel in a single call, so the before and after values are
        /// applied together for the same selector. There is no separate setter for only one of them
        /// here.
        /// </summary>
        [SecurityCritical]
        public int PvtConfigureOffPowerExclusionPeriods(string selectorString, double offPowerExclusionBefore, double offPowerExclusionAfter)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.PVTCfgOFFPowerExclusionPeriods(_grpcSessionInfo, selectorString, offPowerExclusionBefore, offPowerExclusionAfter); });
        }

        /// <summary>
        /// Enabled flag, count and type are three separate ints sent in that order. Swapping count
        /// and type would still compile, because both are int, and would send each value in the
        /// other's place.
        /// </summary>
        [SecurityCritical]
        public int ObwConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.OBWCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount, averagingType); });
        }

        /// <summary>
        /// The auto flag and the explicit rbw value are both forwarded whatever the flag holds. The
        /// filter type is a plain int code passed through without translation.
        /// </summary>
        [SecurityCritical]
        public int ObwConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.OBWCfgRBWFilter(_grpcSessionInfo, selectorString, rbwAuto, rbw, rbwFilterType); });
        }

        /// <summary>
        /// The sweep-time flag and interval are forwarded together, exactly as the OBW averaging
        /// and RBW setters above forward their values.
        /// </summary>
        [SecurityCritical]
        public int ObwConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.OBWCfgSweepTime(_grpcSessionInfo, selectorString, sweepTimeAuto, sweepTimeInterval); });
        }

        /// <summary>
        /// Same argument order as the OBW averaging setter: enabled, count, type, all int. Only the
        /// wrapped method differs.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount, averagingType); });
        }

        /// <summary>
        /// The ternary turns an empty array into null and passes null and non-empty arrays through
        /// unchanged. For example, new double[0] arrives as null, and an array of two values
        /// arrives as that same array reference.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureRatedOutputPowerArray(string selectorString, double[] componentCarrierRatedOutputPower, int arraySize)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgComponentCarrierRatedOutputPowerArray(_grpcSessionInfo, selectorString, componentCarrierRatedOutputPower != null && componentCarrierRatedOutputPower.Length == 0 ? null : componentCarrierRatedOutputPower); });
        }

        /// <summary>
        /// Scalar counterpart of the array setter above. It sends a single rated output power for
        /// whatever the selector string addresses.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureRatedOutputPower(string selectorString, double componentCarrierRatedOutputPower)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgComponentCarrierRatedOutputPower(_grpcSessionInfo, selectorString, componentCarrierRatedOutputPower); });
        }

        /// <summary>
        /// The offset count is forwarded as given. Zero or negative counts are not filtered here,
        /// so any check happens past the wrapped call.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgNumberOfOffsets(_grpcSessionInfo, selectorString, numberOfOffsets); });
        }

        /// <summary>
        /// Each of the two arrays is normalized on its own, so one can become null while the other
        /// passes through. For example, a filled start array with an empty stop array sends the
        /// start array and null. Nothing here checks that the lengths agree.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetAbsoluteLimitArray(string selectorString, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetAbsoluteLimitArray(_grpcSessionInfo, selectorString, absoluteLimitStart != null && absoluteLimitStart.Length == 0 ? null : absoluteLimitStart, absoluteLimitStop != null && absoluteLimitStop.Length == 0 ? null : absoluteLimitStop); });
        }

        /// <summary>
        /// Single start and stop limit pair, with no check that start and stop are ordered.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetAbsoluteLimit(string selectorString, double absoluteLimitStart, double absoluteLimitStop)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetAbsoluteLimit(_grpcSessionInfo, selectorString, absoluteLimitStart, absoluteLimitStop); });
        }

        /// <summary>
        /// Same empty-to-null rule as the double arrays, applied to an int array of bandwidth
        /// integral values.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetBandwidthIntegralArray(string selectorString, int[] bandwidthIntegral, int arraySize)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetBandwidthIntegralArray(_grpcSessionInfo, selectorString, bandwidthIntegral != null && bandwidthIntegral.Length == 0 ? null : bandwidthIntegral); });
        }

        /// <summary>
        /// Scalar form sends one bandwidth integral value for the selector.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetBandwidthIntegral(string selectorString, int bandwidthIntegral)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetBandwidthIntegral(_grpcSessionInfo, selectorString, bandwidthIntegral); });
        }

        /// <summary>
        /// Three parallel arrays, each normalized independently. An empty sideband array becomes
        /// null even when both frequency arrays are full, and their lengths are not compared here.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetFrequencyArray(_grpcSessionInfo, selectorString, offsetStartFrequency != null && offsetStartFrequency.Length == 0 ? null : offsetStartFrequency, offsetStopFrequency != null && offsetStopFrequency.Length == 0 ? null : offsetStopFrequency, offsetSideband != null && offsetSideband.Length == 0 ? null : offsetSideband); });
        }

        /// <summary>
        /// Scalar form sends one start, stop and sideband triple; the two doubles come first and
        /// the int sideband code comes last.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetFrequency(string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetSideband)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetFrequency(_grpcSessionInfo, selectorString, offsetStartFrequency, offsetStopFrequency, offsetSideband); });
        }

        /// <summary>
        /// An empty fail-mask array is sent as null, and a non-empty one is sent as is.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetLimitFailMaskArray(string selectorString, int[] limitFailMask, int arraySize)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetLimitFailMaskArray(_grpcSessionInfo, selectorString, limitFailMask != null && limitFailMask.Length == 0 ? null : limitFailMask); });
        }

        /// <summary>
        /// One fail-mask code for the selected offset, forwarded without validation.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetLimitFailMask(string selectorString, int limitFailMask)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetLimitFailMask(_grpcSessionInfo, selectorString, limitFailMask); });
        }

        /// <summary>
        /// The RBW values and the filter-type codes are normalized separately, so an empty type
        /// array reaches the call as null beside a filled RBW array.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRbwFilterArray(string selectorString, double[] offsetRbw, int[] offsetRbwFilterType, int arraySize)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetRBWFilterArray(_grpcSessionInfo, selectorString, offsetRbw != null && offsetRbw.Length == 0 ? null : offsetRbw, offsetRbwFilterType != null && offsetRbwFilterType.Length == 0 ? null : offsetRbwFilterType); });
        }

        /// <summary>
        /// Scalar form pairs one RBW value with one filter-type code.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRbwFilter(string selectorString, double offsetRbw, int offsetRbwFilterType)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetRBWFilter(_grpcSessionInfo, selectorString, offsetRbw, offsetRbwFilterType); });
        }

        /// <summary>
        /// Relative limits follow the same per-array empty-to-null rule as the absolute limits
        /// above.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetRelativeLimitArray(_grpcSessionInfo, selectorString, relativeLimitStart != null && relativeLimitStart.Length == 0 ? null : relativeLimitStart, relativeLimitStop != null && relativeLimitStop.Length == 0 ? null : relativeLimitStop); });
        }

        /// <summary>
        /// Single relative start and stop pair; these are doubles, so swapping them compiles
        /// silently.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRelativeLimit(string selectorString, double relativeLimitStart, double relativeLimitStop)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgOffsetRelativeLimit(_grpcSessionInfo, selectorString, relativeLimitStart, relativeLimitStop); });
        }

        /// <summary>
        /// Same flag-plus-interval shape as the OBW and CHP sweep-time setters.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgSweepTime(_grpcSessionInfo, selectorString, sweepTimeAuto, sweepTimeInterval); });
        }
        
        /// <summary>
        /// The uplink mask type is an int code passed straight through.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureUplinkMaskType(string selectorString, int uplinkMaskType)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.SEMCfgUplinkMaskType(_grpcSessionInfo, selectorString, uplinkMaskType); });
        }

        /// <summary>
        /// Same argument order and types as the OBW and SEM averaging setters.
        /// </summary>
        [SecurityCritical]
        public int ChpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CHPCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount, averagingType); });
        }

        /// <summary>
        /// Mirrors the OBW RBW setter: the auto flag, the rbw value and the filter type all reach
        /// the call.
        /// </summary>
        [SecurityCritical]
        public int ChpConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CHPCfgRBWFilter(_grpcSessionInfo, selectorString, rbwAuto, rbw, rbwFilterType); });
        }

        /// <summary>
        /// Mirrors the other sweep-time setters.
        /// </summary>
        [SecurityCritical]
        public int ChpConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CHPCfgSweepTime(_grpcSessionInfo, selectorString, sweepTimeAuto, sweepTimeInterval); });
        }

        /// <summary>
        /// Sets only external attenuation. ConfigureRF below sets it together with frequency and
        /// reference level in one call.
        /// </summary>
        [SecurityCritical]
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CfgExternalAttenuation(_grpcSessionInfo, selectorString, externalAttenuation); });
        }

        /// <summary>
        /// Sets only the center frequency for the selector.
        /// </summary>
        [SecurityCritical]
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CfgFrequency(_grpcSessionInfo, selectorString, centerFrequency); });
        }

        /// <summary>
        /// The category goes as an int; the method and wrapped-call names are kept in their exact
        /// casing.
        /// </summary>
        [SecurityCritical]
        public int ConfiguregNodeBCategory(string selectorString, int gNodeBCategory)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CfggNodeBCategory(_grpcSessionInfo, selectorString, gNodeBCategory); });
        }

        /// <summary>
        /// Sets only the reference level for the selector.
        /// </summary>
        [SecurityCritical]
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CfgReferenceLevel(_grpcSessionInfo, selectorString, referenceLevel); });
        }

        /// <summary>
        /// Sends three doubles in the order centerFrequency, referenceLevel, externalAttenuation.
        /// Because they share a type, a transposed argument compiles and sends wrong values, so
        /// keep the order matched to the wrapped method.
        /// </summary>
        [SecurityCritical]
        public int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            return TestForError(() => { return RFmxNRMXGrpcMethods.CfgRF(_grpcSessionInfo, selectorString, centerFrequency, referenceLevel, externalAttenuation); });
        }

        /// <summary>
        /// C# forbids using out parameters inside a lambda, so each fetch method receives its
        /// results into captured locals and copies them to its out parameters once TestForError
        /// returns.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchComponentCarrierIQImpairments(string selectorString, double timeout, out double componentCarrierIQOriginOffsetMean, out double componentCarrierIQGainImbalanceMean, out double componentCarrierIQQuadratureErrorMean)
        {
            // The temporaries start at 0 because the compiler cannot prove the lambda runs, and
            // reading them afterwards would not compile otherwise. If the lambda never assigns
            // them, the caller gets 0 in every output.
            double componentCarrierIQOriginOffsetMeanTemp = 0;
            double componentCarrierIQGainImbalanceMeanTemp = 0;
            double componentCarrierIQQuadratureErrorMeanTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchComponentCarrierIQImpairments(_grpcSessionInfo, selectorString, timeout, out componentCarrierIQOriginOffsetMeanTemp, out componentCarrierIQGainImbalanceMeanTemp, out componentCarrierIQQuadratureErrorMeanTemp); });
            // These copies run after TestForError returns, so the out parameters hold whatever the
            // temporaries contain at that point. They also satisfy the rule that every out
            // parameter is assigned before the method returns.
            componentCarrierIQOriginOffsetMean = componentCarrierIQOriginOffsetMeanTemp;
            componentCarrierIQGainImbalanceMean = componentCarrierIQGainImbalanceMeanTemp;
            componentCarrierIQQuadratureErrorMean = componentCarrierIQQuadratureErrorMeanTemp;
            return rval;
        }

        /// <summary>
        /// Two outputs, the RMS mean and the peak maximum, follow the same capture-then-copy
        /// pattern. The timeout is forwarded unchanged.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchCompositeEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositePeakEvmMaximum)
        {
            double compositeRmsEvmMeanTemp = 0;
            double compositePeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchCompositeEVM(_grpcSessionInfo, selectorString, timeout, out compositeRmsEvmMeanTemp, out compositePeakEvmMaximumTemp); });
            compositeRmsEvmMean = compositeRmsEvmMeanTemp;
            compositePeakEvmMaximum = compositePeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Four outputs are received in the order RMS magnitude, peak magnitude, RMS phase, peak
        /// phase. The copies below must keep each temporary paired with the out parameter of the
        /// same name.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchCompositeMagnitudeAndPhaseError(string selectorString, double timeout, out double compositeRmsMagnitudeErrorMean, out double compositePeakMagnitudeErrorMaximum, out double compositeRmsPhaseErrorMean, out double compositePeakPhaseErrorMaximum)
        {
            double compositeRmsMagnitudeErrorMeanTemp = 0;
            double compositePeakMagnitudeErrorMaximumTemp = 0;
            double compositeRmsPhaseErrorMeanTemp = 0;
            double compositePeakPhaseErrorMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchCompositeMagnitudeAndPhaseError(_grpcSessionInfo, selectorString, timeout, out compositeRmsMagnitudeErrorMeanTemp, out compositePeakMagnitudeErrorMaximumTemp, out compositeRmsPhaseErrorMeanTemp, out compositePeakPhaseErrorMaximumTemp); });
            compositeRmsMagnitudeErrorMean = compositeRmsMagnitudeErrorMeanTemp;
            compositePeakMagnitudeErrorMaximum = compositePeakMagnitudeErrorMaximumTemp;
            compositeRmsPhaseErrorMean = compositeRmsPhaseErrorMeanTemp;
            compositePeakPhaseErrorMaximum = compositePeakPhaseErrorMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Single-value fetch. The frequency error mean stays 0 unless the wrapped call assigns it
        /// through the lambda.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean)
        {
            double frequencyErrorMeanTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchFrequencyErrorMean(_grpcSessionInfo, selectorString, timeout, out frequencyErrorMeanTemp); });
            frequencyErrorMean = frequencyErrorMeanTemp;
            return rval;
        }

        /// <summary>
        /// Single-value fetch of the in-band emission margin, with the same zero default.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchInBandEmissionMargin(string selectorString, double timeout, out double inBandEmissionMargin)
        {
            double inBandEmissionMarginTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchInBandEmissionMargin(_grpcSessionInfo, selectorString, timeout, out inBandEmissionMarginTemp); });
            inBandEmissionMargin = inBandEmissionMarginTemp;
            return rval;
        }

        /// <summary>
        /// The RMS mean and peak maximum for PBCH data are copied out in the same order the wrapped
        /// call fills them.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDataEvm(string selectorString, double timeout, out double pbchDataRmsEvmMean, out double pbchDataPeakEvmMaximum)
        {
            double pbchDataRmsEvmMeanTemp = 0;
            double pbchDataPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPBCHDataEVM(_grpcSessionInfo, selectorString, timeout, out pbchDataRmsEvmMeanTemp, out pbchDataPeakEvmMaximumTemp); });
            pbchDataRmsEvmMean = pbchDataRmsEvmMeanTemp;
            pbchDataPeakEvmMaximum = pbchDataPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Same two-value pattern for PBCH DMRS.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDmrsEvm(string selectorString, double timeout, out double pbchDmrsRmsEvmMean, out double pbchDmrsPeakEvmMaximum)
        {
            double pbchDmrsRmsEvmMeanTemp = 0;
            double pbchDmrsPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPBCHDMRSEVM(_grpcSessionInfo, selectorString, timeout, out pbchDmrsRmsEvmMeanTemp, out pbchDmrsPeakEvmMaximumTemp); });
            pbchDmrsRmsEvmMean = pbchDmrsRmsEvmMeanTemp;
            pbchDmrsPeakEvmMaximum = pbchDmrsPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// PDSCH data fetch. The RMS value comes first and the peak value second, matching the
        /// wrapped call's out order.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDataEvm(string selectorString, double timeout, out double pdschDataRmsEvmMean, out double pdschDataPeakEvmMaximum)
        {
            double pdschDataRmsEvmMeanTemp = 0;
            double pdschDataPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPDSCHDataEVM(_grpcSessionInfo, selectorString, timeout, out pdschDataRmsEvmMeanTemp, out pdschDataPeakEvmMaximumTemp); });
            pdschDataRmsEvmMean = pdschDataRmsEvmMeanTemp;
            pdschDataPeakEvmMaximum = pdschDataPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Same two-value pattern for PDSCH DMRS.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDmrsEvm(string selectorString, double timeout, out double pdschDmrsRmsEvmMean, out double pdschDmrsPeakEvmMaximum)
        {
            double pdschDmrsRmsEvmMeanTemp = 0;
            double pdschDmrsPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPDSCHDMRSEVM(_grpcSessionInfo, selectorString, timeout, out pdschDmrsRmsEvmMeanTemp, out pdschDmrsPeakEvmMaximumTemp); });
            pdschDmrsRmsEvmMean = pdschDmrsRmsEvmMeanTemp;
            pdschDmrsPeakEvmMaximum = pdschDmrsPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Same two-value pattern for PDSCH PTRS.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschPtrsEvm(string selectorString, double timeout, out double pdschPtrsRmsEvmMean, out double pdschPtrsPeakEvmMaximum)
        {
            double pdschPtrsRmsEvmMeanTemp = 0;
            double pdschPtrsPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPDSCHPTRSEVM(_grpcSessionInfo, selectorString, timeout, out pdschPtrsRmsEvmMeanTemp, out pdschPtrsPeakEvmMaximumTemp); });
            pdschPtrsRmsEvmMean = pdschPtrsRmsEvmMeanTemp;
            pdschPtrsPeakEvmMaximum = pdschPtrsPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Three power means, data, DMRS and PTRS, are received in that order. A mismatch between
        /// the out order in the call and the copy order below would silently swap results.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschSymbolPower(string selectorString, double timeout, out double pdschDataPowerMean, out double pdschDmrsPowerMean, out double pdschPtrsPowerMean)
        {
            double pdschDataPowerMeanTemp = 0;
            double pdschDmrsPowerMeanTemp = 0;
            double pdschPtrsPowerMeanTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPDSCHSymbolPower(_grpcSessionInfo, selectorString, timeout, out pdschDataPowerMeanTemp, out pdschDmrsPowerMeanTemp, out pdschPtrsPowerMeanTemp); });
            pdschDataPowerMean = pdschDataPowerMeanTemp;
            pdschDmrsPowerMean = pdschDmrsPowerMeanTemp;
            pdschPtrsPowerMean = pdschPtrsPowerMeanTemp;
            return rval;
        }

        /// <summary>
        /// PSS fetch uses the RMS-then-peak order.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPssEvm(string selectorString, double timeout, out double pssRmsEvmMean, out double pssPeakEvmMaximum)
        {
            double pssRmsEvmMeanTemp = 0;
            double pssPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPSSEVM(_grpcSessionInfo, selectorString, timeout, out pssRmsEvmMeanTemp, out pssPeakEvmMaximumTemp); });
            pssRmsEvmMean = pssRmsEvmMeanTemp;
            pssPeakEvmMaximum = pssPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// PUSCH data fetch mirrors the PDSCH data fetch in shape.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschDataEvm(string selectorString, double timeout, out double puschDataRmsEvmMean, out double puschDataPeakEvmMaximum)
        {
            double puschDataRmsEvmMeanTemp = 0;
            double puschDataPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPUSCHDataEVM(_grpcSessionInfo, selectorString, timeout, out puschDataRmsEvmMeanTemp, out puschDataPeakEvmMaximumTemp); });
            puschDataRmsEvmMean = puschDataRmsEvmMeanTemp;
            puschDataPeakEvmMaximum = puschDataPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Same two-value pattern for PUSCH DMRS.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschDmrsEvm(string selectorString, double timeout, out double puschDmrsRmsEvmMean, out double puschDmrsPeakEvmMaximum)
        {
            double puschDmrsRmsEvmMeanTemp = 0;
            double puschDmrsPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPUSCHDMRSEVM(_grpcSessionInfo, selectorString, timeout, out puschDmrsRmsEvmMeanTemp, out puschDmrsPeakEvmMaximumTemp); });
            puschDmrsRmsEvmMean = puschDmrsRmsEvmMeanTemp;
            puschDmrsPeakEvmMaximum = puschDmrsPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Same two-value pattern for PUSCH PTRS.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschPtrsEvm(string selectorString, double timeout, out double puschPtrsRmsEvmMean, out double puschPtrsPeakEvmMaximum)
        {
            double puschPtrsRmsEvmMeanTemp = 0;
            double puschPtrsPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPUSCHPTRSEVM(_grpcSessionInfo, selectorString, timeout, out puschPtrsRmsEvmMeanTemp, out puschPtrsPeakEvmMaximumTemp); });
            puschPtrsRmsEvmMean = puschPtrsRmsEvmMeanTemp;
            puschPtrsPeakEvmMaximum = puschPtrsPeakEvmMaximumTemp;
            return rval;
        }

        /// <summary>
        /// Uplink counterpart of the PDSCH symbol power fetch, with the same data, DMRS and PTRS
        /// order.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschSymbolPower(string selectorString, double timeout, out double puschDataPowerMean, out double puschDmrsPowerMean, out double puschPtrsPowerMean)
        {
            double puschDataPowerMeanTemp = 0;
            double puschDmrsPowerMeanTemp = 0;
            double puschPtrsPowerMeanTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchPUSCHSymbolPower(_grpcSessionInfo, selectorString, timeout, out puschDataPowerMeanTemp, out puschDmrsPowerMeanTemp, out puschPtrsPowerMeanTemp); });
            puschDataPowerMean = puschDataPowerMeanTemp;
            puschDmrsPowerMean = puschDmrsPowerMeanTemp;
            puschPtrsPowerMean = puschPtrsPowerMeanTemp;
            return rval;
        }

        /// <summary>
        /// Four ratios whose names cross the two ranges: 1-to-1, 2-to-2, 1-to-2, then 2-to-1. The
        /// similar names make a swapped pair easy to miss, so check each copy line against the
        /// call's argument order.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSpectralFlatness(string selectorString, double timeout, out double range1MaximumToRange1Minimum, out double range2MaximumToRange2Minimum, out double range1MaximumToRange2Minimum, out double range2MaximumToRange1Minimum)
        {
            double range1MaximumToRange1MinimumTemp = 0;
            double range2MaximumToRange2MinimumTemp = 0;
            double range1MaximumToRange2MinimumTemp = 0;
            double range2MaximumToRange1MinimumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchSpectralFlatness(_grpcSessionInfo, selectorString, timeout, out range1MaximumToRange1MinimumTemp, out range2MaximumToRange2MinimumTemp, out range1MaximumToRange2MinimumTemp, out range2MaximumToRange1MinimumTemp); });
            range1MaximumToRange1Minimum = range1MaximumToRange1MinimumTemp;
            range2MaximumToRange2Minimum = range2MaximumToRange2MinimumTemp;
            range1MaximumToRange2Minimum = range1MaximumToRange2MinimumTemp;
            range2MaximumToRange1Minimum = range2MaximumToRange1MinimumTemp;
            return rval;
        }

        /// <summary>
        /// SSS fetch uses the same RMS mean and peak maximum pattern as the PSS fetch.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSssEvm(string selectorString, double timeout, out double sssRmsEvmMean, out double sssPeakEvmMaximum)
        {
            double sssRmsEvmMeanTemp = 0;
            double sssPeakEvmMaximumTemp = 0;
            var rval = TestForError(() => { return RFmxNRMXGrpcMethods.ModAccFetchSSSEVM(_grpcSessionInfo, selectorString, timeout, out sssRmsEvmMeanTemp, out sssPeakEvmMaximumTemp); });
            sssRmsEvmMean = sssRmsEvmMeanTemp;
            sssPeakEvmMaximum = sssPeakEvmMaximumTemp;
            return rval;
        }
    }
}
