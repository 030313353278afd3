/*
 * Fetches NR measurement results (modulation accuracy, ACP, TXP, PVT, OBW, SEM and CHP) over a
 * gRPC session. Each method passes the selector string and timeout, together with the shared
 * _grpcSessionInfo, to the matching static method on RFmxNRMXGrpcMethods, runs that call inside
 * TestForError, and returns the resulting Int32. Remote values land in locals first and are then
 * copied to the caller's out or ref parameters. Scalar results are copied after every call that
 * returns, but arrays, constellations and waveforms are handed over only when the result is not
 * negative. Trace results are loaded into caller-supplied or newly created AnalogWaveform objects,
 * with timing built from the returned x0 and dx.
 */
using Grpc.Core;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.Grpc.NiRFmxNR;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Security;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    internal sealed partial class RFmxNRMXGrpcImpl : RFmxNRMXSubObject, IRFmxNRMXImpl, IDisposable, IGrpcConnectionObserver
    {
        /// <summary>
        /// Fetches the range 1 spectral flatness maximum and minimum, plus the subcarrier index
        /// reported for each.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSpectralFlatnessRange1(string selectorString, double timeout, out double range1Maximum, out double range1Minimum, out int range1MaximumSubcarrierIndex, out int range1MinimumSubcarrierIndex)
        {
            // C# does not allow a lambda to capture out parameters, so the lambda given to
            // TestForError writes into these locals instead. They start at 0, and the gRPC method
            // overwrites them.
            var tempRange1Maximum = default(double);
            var tempRange1Minimum = default(double);
            var tempRange1MaximumSubcarrierIndex = default(int);
            var tempRange1MinimumSubcarrierIndex = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchSpectralFlatnessRange1(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempRange1Maximum,
                out tempRange1Minimum,
                out tempRange1MaximumSubcarrierIndex,
                out tempRange1MinimumSubcarrierIndex));
            // The copies run whatever code comes back, including a negative one, so callers must
            // check the returned value before trusting these numbers. They are skipped only if
            // control leaves TestForError through an exception.
            range1Maximum = tempRange1Maximum;
            range1Minimum = tempRange1Minimum;
            range1MaximumSubcarrierIndex = tempRange1MaximumSubcarrierIndex;
            range1MinimumSubcarrierIndex = tempRange1MinimumSubcarrierIndex;
            return result;
        }

        /// <summary>
        /// Same flow as range 1, but calls the range 2 gRPC method. The two methods mirror each
        /// other and should change together.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSpectralFlatnessRange2(string selectorString, double timeout, out double range2Maximum, out double range2Minimum, out int range2MaximumSubcarrierIndex, out int range2MinimumSubcarrierIndex)
        {
            var tempRange2Maximum = default(double);
            var tempRange2Minimum = default(double);
            var tempRange2MaximumSubcarrierIndex = default(int);
            var tempRange2MinimumSubcarrierIndex = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchSpectralFlatnessRange2(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempRange2Maximum,
                out tempRange2Minimum,
                out tempRange2MaximumSubcarrierIndex,
                out tempRange2MinimumSubcarrierIndex));
            range2Maximum = tempRange2Maximum;
            range2Minimum = tempRange2Minimum;
            range2MaximumSubcarrierIndex = tempRange2MaximumSubcarrierIndex;
            range2MinimumSubcarrierIndex = tempRange2MinimumSubcarrierIndex;
            return result;
        }

        /// <summary>
        /// The remote call is ACPFetchComponentCarrierMeasurement, not a method with the same name,
        /// so search for that name when tracing this fetch.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            var tempAbsolutePower = default(double);
            var tempRelativePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPFetchComponentCarrierMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempAbsolutePower,
                out tempRelativePower));
            absolutePower = tempAbsolutePower;
            relativePower = tempRelativePower;
            return result;
        }

        /// <summary>
        /// The outputs follow the remote parameter order, relative powers before absolute ones. All
        /// four are doubles, so reordering either signature would mix the values without any
        /// compile error.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchOffsetMeasurement(string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
        {
            var tempLowerRelativePower = default(double);
            var tempUpperRelativePower = default(double);
            var tempLowerAbsolutePower = default(double);
            var tempUpperAbsolutePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPFetchOffsetMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempLowerRelativePower,
                out tempUpperRelativePower,
                out tempLowerAbsolutePower,
                out tempUpperAbsolutePower));
            lowerRelativePower = tempLowerRelativePower;
            upperRelativePower = tempUpperRelativePower;
            lowerAbsolutePower = tempLowerAbsolutePower;
            upperAbsolutePower = tempUpperAbsolutePower;
            return result;
        }

        /// <summary>
        /// Single-value fetch. The aggregated power is copied out after the call returns, whatever
        /// its result code.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            var tempTotalAggregatedPower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPFetchTotalAggregatedPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempTotalAggregatedPower));
            totalAggregatedPower = tempTotalAggregatedPower;
            return result;
        }

        /// <summary>
        /// Returns the subblock power together with the integration bandwidth and frequency
        /// reported for that subblock, in the order the remote method fills them.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchSubblockMeasurement(string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency)
        {
            var tempSubblockPower = default(double);
            var tempIntegrationBandwidth = default(double);
            var tempFrequency = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPFetchSubblockMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempSubblockPower,
                out tempIntegrationBandwidth,
                out tempFrequency));
            subblockPower = tempSubblockPower;
            integrationBandwidth = tempIntegrationBandwidth;
            frequency = tempFrequency;
            return result;
        }

        /// <summary>
        /// Fetches the TXP mean of average power and the maximum of peak power in one remote call.
        /// </summary>
        [SecurityCritical]
        public Int32 TxpFetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            var tempAveragePowerMean = default(double);
            var tempPeakPowerMaximum = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.TXPFetchMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempAveragePowerMean,
                out tempPeakPowerMaximum));
            averagePowerMean = tempAveragePowerMean;
            peakPowerMaximum = tempPeakPowerMaximum;
            return result;
        }

        /// <summary>
        /// PVT status arrives from gRPC as a plain int, so it is held in an int local and converted
        /// to the enum only after the call.
        /// </summary>
        [SecurityCritical]
        public Int32 PvtFetchMeasurement(string selectorString, double timeout, out RFmxNRMXPvtMeasurementStatus measurementStatus, out double absoluteOffPowerBefore, out double absoluteOffPowerAfter, out double absoluteONPower, out double burstWidth)
        {
            var tempMeasurementStatus = default(int);
            var tempAbsoluteOffPowerBefore = default(double);
            var tempAbsoluteOffPowerAfter = default(double);
            var tempAbsoluteONPower = default(double);
            var tempBurstWidth = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.PVTFetchMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempMeasurementStatus,
                out tempAbsoluteOffPowerBefore,
                out tempAbsoluteOffPowerAfter,
                out tempAbsoluteONPower,
                out tempBurstWidth));
            // This cast does no range check. An int outside the enum's defined members still
            // becomes an enum value carrying that number (for example, 7 becomes
            // (RFmxNRMXPvtMeasurementStatus)7), so switch statements over it need a default
            // branch.
            measurementStatus = (RFmxNRMXPvtMeasurementStatus)tempMeasurementStatus;
            absoluteOffPowerBefore = tempAbsoluteOffPowerBefore;
            absoluteOffPowerAfter = tempAbsoluteOffPowerAfter;
            absoluteONPower = tempAbsoluteONPower;
            burstWidth = tempBurstWidth;
            return result;
        }

        /// <summary>
        /// The four OBW outputs come from one remote call, so the bandwidth and its start and stop
        /// frequencies always belong to the same fetch.
        /// </summary>
        [SecurityCritical]
        public Int32 ObwFetchMeasurement(string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency)
        {
            var tempOccupiedBandwidth = default(double);
            var tempAbsolutePower = default(double);
            var tempStartFrequency = default(double);
            var tempStopFrequency = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.OBWFetchMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempOccupiedBandwidth,
                out tempAbsolutePower,
                out tempStartFrequency,
                out tempStopFrequency));
            occupiedBandwidth = tempOccupiedBandwidth;
            absolutePower = tempAbsolutePower;
            startFrequency = tempStartFrequency;
            stopFrequency = tempStopFrequency;
            return result;
        }

        /// <summary>
        /// Maps to the component-carrier SEM fetch on the gRPC side. The four doubles keep the
        /// remote parameter order.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double peakAbsolutePower, out double peakFrequency, out double relativePower)
        {
            var tempAbsolutePower = default(double);
            var tempPeakAbsolutePower = default(double);
            var tempPeakFrequency = default(double);
            var tempRelativePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchComponentCarrierMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempAbsolutePower,
                out tempPeakAbsolutePower,
                out tempPeakFrequency,
                out tempRelativePower));
            absolutePower = tempAbsolutePower;
            peakAbsolutePower = tempPeakAbsolutePower;
            peakFrequency = tempPeakFrequency;
            relativePower = tempRelativePower;
            return result;
        }

        /// <summary>
        /// Lower offset margin fetch. The status and four doubles are filled together, and the
        /// status is converted from int afterwards.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxNRMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            var tempMeasurementStatus = default(int);
            var tempMargin = default(double);
            var tempMarginFrequency = default(double);
            var tempMarginAbsolutePower = default(double);
            var tempMarginRelativePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchLowerOffsetMargin(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempMeasurementStatus,
                out tempMargin,
                out tempMarginFrequency,
                out tempMarginAbsolutePower,
                out tempMarginRelativePower));
            // Unchecked int-to-enum cast, as in the PVT fetch. An undefined number passes straight
            // through as an enum value.
            measurementStatus = (RFmxNRMXSemLowerOffsetMeasurementStatus)tempMeasurementStatus;
            margin = tempMargin;
            marginFrequency = tempMarginFrequency;
            marginAbsolutePower = tempMarginAbsolutePower;
            marginRelativePower = tempMarginRelativePower;
            return result;
        }

        /// <summary>
        /// Five doubles for the lower offset, copied in the same order the remote method fills
        /// them. The upper offset variant below matches it field for field.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            var tempTotalAbsolutePower = default(double);
            var tempTotalRelativePower = default(double);
            var tempPeakAbsolutePower = default(double);
            var tempPeakFrequency = default(double);
            var tempPeakRelativePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchLowerOffsetPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempTotalAbsolutePower,
                out tempTotalRelativePower,
                out tempPeakAbsolutePower,
                out tempPeakFrequency,
                out tempPeakRelativePower));
            totalAbsolutePower = tempTotalAbsolutePower;
            totalRelativePower = tempTotalRelativePower;
            peakAbsolutePower = tempPeakAbsolutePower;
            peakFrequency = tempPeakFrequency;
            peakRelativePower = tempPeakRelativePower;
            return result;
        }

        /// <summary>
        /// Fetches only the overall SEM status, with no power values. The int is cast after the
        /// call.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchMeasurementStatus(string selectorString, double timeout, out RFmxNRMXSemMeasurementStatus measurementStatus)
        {
            var tempMeasurementStatus = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchMeasurementStatus(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempMeasurementStatus));
            // No validation of the value: any int the server sends becomes an
            // RFmxNRMXSemMeasurementStatus.
            measurementStatus = (RFmxNRMXSemMeasurementStatus)tempMeasurementStatus;
            return result;
        }

        /// <summary>
        /// Same shape as the ACP and CHP total aggregated power fetches, but calls the SEM remote
        /// method.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            var tempTotalAggregatedPower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchTotalAggregatedPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempTotalAggregatedPower));
            totalAggregatedPower = tempTotalAggregatedPower;
            return result;
        }

        /// <summary>
        /// Upper offset counterpart of the lower margin fetch. It differs only in the remote method
        /// and the status enum type.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxNRMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            var tempMeasurementStatus = default(int);
            var tempMargin = default(double);
            var tempMarginFrequency = default(double);
            var tempMarginAbsolutePower = default(double);
            var tempMarginRelativePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchUpperOffsetMargin(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempMeasurementStatus,
                out tempMargin,
                out tempMarginFrequency,
                out tempMarginAbsolutePower,
                out tempMarginRelativePower));
            // Unchecked cast into the upper-offset status enum. An out-of-range int is kept as is.
            measurementStatus = (RFmxNRMXSemUpperOffsetMeasurementStatus)tempMeasurementStatus;
            margin = tempMargin;
            marginFrequency = tempMarginFrequency;
            marginAbsolutePower = tempMarginAbsolutePower;
            marginRelativePower = tempMarginRelativePower;
            return result;
        }

        /// <summary>
        /// Upper offset powers, mirroring the lower offset fetch. Keep the output order in step
        /// with SEMFetchUpperOffsetPower.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            var tempTotalAbsolutePower = default(double);
            var tempTotalRelativePower = default(double);
            var tempPeakAbsolutePower = default(double);
            var tempPeakFrequency = default(double);
            var tempPeakRelativePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchUpperOffsetPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempTotalAbsolutePower,
                out tempTotalRelativePower,
                out tempPeakAbsolutePower,
                out tempPeakFrequency,
                out tempPeakRelativePower));
            totalAbsolutePower = tempTotalAbsolutePower;
            totalRelativePower = tempTotalRelativePower;
            peakAbsolutePower = tempPeakAbsolutePower;
            peakFrequency = tempPeakFrequency;
            peakRelativePower = tempPeakRelativePower;
            return result;
        }

        /// <summary>
        /// SEM version of the subblock fetch: power, integration bandwidth and frequency from one
        /// remote call.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchSubblockMeasurement(string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency)
        {
            var tempSubblockPower = default(double);
            var tempIntegrationBandwidth = default(double);
            var tempFrequency = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchSubblockMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempSubblockPower,
                out tempIntegrationBandwidth,
                out tempFrequency));
            subblockPower = tempSubblockPower;
            integrationBandwidth = tempIntegrationBandwidth;
            frequency = tempFrequency;
            return result;
        }

        /// <summary>
        /// Calls CHPFetchComponentCarrierMeasurement. The absolute and relative power are copied
        /// even when the result is negative.
        /// </summary>
        [SecurityCritical]
        public Int32 ChpFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            var tempAbsolutePower = default(double);
            var tempRelativePower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.CHPFetchComponentCarrierMeasurement(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempAbsolutePower,
                out tempRelativePower));
            absolutePower = tempAbsolutePower;
            relativePower = tempRelativePower;
            return result;
        }

        /// <summary>
        /// Single subblock power value for CHP.
        /// </summary>
        [SecurityCritical]
        public Int32 ChpFetchSubblockPower(string selectorString, double timeout, out double subblockPower)
        {
            var tempSubblockPower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.CHPFetchSubblockPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempSubblockPower));
            subblockPower = tempSubblockPower;
            return result;
        }

        /// <summary>
        /// CHP total aggregated power. The value is copied after any call that returns.
        /// </summary>
        [SecurityCritical]
        public Int32 ChpFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            var tempTotalAggregatedPower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.CHPFetchTotalAggregatedPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempTotalAggregatedPower));
            totalAggregatedPower = tempTotalAggregatedPower;
            return result;
        }

        /// <summary>
        /// ACP subblock power only. Use AcpFetchSubblockMeasurement when the bandwidth and
        /// frequency are also needed.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchSubblockPower(string selectorString, double timeout, out double subblockPower)
        {
            var tempSubblockPower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPFetchSubblockPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempSubblockPower));
            subblockPower = tempSubblockPower;
            return result;
        }

        /// <summary>
        /// SEM subblock power only, with the same single-value flow as the ACP and CHP versions.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchSubblockPower(string selectorString, double timeout, out double subblockPower)
        {
            var tempSubblockPower = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchSubblockPower(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out tempSubblockPower));
            subblockPower = tempSubblockPower;
            return result;
        }

        /// <summary>
        /// Unlike the scalar fetches, this one replaces the caller's array references only when the
        /// call succeeds, so callers keep their old arrays on a negative result.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchCompositeMagnitudeAndPhaseErrorArray(string selectorString, double timeout, ref double[] compositeRmsMagnitudeErrorMean, ref double[] compositePeakMagnitudeErrorMaximum, ref double[] compositeRmsPhaseErrorMean, ref double[] compositePeakPhaseErrorMaximum)
        {
            // The locals start null and are passed to the gRPC method instead of the caller's
            // arrays, so the remote call never sees or fills the caller's buffers. On success the
            // caller receives whatever arrays the call left in these locals.
            var tempCompositeRmsMagnitudeErrorMeanData = default(double[]);
            var tempCompositePeakMagnitudeErrorMaximumData = default(double[]);
            var tempCompositeRmsPhaseErrorMeanData = default(double[]);
            var tempCompositePeakPhaseErrorMaximumData = default(double[]);
            int actualArraySize = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchCompositeMagnitudeAndPhaseErrorArray(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                ref tempCompositeRmsMagnitudeErrorMeanData,
                ref tempCompositePeakMagnitudeErrorMaximumData,
                ref tempCompositeRmsPhaseErrorMeanData,
                ref tempCompositePeakPhaseErrorMaximumData,
                out actualArraySize));
            // A negative result leaves all four caller arrays exactly as they were passed in. Zero
            // or a positive result replaces all four together, so they never mix data from
            // different fetches.
            if (result >= 0)
            {
                compositeRmsMagnitudeErrorMean = tempCompositeRmsMagnitudeErrorMeanData;
                compositePeakMagnitudeErrorMaximum = tempCompositePeakMagnitudeErrorMaximumData;
                compositeRmsPhaseErrorMean = tempCompositeRmsPhaseErrorMeanData;
                compositePeakPhaseErrorMaximum = tempCompositePeakPhaseErrorMaximumData;
            }
            return result;
        }

        /// <summary>
        /// Single-array variant of the success-gated copy.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchInBandEmissionMarginArray(string selectorString, double timeout, ref double[] inBandEmissionMargin)
        {
            // Starts null, so any array the caller passes in is not used as a buffer for the
            // remote call.
            var tempInBandEmissionMarginData = default(double[]);
            int actualArraySize = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchInBandEmissionMarginArray(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                ref tempInBandEmissionMarginData,
                out actualArraySize));
            // Only zero or a positive result swaps in the fetched array. A negative result keeps
            // the caller's reference untouched.
            if (result >= 0)
            {
                inBandEmissionMargin = tempInBandEmissionMarginData;
            }
            return result;
        }

        /// <summary>
        /// Fetches two traces, the emission and its mask, that share one x axis. Both are returned
        /// as waveforms rather than arrays.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchInBandEmissionTrace(string selectorString, double timeout, ref AnalogWaveform<float> inBandEmission, ref AnalogWaveform<float> inBandEmissionMask)
        {
            var tempInBandEmissionData = default(float[]);
            var tempInBandEmissionMaskData = default(float[]);
            int actualArraySize = default(int);
            // x0 and dx, the start and spacing of the x axis, come back once from the remote call
            // and are applied to both waveforms.
            double x0 = default(double);
            double dx = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchInBandEmissionTrace(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out x0,
                out dx,
                ref tempInBandEmissionData,
                ref tempInBandEmissionMaskData,
                out actualArraySize));
            if (result >= 0)
            {
                // A null argument gets a new waveform sized to actualArraySize. A caller-supplied
                // waveform is reused, so other code holding that reference sees the new data.
                inBandEmission = inBandEmission ?? new AnalogWaveform<float>(actualArraySize);
                // Data and timing are set through IAnalogWaveformService2, obtained from the
                // waveform's IServiceProvider, instead of through the waveform's public members.
                var inBandEmissionService = ((IServiceProvider)inBandEmission).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                // The data is loaded without raising a change event. The timing is set the same
                // way, so listeners never see new samples paired with old timing.
                inBandEmissionService.LoadDataNoChangedEvent(tempInBandEmissionData);
                // Regular spacing dx starting from x0. For example, with x0 = -5 and dx = 0.25,
                // sample 4 sits at -5 + 4 × 0.25 = -4.
                inBandEmissionService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // One change event covers every sample from 0 to SampleCount. SampleCount is read
                // after loading, so the event spans the new length.
                inBandEmissionService.OnChanged(0, inBandEmission.SampleCount, WaveformChangeType.All);
                // The mask goes through the same null check, service lookup and silent load as the
                // emission trace.
                inBandEmissionMask = inBandEmissionMask ?? new AnalogWaveform<float>(actualArraySize);
                var inBandEmissionMaskService = ((IServiceProvider)inBandEmissionMask).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                inBandEmissionMaskService.LoadDataNoChangedEvent(tempInBandEmissionMaskData);
                // The mask reuses the emission trace's x0 and dx, keeping the two waveforms
                // aligned point for point.
                inBandEmissionMaskService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                inBandEmissionMaskService.OnChanged(0, inBandEmissionMask.SampleCount, WaveformChangeType.All);
            }
            return result;
        }

        /// <summary>
        /// Fetches PBCH data constellation points as a ComplexSingle array, copied only on success.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchPbchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pbchDataConstellation)
        {
            var tempPbchDataConstellationData = default(ComplexSingle[]);
            int actualArraySize = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDataConstellationTrace(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                ref tempPbchDataConstellationData,
                out actualArraySize));
            // A negative result keeps the caller's previous constellation array.
            if (result >= 0)
            {
                pbchDataConstellation = tempPbchDataConstellationData;
            }
            return result;
        }

        /// <summary>
        /// Two parallel arrays, the RMS mean and the peak maximum, from one remote call. Both are
        /// handed back together or not at all.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchPbchDataEvmArray(string selectorString, double timeout, ref double[] pbchDataRmsEvmMean, ref double[] pbchDataPeakEvmMaximum)
        {
            var tempPbchDataRmsEvmMeanData = default(double[]);
            var tempPbchDataPeakEvmMaximumData = default(double[]);
            int actualArraySize = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDataEVMArray(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                ref tempPbchDataRmsEvmMeanData,
                ref tempPbchDataPeakEvmMaximumData,
                out actualArraySize));
            // Both references are replaced together only when the result is zero or positive.
            if (result >= 0)
            {
                pbchDataRmsEvmMean = tempPbchDataRmsEvmMeanData;
                pbchDataPeakEvmMaximum = tempPbchDataPeakEvmMaximumData;
            }
            return result;
        }

        /// <summary>
        /// Single-waveform version of the trace flow used for in-band emission, with the
        /// per-subcarrier RMS EVM as the samples.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchPbchDataRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDataRmsEvmPerSubcarrierMean)
        {
            var tempPbchDataRmsEvmPerSubcarrierMeanData = default(float[]);
            int actualArraySize = default(int);
            double x0 = default(double);
            double dx = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDataRMSEVMPerSubcarrierMeanTrace(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out x0,
                out dx,
                ref tempPbchDataRmsEvmPerSubcarrierMeanData,
                out actualArraySize));
            if (result >= 0)
            {
                // A new waveform is created only when the caller passes null. Otherwise the
                // caller's waveform is refilled in place.
                pbchDataRmsEvmPerSubcarrierMean = pbchDataRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);
                var pbchDataRmsEvmPerSubcarrierMeanService = ((IServiceProvider)pbchDataRmsEvmPerSubcarrierMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                pbchDataRmsEvmPerSubcarrierMeanService.LoadDataNoChangedEvent(tempPbchDataRmsEvmPerSubcarrierMeanData);
                // The returned x0 and dx define the waveform's regular spacing. They are applied
                // before the single change event below.
                pbchDataRmsEvmPerSubcarrierMeanService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // This one event announces both the new data and the new timing.
                pbchDataRmsEvmPerSubcarrierMeanService.OnChanged(0, pbchDataRmsEvmPerSubcarrierMean.SampleCount, WaveformChangeType.All);
            }
            return result;
        }

        /// <summary>
        /// Per-symbol counterpart of the per-subcarrier trace, with the same load, timing and event
        /// order.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchPbchDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDataRmsEvmPerSymbolMean)
        {
            var tempPbchDataRmsEvmPerSymbolMeanData = default(float[]);
            int actualArraySize = default(int);
            double x0 = default(double);
            double dx = default(double);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDataRMSEVMPerSymbolMeanTrace(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                out x0,
                out dx,
                ref tempPbchDataRmsEvmPerSymbolMeanData,
                out actualArraySize));
            if (result >= 0)
            {
                // A null argument gets a waveform of actualArraySize samples. A non-null one is
                // reused.
                pbchDataRmsEvmPerSymbolMean = pbchDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
                var pbchDataRmsEvmPerSymbolMeanService = ((IServiceProvider)pbchDataRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                pbchDataRmsEvmPerSymbolMeanService.LoadDataNoChangedEvent(tempPbchDataRmsEvmPerSymbolMeanData);
                pbchDataRmsEvmPerSymbolMeanService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // The change event fires last, after the silent load and timing updates.
                pbchDataRmsEvmPerSymbolMeanService.OnChanged(0, pbchDataRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.All);
            }
            return result;
        }

        /// <summary>
        /// PBCH DMRS constellation, with the same success-gated copy as the data constellation.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchPbchDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pbchDmrsConstellation)
        {
            var tempPbchDmrsConstellationData = default(ComplexSingle[]);
            int actualArraySize = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDMRSConstellationTrace(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                ref tempPbchDmrsConstellationData,
                out actualArraySize));
            // The caller's array is replaced only on zero or a positive result.
            if (result >= 0)
            {
                pbchDmrsConstellation = tempPbchDmrsConstellationData;
            }
            return result;
        }

        /// <summary>
        /// DMRS RMS mean and peak maximum EVM arrays, fetched together in one call.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchPbchDmrsEvmArray(string selectorString, double timeout, ref double[] pbchDmrsRmsEvmMean, ref double[] pbchDmrsPeakEvmMaximum)
        {
            var tempPbchDmrsRmsEvmMeanData = default(double[]);
            var tempPbchDmrsPeakEvmMaximumData = default(double[]);
            int actualArraySize = default(int);
            var result = this.TestForError(() => NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccFetchPBCHDMRSEVMArray(
                this._grpcSessionInfo,
                selectorString, 
                timeout,
                ref tempPbchDmrsRmsEvmMeanData,
                ref tempPbchDmrsPeakEvmMaximumData,
                out actualArraySize));
            // A negative result leaves both caller arrays untouched. Otherwise both are swapped in
            // together.
            if (result >= 0)
            {
                pbchDmrsRmsEvmMean = tempPbchDmrsRmsEvmMeanData;
                pbchDmrsPeakEvmMaximum = tempPbchDmrsPeakEvmMaximumData;
            }
            return result;
        }
    }
}
