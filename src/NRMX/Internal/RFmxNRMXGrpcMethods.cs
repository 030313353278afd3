/*
 * Forwards the NR personality's calls to a device server over gRPC. A method asks the session's
 * connection for the NR client and fills a request with the session handle from sessionInfo and
 * its inputs. It then makes a blocking call and copies the response fields into its out and ref
 * parameters before returning the response's integer status. Null strings and null input arrays
 * are sent as empty values because protobuf fields take no null. A nonzero status is returned, not
 * thrown; failures of the call itself surface as exceptions from the gRPC client.
 */
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Grpc.NiRFmxNR;
using NationalInstruments.RFmx.InstrGrpc.Internal;

namespace NationalInstruments.RFmx.NRGrpc.Internal
{
    /// <summary>
    /// The NR service's calls: each makes its RPC through the client of the session's connection,
    /// fills its outputs from the response and returns the response's status.
    /// </summary>
    internal static class RFmxNRMXGrpcMethods
    {
        /// <summary>
        /// Asks the connection again on every call. These methods therefore hold no client or
        /// channel of their own and always use whatever connection sessionInfo carries at the
        /// moment of the call.
        /// </summary>
        private static NiRFmxNR.NiRFmxNRClient Client(RFmxInstrMXGrpcSessionInfo sessionInfo)
        {
            return sessionInfo.GrpcConnection.GetClient<NiRFmxNR.NiRFmxNRClient>();
        }

        /// <summary>
        /// Turns caller samples into message pairs, one ComplexNumberF32 per sample with Real and
        /// Imaginary copied as floats. For example, (0.3, -0.4) becomes Real 0.3 and Imaginary
        /// -0.4. A null array is sent as zero samples, because adding a null sequence to a repeated
        /// field throws. The Select is lazy and runs when the request's collection initializer adds
        /// it.
        /// </summary>
        private static IEnumerable<ComplexNumberF32> ToMessage(NationalInstruments.ComplexSingle[] samples)
        {
            return (samples ?? new NationalInstruments.ComplexSingle[0]).Select(s => new ComplexNumberF32 { Real = s.Real, Imaginary = s.Imaginary });
        }

        /// <summary>
        /// The reverse of ToMessage. It builds a new ComplexSingle array from the pairs in their
        /// order, so an empty repeated field gives an empty array, never null.
        /// </summary>
        private static NationalInstruments.ComplexSingle[] FromMessage(IEnumerable<ComplexNumberF32> samples)
        {
            return samples.Select(s => new NationalInstruments.ComplexSingle(s.Real, s.Imaginary)).ToArray();
        }

        /// <summary>
        /// Sends the enabled flag, count and type as plain integers in one request. Nothing here
        /// checks ranges or a positive count, so a rejected value shows up only as a nonzero
        /// status.
        /// </summary>
        internal static int ACPCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var response = Client(sessionInfo).ACPCfgAveraging(new ACPCfgAveragingRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount, AveragingType = averagingType });
            return response.Status;
        }

        /// <summary>
        /// The null-to-empty replacement on the selector is needed because a protobuf string setter
        /// throws ArgumentNullException on null. The service therefore sees a null selector exactly
        /// like an explicit empty one.
        /// </summary>
        internal static int ACPCfgMeasurementMethod(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int measurementMethod)
        {
            var response = Client(sessionInfo).ACPCfgMeasurementMethod(new ACPCfgMeasurementMethodRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, MeasurementMethod = measurementMethod });
            return response.Status;
        }

        /// <summary>
        /// The flag travels as an integer, not a bool. A caller's enum value arrives as its
        /// underlying number, and only the returned status tells whether the service accepted it.
        /// </summary>
        internal static int ACPCfgNoiseCompensationEnabled(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int noiseCompensationEnabled)
        {
            var response = Client(sessionInfo).ACPCfgNoiseCompensationEnabled(new ACPCfgNoiseCompensationEnabledRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, NoiseCompensationEnabled = noiseCompensationEnabled });
            return response.Status;
        }

        /// <summary>
        /// Sends a single count and reads nothing back besides the status. A caller that wants the
        /// value the service now holds must read the attribute separately, for example through
        /// GetAttributeI32.
        /// </summary>
        internal static int ACPCfgNumberOfENDCOffsets(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfEndcOffsets)
        {
            var response = Client(sessionInfo).ACPCfgNumberOfENDCOffsets(new ACPCfgNumberOfENDCOffsetsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, NumberOfEndcOffsets = numberOfEndcOffsets });
            return response.Status;
        }

        /// <summary>
        /// Same shape as the other offset counts: the request holds only the session, the selector
        /// and the number. Zero or negative counts are passed through for the service to judge.
        /// </summary>
        internal static int ACPCfgNumberOfEUTRAOffsets(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfEutraOffsets)
        {
            var response = Client(sessionInfo).ACPCfgNumberOfEUTRAOffsets(new ACPCfgNumberOfEUTRAOffsetsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, NumberOfEutraOffsets = numberOfEutraOffsets });
            return response.Status;
        }

        /// <summary>
        /// The status is returned without being inspected. A failed call looks like a successful
        /// one unless the caller compares the returned value with zero.
        /// </summary>
        internal static int ACPCfgNumberOfNROffsets(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfNROffsets)
        {
            var response = Client(sessionInfo).ACPCfgNumberOfNROffsets(new ACPCfgNumberOfNROffsetsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, NumberOfNROffsets = numberOfNROffsets });
            return response.Status;
        }

        /// <summary>
        /// Touches no local state, so calling it twice with the same arguments just sends two
        /// identical requests.
        /// </summary>
        internal static int ACPCfgNumberOfUTRAOffsets(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfUtraOffsets)
        {
            var response = Client(sessionInfo).ACPCfgNumberOfUTRAOffsets(new ACPCfgNumberOfUTRAOffsetsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, NumberOfUtraOffsets = numberOfUtraOffsets });
            return response.Status;
        }

        /// <summary>
        /// The units value is forwarded unchanged as an integer. Mapping it from or to any enum is
        /// left to the caller.
        /// </summary>
        internal static int ACPCfgPowerUnits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int powerUnits)
        {
            var response = Client(sessionInfo).ACPCfgPowerUnits(new ACPCfgPowerUnitsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, PowerUnits = powerUnits });
            return response.Status;
        }

        /// <summary>
        /// All three fields go out every time. rbw is sent even when rbwAuto asks for an automatic
        /// bandwidth, and whether it is then used is up to the service.
        /// </summary>
        internal static int ACPCfgRBWFilter(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var response = Client(sessionInfo).ACPCfgRBWFilter(new ACPCfgRBWFilterRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, RbwAuto = rbwAuto, Rbw = rbw, RbwFilterType = rbwFilterType });
            return response.Status;
        }

        /// <summary>
        /// sweepTimeInterval is always sent next to sweepTimeAuto, so a caller that chooses
        /// automatic sweep time still passes some interval value.
        /// </summary>
        internal static int ACPCfgSweepTime(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var response = Client(sessionInfo).ACPCfgSweepTime(new ACPCfgSweepTimeRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, SweepTimeAuto = sweepTimeAuto, SweepTimeInterval = sweepTimeInterval });
            return response.Status;
        }

        /// <summary>
        /// The incoming trace array is never read. It is replaced by a new array copied from the
        /// response, so its old length, contents or a null do not matter. actualArraySize comes
        /// from the response as sent, not from the copied array's length.
        /// </summary>
        internal static int ACPFetchAbsolutePowersTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] absolutePowersTrace, out int actualArraySize)
        {
            // The timeout travels inside the request to the service. No deadline is given to the
            // gRPC call here, so the call blocks until the service answers or the transport fails.
            var response = Client(sessionInfo).ACPFetchAbsolutePowersTrace(new ACPFetchAbsolutePowersTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout, TraceIndex = traceIndex });
            x0 = response.X0;
            dx = response.Dx;
            absolutePowersTrace = response.AbsolutePowersTrace.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Both powers are assigned even when the status is nonzero. Fields the service did not set
        /// read as protobuf's default 0, so callers should check the status before trusting them.
        /// </summary>
        internal static int ACPFetchComponentCarrierMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            var response = Client(sessionInfo).ACPFetchComponentCarrierMeasurement(new ACPFetchComponentCarrierMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower;
            relativePower = response.RelativePower;
            return response.Status;
        }

        /// <summary>
        /// The two arrays are copied from separate repeated fields. This method does not compare
        /// their lengths with each other or with actualArraySize.
        /// </summary>
        internal static int ACPFetchComponentCarrierMeasurementArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).ACPFetchComponentCarrierMeasurementArray(new ACPFetchComponentCarrierMeasurementArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower.ToArray();
            relativePower = response.RelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Four scalars are copied in the order the parameters list them. Like the other
        /// single-result fetches, the out values are written before the status is returned,
        /// whatever that status is.
        /// </summary>
        internal static int ACPFetchOffsetMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
        {
            var response = Client(sessionInfo).ACPFetchOffsetMeasurement(new ACPFetchOffsetMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            lowerRelativePower = response.LowerRelativePower;
            upperRelativePower = response.UpperRelativePower;
            lowerAbsolutePower = response.LowerAbsolutePower;
            upperAbsolutePower = response.UpperAbsolutePower;
            return response.Status;
        }

        /// <summary>
        /// Each of the four arrays is a fresh copy, so the caller's previous arrays are left
        /// untouched. Arrays shared with other code keep their old contents.
        /// </summary>
        internal static int ACPFetchOffsetMeasurementArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).ACPFetchOffsetMeasurementArray(new ACPFetchOffsetMeasurementArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            lowerRelativePower = response.LowerRelativePower.ToArray();
            upperRelativePower = response.UpperRelativePower.ToArray();
            lowerAbsolutePower = response.LowerAbsolutePower.ToArray();
            upperAbsolutePower = response.UpperAbsolutePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Unlike the absolute trace it mirrors, this request also carries traceIndex, forwarded
        /// without a range check. x0 and dx are copied unchanged from the response.
        /// </summary>
        internal static int ACPFetchRelativePowersTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] relativePowersTrace, out int actualArraySize)
        {
            var response = Client(sessionInfo).ACPFetchRelativePowersTrace(new ACPFetchRelativePowersTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout, TraceIndex = traceIndex });
            x0 = response.X0;
            dx = response.Dx;
            relativePowersTrace = response.RelativePowersTrace.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// A spectrum result comes back as x0, dx and a float array, all copied from one response.
        /// An empty spectrum yields an empty array, not null.
        /// </summary>
        internal static int ACPFetchSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ACPFetchSpectrum(new ACPFetchSpectrumRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            spectrum = response.Spectrum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Returns three scalars from one call, so the values always belong to the same response
        /// and cannot mix results of two fetches.
        /// </summary>
        internal static int ACPFetchSubblockMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency)
        {
            var response = Client(sessionInfo).ACPFetchSubblockMeasurement(new ACPFetchSubblockMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            subblockPower = response.SubblockPower;
            integrationBandwidth = response.IntegrationBandwidth;
            frequency = response.Frequency;
            return response.Status;
        }

        /// <summary>
        /// The narrowest subblock fetch: one double plus the status. The selector decides which
        /// subblock's result the service reports.
        /// </summary>
        internal static int ACPFetchSubblockPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double subblockPower)
        {
            var response = Client(sessionInfo).ACPFetchSubblockPower(new ACPFetchSubblockPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            subblockPower = response.SubblockPower;
            return response.Status;
        }

        /// <summary>
        /// The power is copied without conversion; any unit follows from the service's settings,
        /// since nothing here inspects or scales it.
        /// </summary>
        internal static int ACPFetchTotalAggregatedPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double totalAggregatedPower)
        {
            var response = Client(sessionInfo).ACPFetchTotalAggregatedPower(new ACPFetchTotalAggregatedPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAggregatedPower = response.TotalAggregatedPower;
            return response.Status;
        }

        /// <summary>
        /// Sends only the session and selector. The returned status is the only sign of whether
        /// anything was running to abort.
        /// </summary>
        internal static int AbortMeasurements(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            var response = Client(sessionInfo).AbortMeasurements(new AbortMeasurementsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// The validity result arrives as a raw integer in val. Any mapping to an enum happens in
        /// the caller, and a nonzero status leaves val at the response's default 0.
        /// </summary>
        internal static int AcpValidateNoiseCalibrationData(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, out int val)
        {
            var response = Client(sessionInfo).AcpValidateNoiseCalibrationData(new AcpValidateNoiseCalibrationDataRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            val = response.Val;
            return response.Status;
        }

        /// <summary>
        /// The waveform goes through ToMessage, so a null array is analysed as zero samples rather
        /// than failing locally. x0, dx and reset travel as given, and a null resultName is sent as
        /// an empty name.
        /// </summary>
        internal static int AnalyzeIQ(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string resultName, double x0, double dx, NationalInstruments.ComplexSingle[] complexWaveform, bool reset, out bool averagingDone)
        {
            var response = Client(sessionInfo).AnalyzeIQ(new AnalyzeIQRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, X0 = x0, Dx = dx, ComplexWaveform = { ToMessage(complexWaveform) }, Reset = reset });
            // averagingDone is the only analysis result handed back here. The measured values have
            // to be fetched afterwards with the fetch calls for the same selector and result name.
            averagingDone = response.AveragingDone;
            return response.Status;
        }

        /// <summary>
        /// Shaped like AnalyzeIQ but with no averagingDone output and an extra reserved long
        /// forwarded unchanged. Only the status comes back.
        /// </summary>
        internal static int AnalyzeIQ1Waveform(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string resultName, double x0, double dx, NationalInstruments.ComplexSingle[] complexWaveform, bool reset, long reserved)
        {
            var response = Client(sessionInfo).AnalyzeIQ1Waveform(new AnalyzeIQ1WaveformRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, X0 = x0, Dx = dx, ComplexWaveform = { ToMessage(complexWaveform) }, Reset = reset, Reserved = reserved });
            return response.Status;
        }

        /// <summary>
        /// Float samples are added straight to the repeated field without conversion. A null
        /// spectrum is replaced by an empty array because adding null to a repeated field throws.
        /// </summary>
        internal static int AnalyzeSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string resultName, double x0, double dx, float[] spectrum, bool reset, out bool averagingDone)
        {
            var response = Client(sessionInfo).AnalyzeSpectrum(new AnalyzeSpectrumRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, X0 = x0, Dx = dx, Spectrum = { spectrum ?? new float[0] }, Reset = reset });
            averagingDone = response.AveragingDone;
            return response.Status;
        }

        /// <summary>
        /// The single-waveform spectrum variant returns nothing but the status. Its reserved value
        /// is copied into the request as is.
        /// </summary>
        internal static int AnalyzeSpectrum1Waveform(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string resultName, double x0, double dx, float[] spectrum, bool reset, long reserved)
        {
            var response = Client(sessionInfo).AnalyzeSpectrum1Waveform(new AnalyzeSpectrum1WaveformRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, X0 = x0, Dx = dx, Spectrum = { spectrum ?? new float[0] }, Reset = reset, Reserved = reserved });
            return response.Status;
        }

        /// <summary>
        /// Sends measurementInterval and returns the level the service chose in referenceLevel.
        /// This is the session-level call, separate from ModAccAutoLevel, which sends a timeout and
        /// returns only a status.
        /// </summary>
        internal static int AutoLevel(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double measurementInterval, out double referenceLevel)
        {
            var response = Client(sessionInfo).AutoLevel(new AutoLevelRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, MeasurementInterval = measurementInterval });
            referenceLevel = response.ReferenceLevel;
            return response.Status;
        }

        /// <summary>
        /// Same three-integer averaging shape as the ACP and OBW calls, sent to the CHP RPC. The
        /// values are not checked before sending.
        /// </summary>
        internal static int CHPCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var response = Client(sessionInfo).CHPCfgAveraging(new CHPCfgAveragingRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount, AveragingType = averagingType });
            return response.Status;
        }

        /// <summary>
        /// As with the other RBW calls, the bandwidth is forwarded even if rbwAuto selects
        /// automatic mode.
        /// </summary>
        internal static int CHPCfgRBWFilter(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var response = Client(sessionInfo).CHPCfgRBWFilter(new CHPCfgRBWFilterRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, RbwAuto = rbwAuto, Rbw = rbw, RbwFilterType = rbwFilterType });
            return response.Status;
        }

        /// <summary>
        /// Both sweep fields are always present in the request, so automatic mode still carries the
        /// interval the caller passed.
        /// </summary>
        internal static int CHPCfgSweepTime(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var response = Client(sessionInfo).CHPCfgSweepTime(new CHPCfgSweepTimeRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, SweepTimeAuto = sweepTimeAuto, SweepTimeInterval = sweepTimeInterval });
            return response.Status;
        }

        /// <summary>
        /// Writes absolutePower and relativePower from one response. Both are 0 when the service
        /// leaves them unset, which a caller cannot tell from a real 0 without the status.
        /// </summary>
        internal static int CHPFetchComponentCarrierMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            var response = Client(sessionInfo).CHPFetchComponentCarrierMeasurement(new CHPFetchComponentCarrierMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower;
            relativePower = response.RelativePower;
            return response.Status;
        }

        /// <summary>
        /// The caller's arrays are replaced with new ones sized by the response, and
        /// actualArraySize is copied separately.
        /// </summary>
        internal static int CHPFetchComponentCarrierMeasurementArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).CHPFetchComponentCarrierMeasurementArray(new CHPFetchComponentCarrierMeasurementArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower.ToArray();
            relativePower = response.RelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// x0 and dx describe the returned spectrum as the service reports them; nothing here
        /// derives or checks them against the array length.
        /// </summary>
        internal static int CHPFetchSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, out int actualArraySize)
        {
            var response = Client(sessionInfo).CHPFetchSpectrum(new CHPFetchSpectrumRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            spectrum = response.Spectrum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// A single double and the status. The selector must name what the service expects, since
        /// no prefixing or validation happens here.
        /// </summary>
        internal static int CHPFetchSubblockPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double subblockPower)
        {
            var response = Client(sessionInfo).CHPFetchSubblockPower(new CHPFetchSubblockPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            subblockPower = response.SubblockPower;
            return response.Status;
        }

        /// <summary>
        /// Copies one value straight from the response; no averaging or unit handling is done
        /// locally.
        /// </summary>
        internal static int CHPFetchTotalAggregatedPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double totalAggregatedPower)
        {
            var response = Client(sessionInfo).CHPFetchTotalAggregatedPower(new CHPFetchTotalAggregatedPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAggregatedPower = response.TotalAggregatedPower;
            return response.Status;
        }

        /// <summary>
        /// Both strings are null-guarded: the selector and the trigger source each become empty
        /// when null. The edge goes out as an integer and enableTrigger as a bool, so the call can
        /// configure a trigger and leave it off in one request.
        /// </summary>
        internal static int CfgDigitalEdgeTrigger(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            var response = Client(sessionInfo).CfgDigitalEdgeTrigger(new CfgDigitalEdgeTriggerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, DigitalEdgeTriggerSource = digitalEdgeTriggerSource ?? string.Empty, DigitalEdgeTriggerEdge = digitalEdgeTriggerEdge, TriggerDelay = triggerDelay, EnableTrigger = enableTrigger });
            return response.Status;
        }

        /// <summary>
        /// One double for the selector's external attenuation; the value is sent even if negative
        /// or zero, with no local check.
        /// </summary>
        internal static int CfgExternalAttenuation(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double externalAttenuation)
        {
            var response = Client(sessionInfo).CfgExternalAttenuation(new CfgExternalAttenuationRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ExternalAttenuation = externalAttenuation });
            return response.Status;
        }

        /// <summary>
        /// Sends only the center frequency. CfgRF sends frequency, reference level and attenuation
        /// together in one request.
        /// </summary>
        internal static int CfgFrequency(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double centerFrequency)
        {
            var response = Client(sessionInfo).CfgFrequency(new CfgFrequencyRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, CenterFrequency = centerFrequency });
            return response.Status;
        }

        /// <summary>
        /// The widest configuration request here, with ten fields. Only the source string is
        /// null-guarded besides the selector; all numbers and flags are forwarded exactly as
        /// passed.
        /// </summary>
        internal static int CfgIQPowerEdgeTrigger(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            var response = Client(sessionInfo).CfgIQPowerEdgeTrigger(new CfgIQPowerEdgeTriggerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, IqPowerEdgeTriggerSource = iqPowerEdgeTriggerSource ?? string.Empty, IqPowerEdgeTriggerSlope = iqPowerEdgeTriggerSlope, IqPowerEdgeTriggerLevel = iqPowerEdgeTriggerLevel, TriggerDelay = triggerDelay, TriggerMinimumQuietTimeMode = triggerMinimumQuietTimeMode, TriggerMinimumQuietTimeDuration = triggerMinimumQuietTimeDuration, IqPowerEdgeTriggerLevelType = iqPowerEdgeTriggerLevelType, EnableTrigger = enableTrigger });
            return response.Status;
        }

        /// <summary>
        /// Sets three values in one request, so they reach the service together rather than through
        /// three separate calls with a status each.
        /// </summary>
        internal static int CfgRF(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            var response = Client(sessionInfo).CfgRF(new CfgRFRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, CenterFrequency = centerFrequency, ReferenceLevel = referenceLevel, ExternalAttenuation = externalAttenuation });
            return response.Status;
        }

        /// <summary>
        /// The same level can also come back from AutoLevel. This call sets it directly and returns
        /// only the status.
        /// </summary>
        internal static int CfgReferenceLevel(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double referenceLevel)
        {
            var response = Client(sessionInfo).CfgReferenceLevel(new CfgReferenceLevelRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ReferenceLevel = referenceLevel });
            return response.Status;
        }

        /// <summary>
        /// Configures the software edge with a delay and an enable flag. Firing the trigger is a
        /// separate call, SendSoftwareEdgeTrigger.
        /// </summary>
        internal static int CfgSoftwareEdgeTrigger(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double triggerDelay, bool enableTrigger)
        {
            var response = Client(sessionInfo).CfgSoftwareEdgeTrigger(new CfgSoftwareEdgeTriggerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, TriggerDelay = triggerDelay, EnableTrigger = enableTrigger });
            return response.Status;
        }

        /// <summary>
        /// The parameter maps to the message's GNodeBCategory property and is sent as an integer
        /// without a range check.
        /// </summary>
        internal static int CfggNodeBCategory(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int gNodeBCategory)
        {
            var response = Client(sessionInfo).CfggNodeBCategory(new CfggNodeBCategoryRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, GNodeBCategory = gNodeBCategory });
            return response.Status;
        }

        /// <summary>
        /// Returns isDone from a single poll without waiting. A caller that needs to block uses
        /// WaitForMeasurementComplete with a timeout instead.
        /// </summary>
        internal static int CheckMeasurementStatus(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, out bool isDone)
        {
            var response = Client(sessionInfo).CheckMeasurementStatus(new CheckMeasurementStatusRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            isDone = response.IsDone;
            return response.Status;
        }

        /// <summary>
        /// The CHP counterpart of AcpValidateNoiseCalibrationData, again returning the raw integer
        /// in val for the caller to interpret.
        /// </summary>
        internal static int ChpValidateNoiseCalibrationData(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, out int val)
        {
            var response = Client(sessionInfo).ChpValidateNoiseCalibrationData(new ChpValidateNoiseCalibrationDataRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            val = response.Val;
            return response.Status;
        }

        /// <summary>
        /// Only the selector scopes what is cleared; this method keeps no list of names, so nothing
        /// local needs updating afterwards.
        /// </summary>
        internal static int ClearAllNamedResults(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            var response = Client(sessionInfo).ClearAllNamedResults(new ClearAllNamedResultsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// The result to clear is named entirely by the selector string, passed through as given
        /// after the null-to-empty replacement.
        /// </summary>
        internal static int ClearNamedResult(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            var response = Client(sessionInfo).ClearNamedResult(new ClearNamedResultRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Takes a selector, unlike ModAccClearNoiseCalibrationDatabase, whose request carries the
        /// session alone.
        /// </summary>
        internal static int ClearNoiseCalibrationDatabase(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            var response = Client(sessionInfo).ClearNoiseCalibrationDatabase(new ClearNoiseCalibrationDatabaseRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Takes two names and no selector. Both are sent as given, so any prefixing of signal
        /// names has to be done by the caller.
        /// </summary>
        internal static int CloneSignalConfiguration(RFmxInstrMXGrpcSessionInfo sessionInfo, string oldSignalName, string newSignalName)
        {
            var response = Client(sessionInfo).CloneSignalConfiguration(new CloneSignalConfigurationRequest { Instrument = sessionInfo.Session, OldSignalName = oldSignalName ?? string.Empty, NewSignalName = newSignalName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Sends only the session and selector; the returned status is the sole result.
        /// </summary>
        internal static int Commit(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            var response = Client(sessionInfo).Commit(new CommitRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// The list name is sent bare, not as a selector string. A null name becomes an empty name,
        /// which the service then judges.
        /// </summary>
        internal static int CreateList(RFmxInstrMXGrpcSessionInfo sessionInfo, string listName)
        {
            var response = Client(sessionInfo).CreateList(new CreateListRequest { Instrument = sessionInfo.Session, ListName = listName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Returns the index the service assigned to the new step. The caller keeps it to address
        /// that step later, since nothing here records it.
        /// </summary>
        internal static int CreateListStep(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, out int createdStepIndex)
        {
            var response = Client(sessionInfo).CreateListStep(new CreateListStepRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            createdStepIndex = response.CreatedStepIndex;
            return response.Status;
        }

        /// <summary>
        /// Like CreateList, this takes a bare name rather than a selector and returns only the
        /// status.
        /// </summary>
        internal static int CreateSignalConfiguration(RFmxInstrMXGrpcSessionInfo sessionInfo, string signalName)
        {
            var response = Client(sessionInfo).CreateSignalConfiguration(new CreateSignalConfigurationRequest { Instrument = sessionInfo.Session, SignalName = signalName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Sends the bare list name; no cached list object is touched here, so any caller-side
        /// cache must be dropped by the caller.
        /// </summary>
        internal static int DeleteList(RFmxInstrMXGrpcSessionInfo sessionInfo, string listName)
        {
            var response = Client(sessionInfo).DeleteList(new DeleteListRequest { Instrument = sessionInfo.Session, ListName = listName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Takes the bare signal name, mirroring CreateSignalConfiguration, and returns the status
        /// of the deletion.
        /// </summary>
        internal static int DeleteSignalConfiguration(RFmxInstrMXGrpcSessionInfo sessionInfo, string signalName)
        {
            var response = Client(sessionInfo).DeleteSignalConfiguration(new DeleteSignalConfigurationRequest { Instrument = sessionInfo.Session, SignalName = signalName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Sends only the session and selector; the trigger settings held by the service are not
        /// read back.
        /// </summary>
        internal static int DisableTrigger(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            var response = Client(sessionInfo).DisableTrigger(new DisableTriggerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Names come back as one comma-separated string, not split here. defaultResultExists
        /// arrives as an integer flag rather than a bool.
        /// </summary>
        internal static int GetAllNamedResultNames(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, out string commaSeparatedResultNames, out int defaultResultExists)
        {
            var response = Client(sessionInfo).GetAllNamedResultNames(new GetAllNamedResultNamesRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            commaSeparatedResultNames = response.CommaSeparatedResultNames;
            defaultResultExists = response.DefaultResultExists;
            return response.Status;
        }

        /// <summary>
        /// Reads a double attribute by numeric identifier under the given selector. On failure the
        /// value is still assigned, as 0 if the service left it unset.
        /// </summary>
        internal static int GetAttributeF64(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, out double value)
        {
            var response = Client(sessionInfo).GetAttributeF64(new GetAttributeF64Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID });
            value = response.Value;
            return response.Status;
        }

        /// <summary>
        /// The integer counterpart of GetAttributeF64. The identifier is forwarded unchanged, so an
        /// identifier of the wrong type is caught only by the service's status.
        /// </summary>
        internal static int GetAttributeI32(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, out int value)
        {
            var response = Client(sessionInfo).GetAttributeI32(new GetAttributeI32Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID });
            value = response.Value;
            return response.Status;
        }

        /// <summary>
        /// Protobuf strings are never null, so value is at worst an empty string even when the call
        /// reports an error.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, out string value)
        {
            var response = Client(sessionInfo).GetAttributeString(new GetAttributeStringRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID });
            value = response.Value;
            return response.Status;
        }

        /// <summary>
        /// Returns an unsigned value. The identifier and selector rules are the same as for the
        /// other attribute getters.
        /// </summary>
        internal static int GetAttributeU32(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, out uint value)
        {
            var response = Client(sessionInfo).GetAttributeU32(new GetAttributeU32Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID });
            value = response.Value;
            return response.Status;
        }

        /// <summary>
        /// Takes no selector: the request carries the session alone, and the last error's code and
        /// text come back together.
        /// </summary>
        internal static int GetError(RFmxInstrMXGrpcSessionInfo sessionInfo, out int errorCode, out string errorDescription)
        {
            var response = Client(sessionInfo).GetError(new GetErrorRequest { Instrument = sessionInfo.Session });
            errorCode = response.ErrorCode;
            errorDescription = response.ErrorDescription;
            return response.Status;
        }

        /// <summary>
        /// Turns a given code into its description without touching the session's stored error. The
        /// session is still sent to identify the connection's target.
        /// </summary>
        internal static int GetErrorString(RFmxInstrMXGrpcSessionInfo sessionInfo, int errorCode, out string errorDescription)
        {
            var response = Client(sessionInfo).GetErrorString(new GetErrorStringRequest { Instrument = sessionInfo.Session, ErrorCode = errorCode });
            errorDescription = response.ErrorDescription;
            return response.Status;
        }

        /// <summary>
        /// resultName, like the selector, becomes empty when null. Results started here are read
        /// later through the fetch calls with the same names.
        /// </summary>
        internal static int Initiate(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string resultName)
        {
            var response = Client(sessionInfo).Initiate(new InitiateRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// The file path is sent as a string and read by the service, so it must make sense on the
        /// device server's side, not the client's.
        /// </summary>
        internal static int LoadFromGenerationConfigurationFile(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, string filePath, int configurationIndex)
        {
            var response = Client(sessionInfo).LoadFromGenerationConfigurationFile(new LoadFromGenerationConfigurationFileRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, FilePath = filePath ?? string.Empty, ConfigurationIndex = configurationIndex });
            return response.Status;
        }

        /// <summary>
        /// Sends a timeout and returns only the status. Unlike AutoLevel it has no out parameter,
        /// so the chosen level has to be read back as an attribute.
        /// </summary>
        internal static int ModAccAutoLevel(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout)
        {
            var response = Client(sessionInfo).ModAccAutoLevel(new ModAccAutoLevelRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            return response.Status;
        }

        /// <summary>
        /// The mode goes out as an integer; reading it back needs the attribute getter, since this
        /// returns only the status.
        /// </summary>
        internal static int ModAccCfgMeasurementMode(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int measurementMode)
        {
            var response = Client(sessionInfo).ModAccCfgMeasurementMode(new ModAccCfgMeasurementModeRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, MeasurementMode = measurementMode });
            return response.Status;
        }

        /// <summary>
        /// Sent as an integer flag, like the ACP noise compensation setting, and accepted or
        /// refused only through the returned status.
        /// </summary>
        internal static int ModAccCfgNoiseCompensationEnabled(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int noiseCompensationEnabled)
        {
            var response = Client(sessionInfo).ModAccCfgNoiseCompensationEnabled(new ModAccCfgNoiseCompensationEnabledRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, NoiseCompensationEnabled = noiseCompensationEnabled });
            return response.Status;
        }

        /// <summary>
        /// The waveform passes through ToMessage with x0 and dx beside it. The three samples (0.1,
        /// 0), (0.3, -0.4) and (0, 0.2) become three pairs in that order, and a null waveform
        /// becomes zero pairs.
        /// </summary>
        internal static int ModAccCfgReferenceWaveform(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double x0, double dx, NationalInstruments.ComplexSingle[] complexWaveform)
        {
            var response = Client(sessionInfo).ModAccCfgReferenceWaveform(new ModAccCfgReferenceWaveformRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, X0 = x0, Dx = dx, ComplexWaveform = { ToMessage(complexWaveform) } });
            return response.Status;
        }

        /// <summary>
        /// Carries no selector at all, so the request names nothing but the session.
        /// </summary>
        internal static int ModAccClearNoiseCalibrationDatabase(RFmxInstrMXGrpcSessionInfo sessionInfo)
        {
            var response = Client(sessionInfo).ModAccClearNoiseCalibrationDatabase(new ModAccClearNoiseCalibrationDatabaseRequest { Instrument = sessionInfo.Session });
            return response.Status;
        }

        /// <summary>
        /// Three impairment values come from one response, so they always describe the same result.
        /// </summary>
        internal static int ModAccFetchComponentCarrierIQImpairments(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double componentCarrierIQOriginOffsetMean, out double componentCarrierIQGainImbalanceMean, out double componentCarrierIQQuadratureErrorMean)
        {
            var response = Client(sessionInfo).ModAccFetchComponentCarrierIQImpairments(new ModAccFetchComponentCarrierIQImpairmentsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            componentCarrierIQOriginOffsetMean = response.ComponentCarrierIQOriginOffsetMean;
            componentCarrierIQGainImbalanceMean = response.ComponentCarrierIQGainImbalanceMean;
            componentCarrierIQQuadratureErrorMean = response.ComponentCarrierIQQuadratureErrorMean;
            return response.Status;
        }

        /// <summary>
        /// Returns two scalars; both are written even on a nonzero status, taking protobuf's
        /// default 0 where unset.
        /// </summary>
        internal static int ModAccFetchCompositeEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double compositeRmsEvmMean, out double compositePeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchCompositeEVM(new ModAccFetchCompositeEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            compositeRmsEvmMean = response.CompositeRmsEvmMean;
            compositePeakEvmMaximum = response.CompositePeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Four outputs are copied in parameter order from a single response; no local averaging or
        /// unit change happens.
        /// </summary>
        internal static int ModAccFetchCompositeMagnitudeAndPhaseError(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double compositeRmsMagnitudeErrorMean, out double compositePeakMagnitudeErrorMaximum, out double compositeRmsPhaseErrorMean, out double compositePeakPhaseErrorMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchCompositeMagnitudeAndPhaseError(new ModAccFetchCompositeMagnitudeAndPhaseErrorRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            compositeRmsMagnitudeErrorMean = response.CompositeRmsMagnitudeErrorMean;
            compositePeakMagnitudeErrorMaximum = response.CompositePeakMagnitudeErrorMaximum;
            compositeRmsPhaseErrorMean = response.CompositeRmsPhaseErrorMean;
            compositePeakPhaseErrorMaximum = response.CompositePeakPhaseErrorMaximum;
            return response.Status;
        }

        /// <summary>
        /// Four parallel arrays, each a new copy. Their lengths are neither compared with one
        /// another nor with actualArraySize here.
        /// </summary>
        internal static int ModAccFetchCompositeMagnitudeAndPhaseErrorArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] compositeRmsMagnitudeErrorMean, ref double[] compositePeakMagnitudeErrorMaximum, ref double[] compositeRmsPhaseErrorMean, ref double[] compositePeakPhaseErrorMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchCompositeMagnitudeAndPhaseErrorArray(new ModAccFetchCompositeMagnitudeAndPhaseErrorArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            compositeRmsMagnitudeErrorMean = response.CompositeRmsMagnitudeErrorMean.ToArray();
            compositePeakMagnitudeErrorMaximum = response.CompositePeakMagnitudeErrorMaximum.ToArray();
            compositeRmsPhaseErrorMean = response.CompositeRmsPhaseErrorMean.ToArray();
            compositePeakPhaseErrorMaximum = response.CompositePeakPhaseErrorMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// One double and the status; the selector alone decides which carrier or subblock the
        /// value belongs to.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorMean(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double frequencyErrorMean)
        {
            var response = Client(sessionInfo).ModAccFetchFrequencyErrorMean(new ModAccFetchFrequencyErrorMeanRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            frequencyErrorMean = response.FrequencyErrorMean;
            return response.Status;
        }

        /// <summary>
        /// The caller's float array is discarded and replaced. Passing null is fine because the
        /// incoming value is never read.
        /// </summary>
        internal static int ModAccFetchFrequencyErrorPerSlotMaximumTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] frequencyErrorPerSlotMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchFrequencyErrorPerSlotMaximumTrace(new ModAccFetchFrequencyErrorPerSlotMaximumTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            frequencyErrorPerSlotMaximum = response.FrequencyErrorPerSlotMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The parameter name starts with a capital letter but is an ordinary ref array, replaced
        /// by a copy of the response's field.
        /// </summary>
        internal static int ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] IQGainImbalancePerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(new ModAccFetchIQGainImbalancePerSubcarrierMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            IQGainImbalancePerSubcarrierMean = response.IQGainImbalancePerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same trace shape as the gain-imbalance fetch: x0, dx, a new float array and the size
        /// reported by the service.
        /// </summary>
        internal static int ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] IQQuadratureErrorPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(new ModAccFetchIQQuadratureErrorPerSubcarrierMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            IQQuadratureErrorPerSubcarrierMean = response.IQQuadratureErrorPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// A single margin value, assigned regardless of status.
        /// </summary>
        internal static int ModAccFetchInBandEmissionMargin(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double inBandEmissionMargin)
        {
            var response = Client(sessionInfo).ModAccFetchInBandEmissionMargin(new ModAccFetchInBandEmissionMarginRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            inBandEmissionMargin = response.InBandEmissionMargin;
            return response.Status;
        }

        /// <summary>
        /// One array plus its reported size. actualArraySize is copied as sent and may be checked
        /// by the caller against the array's length.
        /// </summary>
        internal static int ModAccFetchInBandEmissionMarginArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] inBandEmissionMargin, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchInBandEmissionMarginArray(new ModAccFetchInBandEmissionMarginArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            inBandEmissionMargin = response.InBandEmissionMargin.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Returns two float arrays from one response, copied independently. Their lengths are not
        /// compared here.
        /// </summary>
        internal static int ModAccFetchInBandEmissionTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] inBandEmission, ref float[] inBandEmissionMask, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchInBandEmissionTrace(new ModAccFetchInBandEmissionTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            inBandEmission = response.InBandEmission.ToArray();
            inBandEmissionMask = response.InBandEmissionMask.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Constellation points come back as message pairs and are turned into ComplexSingle values
        /// by FromMessage, so an empty response gives an empty array.
        /// </summary>
        internal static int ModAccFetchPBCHDMRSConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] pbchDmrsConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDMRSConstellationTrace(new ModAccFetchPBCHDMRSConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pbchDmrsConstellation = FromMessage(response.PbchDmrsConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two scalars from one call, written before the status is returned.
        /// </summary>
        internal static int ModAccFetchPBCHDMRSEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double pbchDmrsRmsEvmMean, out double pbchDmrsPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDMRSEVM(new ModAccFetchPBCHDMRSEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pbchDmrsRmsEvmMean = response.PbchDmrsRmsEvmMean;
            pbchDmrsPeakEvmMaximum = response.PbchDmrsPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Two arrays are copied separately, and the caller's previous arrays are replaced rather
        /// than filled.
        /// </summary>
        internal static int ModAccFetchPBCHDMRSEVMArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] pbchDmrsRmsEvmMean, ref double[] pbchDmrsPeakEvmMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDMRSEVMArray(new ModAccFetchPBCHDMRSEVMArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pbchDmrsRmsEvmMean = response.PbchDmrsRmsEvmMean.ToArray();
            pbchDmrsPeakEvmMaximum = response.PbchDmrsPeakEvmMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// A per-subcarrier trace: x0 and dx are copied as reported, and the values are a fresh
        /// float array.
        /// </summary>
        internal static int ModAccFetchPBCHDMRSRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDmrsRmsEvmPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDMRSRMSEVMPerSubcarrierMeanTrace(new ModAccFetchPBCHDMRSRMSEVMPerSubcarrierMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            pbchDmrsRmsEvmPerSubcarrierMean = response.PbchDmrsRmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The per-symbol counterpart of the previous trace, with the same output shape.
        /// </summary>
        internal static int ModAccFetchPBCHDMRSRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDmrsRmsEvmPerSymbolMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDMRSRMSEVMPerSymbolMeanTrace(new ModAccFetchPBCHDMRSRMSEVMPerSymbolMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            pbchDmrsRmsEvmPerSymbolMean = response.PbchDmrsRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Uses FromMessage like the other constellation fetches; nothing here limits the number of
        /// points returned.
        /// </summary>
        internal static int ModAccFetchPBCHDataConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] pbchDataConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDataConstellationTrace(new ModAccFetchPBCHDataConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pbchDataConstellation = FromMessage(response.PbchDataConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same two-value shape as the other EVM fetches, read from one response.
        /// </summary>
        internal static int ModAccFetchPBCHDataEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double pbchDataRmsEvmMean, out double pbchDataPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDataEVM(new ModAccFetchPBCHDataEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pbchDataRmsEvmMean = response.PbchDataRmsEvmMean;
            pbchDataPeakEvmMaximum = response.PbchDataPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Both arrays are fresh copies, and actualArraySize comes from the response, not from
        /// either array.
        /// </summary>
        internal static int ModAccFetchPBCHDataEVMArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] pbchDataRmsEvmMean, ref double[] pbchDataPeakEvmMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDataEVMArray(new ModAccFetchPBCHDataEVMArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pbchDataRmsEvmMean = response.PbchDataRmsEvmMean.ToArray();
            pbchDataPeakEvmMaximum = response.PbchDataPeakEvmMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// x0, dx and the values are all copied from one response, so they always describe the same
        /// trace.
        /// </summary>
        internal static int ModAccFetchPBCHDataRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDataRmsEvmPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDataRMSEVMPerSubcarrierMeanTrace(new ModAccFetchPBCHDataRMSEVMPerSubcarrierMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            pbchDataRmsEvmPerSubcarrierMean = response.PbchDataRmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same output shape as the per-subcarrier trace above; the incoming array is ignored.
        /// </summary>
        internal static int ModAccFetchPBCHDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDataRmsEvmPerSymbolMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPBCHDataRMSEVMPerSymbolMeanTrace(new ModAccFetchPBCHDataRMSEVMPerSymbolMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            pbchDataRmsEvmPerSymbolMean = response.PbchDataRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Points are converted pair by pair by FromMessage into a newly allocated array.
        /// </summary>
        internal static int ModAccFetchPDSCH1024QAMConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] qam1024Constellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCH1024QAMConstellationTrace(new ModAccFetchPDSCH1024QAMConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            qam1024Constellation = FromMessage(response.Qam1024Constellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same conversion as the 1024QAM fetch; only the RPC and response field differ.
        /// </summary>
        internal static int ModAccFetchPDSCH16QAMConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] qam16Constellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCH16QAMConstellationTrace(new ModAccFetchPDSCH16QAMConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            qam16Constellation = FromMessage(response.Qam16Constellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// FromMessage builds the array, so the caller never receives null even when the response
        /// holds no points.
        /// </summary>
        internal static int ModAccFetchPDSCH256QAMConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] qam256Constellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCH256QAMConstellationTrace(new ModAccFetchPDSCH256QAMConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            qam256Constellation = FromMessage(response.Qam256Constellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Identical in shape to the other modulation-specific constellation fetches.
        /// </summary>
        internal static int ModAccFetchPDSCH64QAMConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] qam64Constellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCH64QAMConstellationTrace(new ModAccFetchPDSCH64QAMConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            qam64Constellation = FromMessage(response.Qam64Constellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Another constellation fetch: a fresh ComplexSingle array plus the size the service
        /// reports.
        /// </summary>
        internal static int ModAccFetchPDSCH8PSKConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] psk8Constellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCH8PSKConstellationTrace(new ModAccFetchPDSCH8PSKConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            psk8Constellation = FromMessage(response.Psk8Constellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The caller's array is replaced, not written into, so references the caller kept to the
        /// old array do not see the new points.
        /// </summary>
        internal static int ModAccFetchPDSCHDMRSConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] pdschDmrsConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHDMRSConstellationTrace(new ModAccFetchPDSCHDMRSConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDmrsConstellation = FromMessage(response.PdschDmrsConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two scalars, assigned before the status is returned and therefore present even on
        /// failure.
        /// </summary>
        internal static int ModAccFetchPDSCHDMRSEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double pdschDmrsRmsEvmMean, out double pdschDmrsPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHDMRSEVM(new ModAccFetchPDSCHDMRSEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDmrsRmsEvmMean = response.PdschDmrsRmsEvmMean;
            pdschDmrsPeakEvmMaximum = response.PdschDmrsPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Arrays are copied with ToArray, which allocates new arrays the size of the repeated
        /// fields.
        /// </summary>
        internal static int ModAccFetchPDSCHDMRSEVMArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] pdschDmrsRmsEvmMean, ref double[] pdschDmrsPeakEvmMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHDMRSEVMArray(new ModAccFetchPDSCHDMRSEVMArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDmrsRmsEvmMean = response.PdschDmrsRmsEvmMean.ToArray();
            pdschDmrsPeakEvmMaximum = response.PdschDmrsPeakEvmMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Converted with FromMessage, so element order follows the response's order exactly.
        /// </summary>
        internal static int ModAccFetchPDSCHDataConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] pdschDataConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHDataConstellationTrace(new ModAccFetchPDSCHDataConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDataConstellation = FromMessage(response.PdschDataConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same shape as the DMRS EVM fetch, with data fields of the response.
        /// </summary>
        internal static int ModAccFetchPDSCHDataEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double pdschDataRmsEvmMean, out double pdschDataPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHDataEVM(new ModAccFetchPDSCHDataEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDataRmsEvmMean = response.PdschDataRmsEvmMean;
            pdschDataPeakEvmMaximum = response.PdschDataPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Two separate copies; a shorter or longer array than actualArraySize is not detected
        /// here.
        /// </summary>
        internal static int ModAccFetchPDSCHDataEVMArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] pdschDataRmsEvmMean, ref double[] pdschDataPeakEvmMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHDataEVMArray(new ModAccFetchPDSCHDataEVMArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDataRmsEvmMean = response.PdschDataRmsEvmMean.ToArray();
            pdschDataPeakEvmMaximum = response.PdschDataPeakEvmMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Each element is narrowed with an unchecked cast in the default context. Values from -128
        /// to 127 keep their value, while 200, for example, would become -56.
        /// </summary>
        internal static int ModAccFetchPDSCHDemodulatedBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] bits, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHDemodulatedBits(new ModAccFetchPDSCHDemodulatedBitsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            bits = response.Bits.Select(b => (sbyte)b).ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Converted through FromMessage; an empty repeated field gives an empty array.
        /// </summary>
        internal static int ModAccFetchPDSCHPTRSConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] pdschPtrsConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHPTRSConstellationTrace(new ModAccFetchPDSCHPTRSConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschPtrsConstellation = FromMessage(response.PdschPtrsConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two scalars from a single response, so they belong to the same result.
        /// </summary>
        internal static int ModAccFetchPDSCHPTRSEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double pdschPtrsRmsEvmMean, out double pdschPtrsPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHPTRSEVM(new ModAccFetchPDSCHPTRSEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschPtrsRmsEvmMean = response.PdschPtrsRmsEvmMean;
            pdschPtrsPeakEvmMaximum = response.PdschPtrsPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Both outputs are fresh arrays copied from the response; the previous arrays are not
        /// reused.
        /// </summary>
        internal static int ModAccFetchPDSCHPTRSEVMArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] pdschPtrsRmsEvmMean, ref double[] pdschPtrsPeakEvmMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHPTRSEVMArray(new ModAccFetchPDSCHPTRSEVMArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschPtrsRmsEvmMean = response.PdschPtrsRmsEvmMean.ToArray();
            pdschPtrsPeakEvmMaximum = response.PdschPtrsPeakEvmMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The QPSK points follow the same path as the other constellation fetches.
        /// </summary>
        internal static int ModAccFetchPDSCHQPSKConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] qpskConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHQPSKConstellationTrace(new ModAccFetchPDSCHQPSKConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            qpskConstellation = FromMessage(response.QpskConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Three power values from one response, written in parameter order.
        /// </summary>
        internal static int ModAccFetchPDSCHSymbolPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double pdschDataPowerMean, out double pdschDmrsPowerMean, out double pdschPtrsPowerMean)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHSymbolPower(new ModAccFetchPDSCHSymbolPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDataPowerMean = response.PdschDataPowerMean;
            pdschDmrsPowerMean = response.PdschDmrsPowerMean;
            pdschPtrsPowerMean = response.PdschPtrsPowerMean;
            return response.Status;
        }

        /// <summary>
        /// Three parallel arrays plus the reported size; their lengths are not cross-checked here.
        /// </summary>
        internal static int ModAccFetchPDSCHSymbolPowerArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] pdschDataPowerMean, ref double[] pdschDmrsPowerMean, ref double[] pdschPtrsPowerMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPDSCHSymbolPowerArray(new ModAccFetchPDSCHSymbolPowerArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pdschDataPowerMean = response.PdschDataPowerMean.ToArray();
            pdschDmrsPowerMean = response.PdschDmrsPowerMean.ToArray();
            pdschPtrsPowerMean = response.PdschPtrsPowerMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Points are converted pair by pair; the order matches the response.
        /// </summary>
        internal static int ModAccFetchPSSConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] pssConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPSSConstellationTrace(new ModAccFetchPSSConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pssConstellation = FromMessage(response.PssConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two scalars and the status.
        /// </summary>
        internal static int ModAccFetchPSSEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double pssRmsEvmMean, out double pssPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPSSEVM(new ModAccFetchPSSEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pssRmsEvmMean = response.PssRmsEvmMean;
            pssPeakEvmMaximum = response.PssPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Fresh arrays from ToArray; passing null for either ref array is fine because neither is
        /// read.
        /// </summary>
        internal static int ModAccFetchPSSEVMArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] pssRmsEvmMean, ref double[] pssPeakEvmMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPSSEVMArray(new ModAccFetchPSSEVMArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pssRmsEvmMean = response.PssRmsEvmMean.ToArray();
            pssPeakEvmMaximum = response.PssPeakEvmMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// x0 and dx are copied unchanged, together with a new float array of the values.
        /// </summary>
        internal static int ModAccFetchPSSRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] pssRmsEvmPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPSSRMSEVMPerSubcarrierMeanTrace(new ModAccFetchPSSRMSEVMPerSubcarrierMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            pssRmsEvmPerSubcarrierMean = response.PssRmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Per-symbol form of the previous trace, with identical handling of its outputs.
        /// </summary>
        internal static int ModAccFetchPSSRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] pssRmsEvmPerSymbolMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPSSRMSEVMPerSymbolMeanTrace(new ModAccFetchPSSRMSEVMPerSymbolMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            pssRmsEvmPerSymbolMean = response.PssRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// FromMessage turns the response's pairs into a new ComplexSingle array.
        /// </summary>
        internal static int ModAccFetchPUSCHDMRSConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] puschDmrsConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHDMRSConstellationTrace(new ModAccFetchPUSCHDMRSConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            puschDmrsConstellation = FromMessage(response.PuschDmrsConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two values from one call, assigned whatever the status.
        /// </summary>
        internal static int ModAccFetchPUSCHDMRSEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double puschDmrsRmsEvmMean, out double puschDmrsPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHDMRSEVM(new ModAccFetchPUSCHDMRSEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            puschDmrsRmsEvmMean = response.PuschDmrsRmsEvmMean;
            puschDmrsPeakEvmMaximum = response.PuschDmrsPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Same conversion path as the PDSCH data constellation.
        /// </summary>
        internal static int ModAccFetchPUSCHDataConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] puschDataConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHDataConstellationTrace(new ModAccFetchPUSCHDataConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            puschDataConstellation = FromMessage(response.PuschDataConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Shaped like the other EVM fetches; nothing is computed locally.
        /// </summary>
        internal static int ModAccFetchPUSCHDataEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double puschDataRmsEvmMean, out double puschDataPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHDataEVM(new ModAccFetchPUSCHDataEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            puschDataRmsEvmMean = response.PuschDataRmsEvmMean;
            puschDataPeakEvmMaximum = response.PuschDataPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Narrowed with the same unchecked sbyte cast as the PDSCH bits, so values outside -128 to
        /// 127 wrap.
        /// </summary>
        internal static int ModAccFetchPUSCHDemodulatedBits(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref sbyte[] bits, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHDemodulatedBits(new ModAccFetchPUSCHDemodulatedBitsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            bits = response.Bits.Select(b => (sbyte)b).ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Converted through FromMessage into a newly allocated array.
        /// </summary>
        internal static int ModAccFetchPUSCHPTRSConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] puschPtrsConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHPTRSConstellationTrace(new ModAccFetchPUSCHPTRSConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            puschPtrsConstellation = FromMessage(response.PuschPtrsConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two scalars written before the status is returned.
        /// </summary>
        internal static int ModAccFetchPUSCHPTRSEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double puschPtrsRmsEvmMean, out double puschPtrsPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHPTRSEVM(new ModAccFetchPUSCHPTRSEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            puschPtrsRmsEvmMean = response.PuschPtrsRmsEvmMean;
            puschPtrsPeakEvmMaximum = response.PuschPtrsPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// A float trace with x0 and dx, all copied from one response so they stay consistent with
        /// one another.
        /// </summary>
        internal static int ModAccFetchPUSCHPhaseOffsetTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] puschPhaseOffset, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHPhaseOffsetTrace(new ModAccFetchPUSCHPhaseOffsetTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            puschPhaseOffset = response.PuschPhaseOffset.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Three powers from a single response; unset fields read as 0.
        /// </summary>
        internal static int ModAccFetchPUSCHSymbolPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double puschDataPowerMean, out double puschDmrsPowerMean, out double puschPtrsPowerMean)
        {
            var response = Client(sessionInfo).ModAccFetchPUSCHSymbolPower(new ModAccFetchPUSCHSymbolPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            puschDataPowerMean = response.PuschDataPowerMean;
            puschDmrsPowerMean = response.PuschDmrsPowerMean;
            puschPtrsPowerMean = response.PuschPtrsPowerMean;
            return response.Status;
        }

        /// <summary>
        /// The incoming array is never read and is replaced by the response's values.
        /// </summary>
        internal static int ModAccFetchPeakEVMPerSlotMaximumTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] peakEvmPerSlotMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPeakEVMPerSlotMaximumTrace(new ModAccFetchPeakEVMPerSlotMaximumTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            peakEvmPerSlotMaximum = response.PeakEvmPerSlotMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same trace shape as the per-slot maximum.
        /// </summary>
        internal static int ModAccFetchPeakEVMPerSubcarrierMaximumTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] peakEvmPerSubcarrierMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPeakEVMPerSubcarrierMaximumTrace(new ModAccFetchPeakEVMPerSubcarrierMaximumTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            peakEvmPerSubcarrierMaximum = response.PeakEvmPerSubcarrierMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Per-symbol form of the peak trace, handled identically.
        /// </summary>
        internal static int ModAccFetchPeakEVMPerSymbolMaximumTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] peakEvmPerSymbolMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchPeakEVMPerSymbolMaximumTrace(new ModAccFetchPeakEVMPerSymbolMaximumTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            peakEvmPerSymbolMaximum = response.PeakEvmPerSymbolMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// A fresh float array plus x0, dx and the reported size.
        /// </summary>
        internal static int ModAccFetchRMSEVMHighPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmHighPerSymbolMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchRMSEVMHighPerSymbolMeanTrace(new ModAccFetchRMSEVMHighPerSymbolMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            rmsEvmHighPerSymbolMean = response.RmsEvmHighPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same handling as the high per-symbol trace, using the low field of its own response.
        /// </summary>
        internal static int ModAccFetchRMSEVMLowPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmLowPerSymbolMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchRMSEVMLowPerSymbolMeanTrace(new ModAccFetchRMSEVMLowPerSymbolMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            rmsEvmLowPerSymbolMean = response.RmsEvmLowPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Per-slot mean values copied as reported; no averaging happens locally.
        /// </summary>
        internal static int ModAccFetchRMSEVMPerSlotMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmPerSlotMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchRMSEVMPerSlotMeanTrace(new ModAccFetchRMSEVMPerSlotMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            rmsEvmPerSlotMean = response.RmsEvmPerSlotMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Per-subcarrier values in a new array; an empty response gives an empty array.
        /// </summary>
        internal static int ModAccFetchRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchRMSEVMPerSubcarrierMeanTrace(new ModAccFetchRMSEVMPerSubcarrierMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            rmsEvmPerSubcarrierMean = response.RmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Per-symbol values, with the same output handling as the other trace fetches.
        /// </summary>
        internal static int ModAccFetchRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmPerSymbolMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchRMSEVMPerSymbolMeanTrace(new ModAccFetchRMSEVMPerSymbolMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            rmsEvmPerSymbolMean = response.RmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Converted by FromMessage; the caller's previous array is not reused.
        /// </summary>
        internal static int ModAccFetchSSSConstellationTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref NationalInstruments.ComplexSingle[] sssConstellation, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchSSSConstellationTrace(new ModAccFetchSSSConstellationTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            sssConstellation = FromMessage(response.SssConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two scalars and the status.
        /// </summary>
        internal static int ModAccFetchSSSEVM(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double sssRmsEvmMean, out double sssPeakEvmMaximum)
        {
            var response = Client(sessionInfo).ModAccFetchSSSEVM(new ModAccFetchSSSEVMRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            sssRmsEvmMean = response.SssRmsEvmMean;
            sssPeakEvmMaximum = response.SssPeakEvmMaximum;
            return response.Status;
        }

        /// <summary>
        /// Two fresh arrays, with actualArraySize copied as sent.
        /// </summary>
        internal static int ModAccFetchSSSEVMArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] sssRmsEvmMean, ref double[] sssPeakEvmMaximum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchSSSEVMArray(new ModAccFetchSSSEVMArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            sssRmsEvmMean = response.SssRmsEvmMean.ToArray();
            sssPeakEvmMaximum = response.SssPeakEvmMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// x0, dx and a new float array from one response.
        /// </summary>
        internal static int ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] sssRmsEvmPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(new ModAccFetchSSSRMSEVMPerSubcarrierMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            sssRmsEvmPerSubcarrierMean = response.SssRmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Per-symbol form of the previous trace.
        /// </summary>
        internal static int ModAccFetchSSSRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] sssRmsEvmPerSymbolMean, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchSSSRMSEVMPerSymbolMeanTrace(new ModAccFetchSSSRMSEVMPerSymbolMeanTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            sssRmsEvmPerSymbolMean = response.SssRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Four ratios from one response, written in parameter order.
        /// </summary>
        internal static int ModAccFetchSpectralFlatness(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double range1MaximumToRange1Minimum, out double range2MaximumToRange2Minimum, out double range1MaximumToRange2Minimum, out double range2MaximumToRange1Minimum)
        {
            var response = Client(sessionInfo).ModAccFetchSpectralFlatness(new ModAccFetchSpectralFlatnessRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            range1MaximumToRange1Minimum = response.Range1MaximumToRange1Minimum;
            range2MaximumToRange2Minimum = response.Range2MaximumToRange2Minimum;
            range1MaximumToRange2Minimum = response.Range1MaximumToRange2Minimum;
            range2MaximumToRange1Minimum = response.Range2MaximumToRange1Minimum;
            return response.Status;
        }

        /// <summary>
        /// Four parallel arrays, each copied separately; their lengths are not compared here.
        /// </summary>
        internal static int ModAccFetchSpectralFlatnessArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] range1MaximumToRange1Minimum, ref double[] range2MaximumToRange2Minimum, ref double[] range1MaximumToRange2Minimum, ref double[] range2MaximumToRange1Minimum, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchSpectralFlatnessArray(new ModAccFetchSpectralFlatnessArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            range1MaximumToRange1Minimum = response.Range1MaximumToRange1Minimum.ToArray();
            range2MaximumToRange2Minimum = response.Range2MaximumToRange2Minimum.ToArray();
            range1MaximumToRange2Minimum = response.Range1MaximumToRange2Minimum.ToArray();
            range2MaximumToRange1Minimum = response.Range2MaximumToRange1Minimum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Mixes two doubles and two integer subcarrier indices, all from the same response.
        /// </summary>
        internal static int ModAccFetchSpectralFlatnessRange1(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double range1Maximum, out double range1Minimum, out int range1MaximumSubcarrierIndex, out int range1MinimumSubcarrierIndex)
        {
            var response = Client(sessionInfo).ModAccFetchSpectralFlatnessRange1(new ModAccFetchSpectralFlatnessRange1Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            range1Maximum = response.Range1Maximum;
            range1Minimum = response.Range1Minimum;
            range1MaximumSubcarrierIndex = response.Range1MaximumSubcarrierIndex;
            range1MinimumSubcarrierIndex = response.Range1MinimumSubcarrierIndex;
            return response.Status;
        }

        /// <summary>
        /// The range-2 counterpart of the previous method, with the same four outputs.
        /// </summary>
        internal static int ModAccFetchSpectralFlatnessRange2(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double range2Maximum, out double range2Minimum, out int range2MaximumSubcarrierIndex, out int range2MinimumSubcarrierIndex)
        {
            var response = Client(sessionInfo).ModAccFetchSpectralFlatnessRange2(new ModAccFetchSpectralFlatnessRange2Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            range2Maximum = response.Range2Maximum;
            range2Minimum = response.Range2Minimum;
            range2MaximumSubcarrierIndex = response.Range2MaximumSubcarrierIndex;
            range2MinimumSubcarrierIndex = response.Range2MinimumSubcarrierIndex;
            return response.Status;
        }

        /// <summary>
        /// Three float arrays share one x0 and dx. They are copied independently, so equal lengths
        /// are not checked here.
        /// </summary>
        internal static int ModAccFetchSpectralFlatnessTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectralFlatness, ref float[] spectralFlatnessLowerMask, ref float[] spectralFlatnessUpperMask, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchSpectralFlatnessTrace(new ModAccFetchSpectralFlatnessTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            spectralFlatness = response.SpectralFlatness.ToArray();
            spectralFlatnessLowerMask = response.SpectralFlatnessLowerMask.ToArray();
            spectralFlatnessUpperMask = response.SpectralFlatnessUpperMask.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Returns double arrays, not float, and no x0 or dx. Three arrays come back with one
        /// reported size.
        /// </summary>
        internal static int ModAccFetchSubblockInBandEmissionTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] subblockInBandEmission, ref double[] subblockInBandEmissionMask, ref double[] subblockInBandEmissionRBIndices, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchSubblockInBandEmissionTrace(new ModAccFetchSubblockInBandEmissionTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            subblockInBandEmission = response.SubblockInBandEmission.ToArray();
            subblockInBandEmissionMask = response.SubblockInBandEmissionMask.ToArray();
            subblockInBandEmissionRBIndices = response.SubblockInBandEmissionRBIndices.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// A float trace with x0 and dx, copied like the other traces.
        /// </summary>
        internal static int ModAccFetchTransientPeriodLocationsTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] transientPeriodLocations, out int actualArraySize)
        {
            var response = Client(sessionInfo).ModAccFetchTransientPeriodLocationsTrace(new ModAccFetchTransientPeriodLocationsTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            transientPeriodLocations = response.TransientPeriodLocations.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Returns the raw integer in val; the caller maps it to any enum. The request carries a
        /// selector, so a signal's own selector scopes the check.
        /// </summary>
        internal static int ModAccValidateCalibrationData(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, out int val)
        {
            var response = Client(sessionInfo).ModAccValidateCalibrationData(new ModAccValidateCalibrationDataRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            val = response.Val;
            return response.Status;
        }

        /// <summary>
        /// Averaging settings sent as three integers, unchecked here.
        /// </summary>
        internal static int OBWCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var response = Client(sessionInfo).OBWCfgAveraging(new OBWCfgAveragingRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount, AveragingType = averagingType });
            return response.Status;
        }

        /// <summary>
        /// The bandwidth is forwarded alongside rbwAuto in every request.
        /// </summary>
        internal static int OBWCfgRBWFilter(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var response = Client(sessionInfo).OBWCfgRBWFilter(new OBWCfgRBWFilterRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, RbwAuto = rbwAuto, Rbw = rbw, RbwFilterType = rbwFilterType });
            return response.Status;
        }

        /// <summary>
        /// Both sweep fields are always sent, whatever the auto setting.
        /// </summary>
        internal static int OBWCfgSweepTime(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var response = Client(sessionInfo).OBWCfgSweepTime(new OBWCfgSweepTimeRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, SweepTimeAuto = sweepTimeAuto, SweepTimeInterval = sweepTimeInterval });
            return response.Status;
        }

        /// <summary>
        /// Four values from one response, so bandwidth, power and both frequencies describe the
        /// same result.
        /// </summary>
        internal static int OBWFetchMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency)
        {
            var response = Client(sessionInfo).OBWFetchMeasurement(new OBWFetchMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            occupiedBandwidth = response.OccupiedBandwidth;
            absolutePower = response.AbsolutePower;
            startFrequency = response.StartFrequency;
            stopFrequency = response.StopFrequency;
            return response.Status;
        }

        /// <summary>
        /// A spectrum returned as x0, dx and a new float array.
        /// </summary>
        internal static int OBWFetchSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, out int actualArraySize)
        {
            var response = Client(sessionInfo).OBWFetchSpectrum(new OBWFetchSpectrumRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            spectrum = response.Spectrum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same three-integer averaging request as the other measurements.
        /// </summary>
        internal static int PVTCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var response = Client(sessionInfo).PVTCfgAveraging(new PVTCfgAveragingRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount, AveragingType = averagingType });
            return response.Status;
        }

        /// <summary>
        /// The method value is forwarded as an integer without a range check.
        /// </summary>
        internal static int PVTCfgMeasurementMethod(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int measurementMethod)
        {
            var response = Client(sessionInfo).PVTCfgMeasurementMethod(new PVTCfgMeasurementMethodRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, MeasurementMethod = measurementMethod });
            return response.Status;
        }

        /// <summary>
        /// Both exclusion periods travel in one request, so they are applied together.
        /// </summary>
        internal static int PVTCfgOFFPowerExclusionPeriods(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double offPowerExclusionBefore, double offPowerExclusionAfter)
        {
            var response = Client(sessionInfo).PVTCfgOFFPowerExclusionPeriods(new PVTCfgOFFPowerExclusionPeriodsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, OffPowerExclusionBefore = offPowerExclusionBefore, OffPowerExclusionAfter = offPowerExclusionAfter });
            return response.Status;
        }

        /// <summary>
        /// measurementStatus arrives as an integer beside four doubles, all from one response.
        /// </summary>
        internal static int PVTFetchMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int measurementStatus, out double absoluteOffPowerBefore, out double absoluteOffPowerAfter, out double absoluteONPower, out double burstWidth)
        {
            var response = Client(sessionInfo).PVTFetchMeasurement(new PVTFetchMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus;
            absoluteOffPowerBefore = response.AbsoluteOffPowerBefore;
            absoluteOffPowerAfter = response.AbsoluteOffPowerAfter;
            absoluteONPower = response.AbsoluteONPower;
            burstWidth = response.BurstWidth;
            return response.Status;
        }

        /// <summary>
        /// Five parallel arrays, one of them int, each copied independently; no length check is
        /// made across them.
        /// </summary>
        internal static int PVTFetchMeasurementArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref int[] measurementStatus, ref double[] absoluteOffPowerBefore, ref double[] absoluteOffPowerAfter, ref double[] absoluteONPower, ref double[] burstWidth, out int actualArraySize)
        {
            var response = Client(sessionInfo).PVTFetchMeasurementArray(new PVTFetchMeasurementArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus.ToArray();
            absoluteOffPowerBefore = response.AbsoluteOffPowerBefore.ToArray();
            absoluteOffPowerAfter = response.AbsoluteOffPowerAfter.ToArray();
            absoluteONPower = response.AbsoluteONPower.ToArray();
            burstWidth = response.BurstWidth.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Two float arrays share x0 and dx; each is a fresh copy.
        /// </summary>
        internal static int PVTFetchSignalPowerTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] signalPower, ref float[] absoluteLimit, out int actualArraySize)
        {
            var response = Client(sessionInfo).PVTFetchSignalPowerTrace(new PVTFetchSignalPowerTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            signalPower = response.SignalPower.ToArray();
            absoluteLimit = response.AbsoluteLimit.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// One float trace with x0, dx and the reported size.
        /// </summary>
        internal static int PVTFetchWindowedSignalPowerTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] windowedSignalPower, out int actualArraySize)
        {
            var response = Client(sessionInfo).PVTFetchWindowedSignalPowerTrace(new PVTFetchWindowedSignalPowerTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            windowedSignalPower = response.WindowedSignalPower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The attribute is named by its numeric identifier, under the selector; only the status
        /// comes back.
        /// </summary>
        internal static int ResetAttribute(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeIdentifier)
        {
            var response = Client(sessionInfo).ResetAttribute(new ResetAttributeRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeIdentifier = attributeIdentifier });
            return response.Status;
        }

        /// <summary>
        /// Sends only the selector; what is reset is decided by the service from that string.
        /// </summary>
        internal static int ResetToDefault(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString)
        {
            var response = Client(sessionInfo).ResetToDefault(new ResetToDefaultRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Averaging settings sent unchecked as integers, like the other averaging calls.
        /// </summary>
        internal static int SEMCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var response = Client(sessionInfo).SEMCfgAveraging(new SEMCfgAveragingRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount, AveragingType = averagingType });
            return response.Status;
        }

        /// <summary>
        /// A single rated power for the selector. The array form below sends several in one
        /// request.
        /// </summary>
        internal static int SEMCfgComponentCarrierRatedOutputPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double componentCarrierRatedOutputPower)
        {
            var response = Client(sessionInfo).SEMCfgComponentCarrierRatedOutputPower(new SEMCfgComponentCarrierRatedOutputPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ComponentCarrierRatedOutputPower = componentCarrierRatedOutputPower });
            return response.Status;
        }

        /// <summary>
        /// A null array becomes an empty one, so the request then carries zero values instead of
        /// failing locally.
        /// </summary>
        internal static int SEMCfgComponentCarrierRatedOutputPowerArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] componentCarrierRatedOutputPower)
        {
            var response = Client(sessionInfo).SEMCfgComponentCarrierRatedOutputPowerArray(new SEMCfgComponentCarrierRatedOutputPowerArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, ComponentCarrierRatedOutputPower = { componentCarrierRatedOutputPower ?? new double[0] } });
            return response.Status;
        }

        /// <summary>
        /// The count is sent as given; zero or negative values reach the service unchanged.
        /// </summary>
        internal static int SEMCfgNumberOfOffsets(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfOffsets)
        {
            var response = Client(sessionInfo).SEMCfgNumberOfOffsets(new SEMCfgNumberOfOffsetsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, NumberOfOffsets = numberOfOffsets });
            return response.Status;
        }

        /// <summary>
        /// Start and stop limits travel together in one request.
        /// </summary>
        internal static int SEMCfgOffsetAbsoluteLimit(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double absoluteLimitStart, double absoluteLimitStop)
        {
            var response = Client(sessionInfo).SEMCfgOffsetAbsoluteLimit(new SEMCfgOffsetAbsoluteLimitRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AbsoluteLimitStart = absoluteLimitStart, AbsoluteLimitStop = absoluteLimitStop });
            return response.Status;
        }

        /// <summary>
        /// Each null array is replaced on its own. One null and one three-element array send zero
        /// and three values, and lengths are not compared here.
        /// </summary>
        internal static int SEMCfgOffsetAbsoluteLimitArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] absoluteLimitStart, double[] absoluteLimitStop)
        {
            var response = Client(sessionInfo).SEMCfgOffsetAbsoluteLimitArray(new SEMCfgOffsetAbsoluteLimitArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AbsoluteLimitStart = { absoluteLimitStart ?? new double[0] }, AbsoluteLimitStop = { absoluteLimitStop ?? new double[0] } });
            return response.Status;
        }

        /// <summary>
        /// A single integer for the selector's offset.
        /// </summary>
        internal static int SEMCfgOffsetBandwidthIntegral(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int bandwidthIntegral)
        {
            var response = Client(sessionInfo).SEMCfgOffsetBandwidthIntegral(new SEMCfgOffsetBandwidthIntegralRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, BandwidthIntegral = bandwidthIntegral });
            return response.Status;
        }

        /// <summary>
        /// Null becomes an empty int array, giving a request with no values.
        /// </summary>
        internal static int SEMCfgOffsetBandwidthIntegralArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] bandwidthIntegral)
        {
            var response = Client(sessionInfo).SEMCfgOffsetBandwidthIntegralArray(new SEMCfgOffsetBandwidthIntegralArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, BandwidthIntegral = { bandwidthIntegral ?? new int[0] } });
            return response.Status;
        }

        /// <summary>
        /// Start, stop and sideband for one offset in one request.
        /// </summary>
        internal static int SEMCfgOffsetFrequency(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetSideband)
        {
            var response = Client(sessionInfo).SEMCfgOffsetFrequency(new SEMCfgOffsetFrequencyRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, OffsetStartFrequency = offsetStartFrequency, OffsetStopFrequency = offsetStopFrequency, OffsetSideband = offsetSideband });
            return response.Status;
        }

        /// <summary>
        /// Three arrays are null-guarded separately, and their lengths are not matched against one
        /// another before sending.
        /// </summary>
        internal static int SEMCfgOffsetFrequencyArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband)
        {
            var response = Client(sessionInfo).SEMCfgOffsetFrequencyArray(new SEMCfgOffsetFrequencyArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, OffsetStartFrequency = { offsetStartFrequency ?? new double[0] }, OffsetStopFrequency = { offsetStopFrequency ?? new double[0] }, OffsetSideband = { offsetSideband ?? new int[0] } });
            return response.Status;
        }

        /// <summary>
        /// The mask value is an integer, forwarded unchanged.
        /// </summary>
        internal static int SEMCfgOffsetLimitFailMask(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int limitFailMask)
        {
            var response = Client(sessionInfo).SEMCfgOffsetLimitFailMask(new SEMCfgOffsetLimitFailMaskRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, LimitFailMask = limitFailMask });
            return response.Status;
        }

        /// <summary>
        /// Like the other array configurations, null becomes an empty array.
        /// </summary>
        internal static int SEMCfgOffsetLimitFailMaskArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] limitFailMask)
        {
            var response = Client(sessionInfo).SEMCfgOffsetLimitFailMaskArray(new SEMCfgOffsetLimitFailMaskArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, LimitFailMask = { limitFailMask ?? new int[0] } });
            return response.Status;
        }

        /// <summary>
        /// Bandwidth and filter type are set together for one offset.
        /// </summary>
        internal static int SEMCfgOffsetRBWFilter(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double offsetRbw, int offsetRbwFilterType)
        {
            var response = Client(sessionInfo).SEMCfgOffsetRBWFilter(new SEMCfgOffsetRBWFilterRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, OffsetRbw = offsetRbw, OffsetRbwFilterType = offsetRbwFilterType });
            return response.Status;
        }

        /// <summary>
        /// Two arrays, each replaced by an empty array when null; their lengths are not compared
        /// here.
        /// </summary>
        internal static int SEMCfgOffsetRBWFilterArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] offsetRbw, int[] offsetRbwFilterType)
        {
            var response = Client(sessionInfo).SEMCfgOffsetRBWFilterArray(new SEMCfgOffsetRBWFilterArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, OffsetRbw = { offsetRbw ?? new double[0] }, OffsetRbwFilterType = { offsetRbwFilterType ?? new int[0] } });
            return response.Status;
        }

        /// <summary>
        /// Start and stop relative limits in one request.
        /// </summary>
        internal static int SEMCfgOffsetRelativeLimit(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double relativeLimitStart, double relativeLimitStop)
        {
            var response = Client(sessionInfo).SEMCfgOffsetRelativeLimit(new SEMCfgOffsetRelativeLimitRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, RelativeLimitStart = relativeLimitStart, RelativeLimitStop = relativeLimitStop });
            return response.Status;
        }

        /// <summary>
        /// Each array is null-guarded on its own before being added to its repeated field.
        /// </summary>
        internal static int SEMCfgOffsetRelativeLimitArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] relativeLimitStart, double[] relativeLimitStop)
        {
            var response = Client(sessionInfo).SEMCfgOffsetRelativeLimitArray(new SEMCfgOffsetRelativeLimitArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, RelativeLimitStart = { relativeLimitStart ?? new double[0] }, RelativeLimitStop = { relativeLimitStop ?? new double[0] } });
            return response.Status;
        }

        /// <summary>
        /// The interval is always sent with the auto flag.
        /// </summary>
        internal static int SEMCfgSweepTime(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var response = Client(sessionInfo).SEMCfgSweepTime(new SEMCfgSweepTimeRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, SweepTimeAuto = sweepTimeAuto, SweepTimeInterval = sweepTimeInterval });
            return response.Status;
        }

        /// <summary>
        /// The mask type goes out as an integer with no local check.
        /// </summary>
        internal static int SEMCfgUplinkMaskType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int uplinkMaskType)
        {
            var response = Client(sessionInfo).SEMCfgUplinkMaskType(new SEMCfgUplinkMaskTypeRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, UplinkMaskType = uplinkMaskType });
            return response.Status;
        }

        /// <summary>
        /// Four values from one response, written in parameter order.
        /// </summary>
        internal static int SEMFetchComponentCarrierMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double absolutePower, out double peakAbsolutePower, out double peakFrequency, out double relativePower)
        {
            var response = Client(sessionInfo).SEMFetchComponentCarrierMeasurement(new SEMFetchComponentCarrierMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower;
            peakAbsolutePower = response.PeakAbsolutePower;
            peakFrequency = response.PeakFrequency;
            relativePower = response.RelativePower;
            return response.Status;
        }

        /// <summary>
        /// Four fresh arrays plus the reported size, copied independently.
        /// </summary>
        internal static int SEMFetchComponentCarrierMeasurementArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] absolutePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] relativePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).SEMFetchComponentCarrierMeasurementArray(new SEMFetchComponentCarrierMeasurementArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower.ToArray();
            peakAbsolutePower = response.PeakAbsolutePower.ToArray();
            peakFrequency = response.PeakFrequency.ToArray();
            relativePower = response.RelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// An integer status and four doubles from one response. The measurementStatus output is
        /// distinct from the call's own returned status.
        /// </summary>
        internal static int SEMFetchLowerOffsetMargin(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            var response = Client(sessionInfo).SEMFetchLowerOffsetMargin(new SEMFetchLowerOffsetMarginRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus;
            margin = response.Margin;
            marginFrequency = response.MarginFrequency;
            marginAbsolutePower = response.MarginAbsolutePower;
            marginRelativePower = response.MarginRelativePower;
            return response.Status;
        }

        /// <summary>
        /// Five arrays, the first of integers, each copied separately without a length check.
        /// </summary>
        internal static int SEMFetchLowerOffsetMarginArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).SEMFetchLowerOffsetMarginArray(new SEMFetchLowerOffsetMarginArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus.ToArray();
            margin = response.Margin.ToArray();
            marginFrequency = response.MarginFrequency.ToArray();
            marginAbsolutePower = response.MarginAbsolutePower.ToArray();
            marginRelativePower = response.MarginRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Five doubles from one response, assigned before the status is returned.
        /// </summary>
        internal static int SEMFetchLowerOffsetPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            var response = Client(sessionInfo).SEMFetchLowerOffsetPower(new SEMFetchLowerOffsetPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower;
            totalRelativePower = response.TotalRelativePower;
            peakAbsolutePower = response.PeakAbsolutePower;
            peakFrequency = response.PeakFrequency;
            peakRelativePower = response.PeakRelativePower;
            return response.Status;
        }

        /// <summary>
        /// Five parallel arrays as fresh copies; the caller's old arrays are not reused.
        /// </summary>
        internal static int SEMFetchLowerOffsetPowerArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).SEMFetchLowerOffsetPowerArray(new SEMFetchLowerOffsetPowerArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower.ToArray();
            totalRelativePower = response.TotalRelativePower.ToArray();
            peakAbsolutePower = response.PeakAbsolutePower.ToArray();
            peakFrequency = response.PeakFrequency.ToArray();
            peakRelativePower = response.PeakRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Only the measurement's integer status comes back, separate from the call's returned
        /// status.
        /// </summary>
        internal static int SEMFetchMeasurementStatus(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int measurementStatus)
        {
            var response = Client(sessionInfo).SEMFetchMeasurementStatus(new SEMFetchMeasurementStatusRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus;
            return response.Status;
        }

        /// <summary>
        /// Spectrum and composite mask share x0 and dx and are copied as two independent arrays.
        /// </summary>
        internal static int SEMFetchSpectrum(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, ref float[] compositeMask, out int actualArraySize)
        {
            var response = Client(sessionInfo).SEMFetchSpectrum(new SEMFetchSpectrumRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            spectrum = response.Spectrum.ToArray();
            compositeMask = response.CompositeMask.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Three scalars from a single response.
        /// </summary>
        internal static int SEMFetchSubblockMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency)
        {
            var response = Client(sessionInfo).SEMFetchSubblockMeasurement(new SEMFetchSubblockMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            subblockPower = response.SubblockPower;
            integrationBandwidth = response.IntegrationBandwidth;
            frequency = response.Frequency;
            return response.Status;
        }

        /// <summary>
        /// One double and the status.
        /// </summary>
        internal static int SEMFetchSubblockPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double subblockPower)
        {
            var response = Client(sessionInfo).SEMFetchSubblockPower(new SEMFetchSubblockPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            subblockPower = response.SubblockPower;
            return response.Status;
        }

        /// <summary>
        /// One value copied as is.
        /// </summary>
        internal static int SEMFetchTotalAggregatedPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double totalAggregatedPower)
        {
            var response = Client(sessionInfo).SEMFetchTotalAggregatedPower(new SEMFetchTotalAggregatedPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAggregatedPower = response.TotalAggregatedPower;
            return response.Status;
        }

        /// <summary>
        /// Same five outputs as the lower-offset margin, read from the upper fields.
        /// </summary>
        internal static int SEMFetchUpperOffsetMargin(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            var response = Client(sessionInfo).SEMFetchUpperOffsetMargin(new SEMFetchUpperOffsetMarginRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus;
            margin = response.Margin;
            marginFrequency = response.MarginFrequency;
            marginAbsolutePower = response.MarginAbsolutePower;
            marginRelativePower = response.MarginRelativePower;
            return response.Status;
        }

        /// <summary>
        /// Five arrays copied independently, like the lower-offset array form.
        /// </summary>
        internal static int SEMFetchUpperOffsetMarginArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).SEMFetchUpperOffsetMarginArray(new SEMFetchUpperOffsetMarginArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus.ToArray();
            margin = response.Margin.ToArray();
            marginFrequency = response.MarginFrequency.ToArray();
            marginAbsolutePower = response.MarginAbsolutePower.ToArray();
            marginRelativePower = response.MarginRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Five doubles, mirroring the lower-offset power fetch.
        /// </summary>
        internal static int SEMFetchUpperOffsetPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            var response = Client(sessionInfo).SEMFetchUpperOffsetPower(new SEMFetchUpperOffsetPowerRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower;
            totalRelativePower = response.TotalRelativePower;
            peakAbsolutePower = response.PeakAbsolutePower;
            peakFrequency = response.PeakFrequency;
            peakRelativePower = response.PeakRelativePower;
            return response.Status;
        }

        /// <summary>
        /// Five fresh arrays and the reported size.
        /// </summary>
        internal static int SEMFetchUpperOffsetPowerArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, out int actualArraySize)
        {
            var response = Client(sessionInfo).SEMFetchUpperOffsetPowerArray(new SEMFetchUpperOffsetPowerArrayRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower.ToArray();
            totalRelativePower = response.TotalRelativePower.ToArray();
            peakAbsolutePower = response.PeakAbsolutePower.ToArray();
            peakFrequency = response.PeakFrequency.ToArray();
            peakRelativePower = response.PeakRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The measurement selection is an integer sent with the enableAllTraces flag in one
        /// request.
        /// </summary>
        internal static int SelectMeasurements(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int measurement, bool enableAllTraces)
        {
            var response = Client(sessionInfo).SelectMeasurements(new SelectMeasurementsRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Measurement = measurement, EnableAllTraces = enableAllTraces });
            return response.Status;
        }

        /// <summary>
        /// Takes no selector; the request names only the session.
        /// </summary>
        internal static int SendSoftwareEdgeTrigger(RFmxInstrMXGrpcSessionInfo sessionInfo)
        {
            var response = Client(sessionInfo).SendSoftwareEdgeTrigger(new SendSoftwareEdgeTriggerRequest { Instrument = sessionInfo.Session });
            return response.Status;
        }

        /// <summary>
        /// Writes a double attribute by identifier; the value is not range-checked here.
        /// </summary>
        internal static int SetAttributeF64(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, double attrVal)
        {
            var response = Client(sessionInfo).SetAttributeF64(new SetAttributeF64Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID, AttrVal = attrVal });
            return response.Status;
        }

        /// <summary>
        /// Integer form of the attribute setter, with the same identifier rules.
        /// </summary>
        internal static int SetAttributeI32(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, int attrVal)
        {
            var response = Client(sessionInfo).SetAttributeI32(new SetAttributeI32Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID, AttrVal = attrVal });
            return response.Status;
        }

        /// <summary>
        /// Both the selector and the value are null-guarded, so a null value is written as an empty
        /// string.
        /// </summary>
        internal static int SetAttributeString(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, string attrVal)
        {
            var response = Client(sessionInfo).SetAttributeString(new SetAttributeStringRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID, AttrVal = attrVal ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Unsigned form of the attribute setter; the value is sent as given.
        /// </summary>
        internal static int SetAttributeU32(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int attributeID, uint attrVal)
        {
            var response = Client(sessionInfo).SetAttributeU32(new SetAttributeU32Request { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, AttributeID = attributeID, AttrVal = attrVal });
            return response.Status;
        }

        /// <summary>
        /// Two scalars from one response, written whatever the status.
        /// </summary>
        internal static int TXPFetchMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            var response = Client(sessionInfo).TXPFetchMeasurement(new TXPFetchMeasurementRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            averagePowerMean = response.AveragePowerMean;
            peakPowerMaximum = response.PeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// A power trace with x0 and dx; the incoming array is replaced by a copy of the response's
        /// field.
        /// </summary>
        internal static int TXPFetchPowerTrace(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] power, out int actualArraySize)
        {
            var response = Client(sessionInfo).TXPFetchPowerTrace(new TXPFetchPowerTraceRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            power = response.Power.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Takes a bare list name and a step number, not a selector string, and reports validity
        /// only through the status.
        /// </summary>
        internal static int ValidateListStepNumber(RFmxInstrMXGrpcSessionInfo sessionInfo, string listName, int stepNumber)
        {
            var response = Client(sessionInfo).ValidateListStepNumber(new ValidateListStepNumberRequest { Instrument = sessionInfo.Session, ListName = listName ?? string.Empty, StepNumber = stepNumber });
            return response.Status;
        }

        /// <summary>
        /// The timeout goes to the service inside the request. The gRPC call carries no deadline of
        /// its own here, so the client waits as long as the service does.
        /// </summary>
        internal static int WaitForMeasurementComplete(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout)
        {
            var response = Client(sessionInfo).WaitForMeasurementComplete(new WaitForMeasurementCompleteRequest { Instrument = sessionInfo.Session, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            return response.Status;
        }
    }
}
