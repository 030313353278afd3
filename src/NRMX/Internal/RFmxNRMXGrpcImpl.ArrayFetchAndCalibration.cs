/*
 * Forwards NR result fetches, noise-calibration checks, attribute resets and a software trigger
 * for one session over gRPC, passing the shared `_grpcSessionInfo` to static `RFmxNRMXGrpcMethods`
 * calls. Each remote call runs inside a lambda handed to `TestForError`, and the int it returns
 * becomes this method's return value. Array results come back into locals first and are copied to
 * the caller's ref parameters only when that status is non-negative. Trace and spectrum results
 * are loaded into caller-supplied or newly created waveform objects, and their start and step
 * values are attached. Status-only operations simply return the status.
 */
using System;
using System.Security;
using NationalInstruments;
using NationalInstruments.Restricted;

using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

using NationalInstruments.RFmx.InstrGrpc.Internal;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    internal sealed partial class RFmxNRMXGrpcImpl : RFmxNRMXSubObject, IRFmxNRMXImpl, IDisposable, IGrpcConnectionObserver
    {
        /// <summary>
        /// Fetches the per-result power-versus-time arrays. Locals receive the data because C# does
        /// not let a lambda capture the method's own ref parameters. The caller's arrays are
        /// replaced only when the status is non-negative. On a negative status every ref argument
        /// keeps the array the caller passed in.
        /// </summary>
        [SecurityCritical]
        public int PvtFetchMeasurementArray(string selectorString, double timeout, ref RFmxNRMXPvtMeasurementStatus[] measurementStatus, ref double[] absoluteOffPowerBefore, ref double[] absoluteOffPowerAfter, ref double[] absoluteONPower, ref double[] burstWidth)
        {
            int[] tempMeasurementStatusData = null;
            double[] tempAbsoluteOffPowerBeforeData = null;
            double[] tempAbsoluteOffPowerAfterData = null;
            double[] tempAbsoluteONPowerData = null;
            double[] tempBurstWidthData = null;

            int actualArraySize = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.PVTFetchMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempMeasurementStatusData, ref tempAbsoluteOffPowerBeforeData, ref tempAbsoluteOffPowerAfterData, ref tempAbsoluteONPowerData, ref tempBurstWidthData, out actualArraySize));
            if (returnValue >= 0)
            {
                
                // These assignments hand the caller the arrays filled by the gRPC call rather than
                // copies. Any arrays the caller passed in are dropped, not filled.
                absoluteOffPowerBefore = tempAbsoluteOffPowerBeforeData;
                absoluteOffPowerAfter = tempAbsoluteOffPowerAfterData;
                absoluteONPower = tempAbsoluteONPowerData;
                burstWidth = tempBurstWidthData;

                // The service sends status as plain ints, so each element is cast to the enum by
                // its numeric value. For example, {0, 1} becomes the enum members whose underlying
                // values are 0 and 1. The result is a new array with the same length.
                measurementStatus = Array.ConvertAll(tempMeasurementStatusData, value => (RFmxNRMXPvtMeasurementStatus)value);

            }

            return returnValue;
        }

        /// <summary>
        /// Fetches the signal power trace and its limit trace. Both share one start offset `x0` and
        /// one sample spacing `dx`, so they line up sample for sample. If a waveform argument is
        /// null, a new one is created with `actualArraySize` as its initial capacity. Otherwise the
        /// caller's object is reused and its data and timing are overwritten.
        /// </summary>
        [SecurityCritical]
        public int PvtFetchSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> signalPower, ref AnalogWaveform<float> absoluteLimit)
        {
            float[] signalPowerData = null;
            float[] absoluteLimitData = null;

            int actualArraySize = 0;
            double x0 = 0.0, dx = 0.0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.PVTFetchSignalPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref signalPowerData, ref absoluteLimitData, out actualArraySize));
            if (returnValue >= 0)
            {
                signalPower = signalPower ?? new AnalogWaveform<float>(actualArraySize);
                // Data and timing are written through the waveform's service interface. This lets
                // the "NoChangedEvent" setters update it silently, followed by one change
                // notification at the end.
                var signalPowerService = ((IServiceProvider)signalPower).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                signalPowerService.LoadDataNoChangedEvent(signalPowerData);
                // Regular-interval timing puts sample i at x0 + i·dx. With x0 = -0.001 s and dx =
                // 1e-6 s, sample 3 falls at -0.000997 s.
                signalPowerService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // This call fires once after both data and timing are set, so listeners never see
                // new samples paired with old timing. It covers indexes 0 to SampleCount, which
                // already reflect the data just loaded.
                signalPowerService.OnChanged(0, signalPower.SampleCount, WaveformChangeType.Progress | WaveformChangeType.Data | WaveformChangeType.Timing);
                // The limit trace goes through the same null-or-reuse and load-then-notify steps
                // as the signal trace. It also uses the same `x0` and `dx`.
                absoluteLimit = absoluteLimit ?? new AnalogWaveform<float>(actualArraySize);
                var absoluteLimitService = ((IServiceProvider)absoluteLimit).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                absoluteLimitService.LoadDataNoChangedEvent(absoluteLimitData);
                absoluteLimitService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                absoluteLimitService.OnChanged(0, absoluteLimit.SampleCount, WaveformChangeType.Progress | WaveformChangeType.Data | WaveformChangeType.Timing);
            }
            return returnValue;
        }

        /// <summary>
        /// Same path as the signal power trace, but for a single windowed trace. A null argument
        /// gets a new waveform sized by `actualArraySize`, and an existing one is refilled in
        /// place.
        /// </summary>
        [SecurityCritical]
        public int PvtFetchWindowedSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> windowedSignalPower)
        {
            float[] windowedSignalPowerData = null;

            int actualArraySize = 0;
            double x0 = 0.0, dx = 0.0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.PVTFetchWindowedSignalPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref windowedSignalPowerData, out actualArraySize));
            if (returnValue >= 0)
            {
                windowedSignalPower = windowedSignalPower ?? new AnalogWaveform<float>(actualArraySize);
                var windowedSignalPowerService = ((IServiceProvider)windowedSignalPower).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                windowedSignalPowerService.LoadDataNoChangedEvent(windowedSignalPowerData);
                // The start and step both come from this one call. With x0 = 0 and dx = 2e-6 s,
                // sample 10 is stamped at 2e-5 s.
                windowedSignalPowerService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                windowedSignalPowerService.OnChanged(0, windowedSignalPower.SampleCount, WaveformChangeType.Progress | WaveformChangeType.Data | WaveformChangeType.Timing);
            }
            return returnValue;
        }

        /// <summary>
        /// Fetches the occupied-bandwidth spectrum into a `Spectrum&lt;float&gt;`. Here `x0` is the
        /// start frequency and `dx` the bin spacing, rather than time values.
        /// </summary>
        [SecurityCritical]
        public int ObwFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            float[] spectrumData = null;

            int actualArraySize = 0;
            double x0 = 0.0, dx = 0.0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.OBWFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize));
            if (returnValue >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
                var spectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectrumData);
                // Bin i sits at x0 + i·dx. With x0 = 3.49e9 Hz and dx = 1000 Hz, bin 5 is at
                // 3.490005e9 Hz.
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                // One notification is raised after data, start frequency and increment are all
                // set. It is flagged Frequency instead of Timing because this is a spectrum.
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Progress | SpectrumChangeType.Data | SpectrumChangeType.Frequency);
            }
            return returnValue;
        }

        /// <summary>
        /// Maps the spectral emission mask measurement array onto the remote
        /// `SEMFetchComponentCarrierMeasurementArray` call. Its four arrays are assigned together
        /// on success and left untouched otherwise.
        /// </summary>
        [SecurityCritical]
        public int SemFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] relativePower)
        {
            double[] tempAbsolutePowerData = null;
            double[] tempPeakAbsolutePowerData = null;
            double[] tempPeakFrequencyData = null;
            double[] tempRelativePowerData = null;

            int actualArraySize = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchComponentCarrierMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempAbsolutePowerData, ref tempPeakAbsolutePowerData, ref tempPeakFrequencyData, ref tempRelativePowerData, out actualArraySize));
            if (returnValue >= 0)
            {
                
                absolutePower = tempAbsolutePowerData;
                peakAbsolutePower = tempPeakAbsolutePowerData;
                peakFrequency = tempPeakFrequencyData;
                relativePower = tempRelativePowerData;
            }

            return returnValue;
        }

        /// <summary>
        /// Fetches lower-offset margin results as five parallel arrays. The status array is cast to
        /// the lower-offset enum only after the double arrays are assigned. None of the five is
        /// touched on a negative status.
        /// </summary>
        [SecurityCritical]
        public int SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxNRMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int[] tempMeasurementStatusData = null;
            double[] tempMarginData = null;
            double[] tempMarginFrequencyData = null;
            double[] tempMarginAbsolutePowerData = null;
            double[] tempMarginRelativePowerData = null;

            int actualArraySize = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchLowerOffsetMarginArray(_grpcSessionInfo, selectorString, timeout, ref tempMeasurementStatusData, ref tempMarginData, ref tempMarginFrequencyData, ref tempMarginAbsolutePowerData, ref tempMarginRelativePowerData, out actualArraySize));
            if (returnValue >= 0)
            {
                
                margin = tempMarginData;
                marginFrequency = tempMarginFrequencyData;
                marginAbsolutePower = tempMarginAbsolutePowerData;
                marginRelativePower = tempMarginRelativePowerData;

                measurementStatus = Array.ConvertAll(tempMeasurementStatusData, value => (RFmxNRMXSemLowerOffsetMeasurementStatus)value);

            }

            return returnValue;
        }

        /// <summary>
        /// Fetches lower-offset power arrays. Like the other array fetches, it uses temporary
        /// locals and a success-gated handoff, with no enum conversion.
        /// </summary>
        [SecurityCritical]
        public int SemFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            double[] tempTotalAbsolutePowerData = null;
            double[] tempTotalRelativePowerData = null;
            double[] tempPeakAbsolutePowerData = null;
            double[] tempPeakFrequencyData = null;
            double[] tempPeakRelativePowerData = null;

            int actualArraySize = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchLowerOffsetPowerArray(_grpcSessionInfo, selectorString, timeout, ref tempTotalAbsolutePowerData, ref tempTotalRelativePowerData, ref tempPeakAbsolutePowerData, ref tempPeakFrequencyData, ref tempPeakRelativePowerData, out actualArraySize));
            if (returnValue >= 0)
            {
                
                totalAbsolutePower = tempTotalAbsolutePowerData;
                totalRelativePower = tempTotalRelativePowerData;
                peakAbsolutePower = tempPeakAbsolutePowerData;
                peakFrequency = tempPeakFrequencyData;
                peakRelativePower = tempPeakRelativePowerData;
            }

            return returnValue;
        }

        /// <summary>
        /// Fetches the emission spectrum and its composite mask. They share one `x0`/`dx` pair, so
        /// mask bin i and spectrum bin i describe the same frequency. Each output is created when
        /// null and reused otherwise, and each raises its own change notification.
        /// </summary>
        [SecurityCritical]
        public int SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask)
        {
            float[] spectrumData = null;
            float[] compositeMaskData = null;

            int actualArraySize = 0;
            double x0 = 0.0, dx = 0.0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, ref compositeMaskData, out actualArraySize));
            if (returnValue >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
                var spectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectrumData);
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Progress | SpectrumChangeType.Data | SpectrumChangeType.Frequency);
                // The mask is handled after the spectrum has been fully loaded and notified. A
                // listener on the spectrum can therefore run before the mask has been updated.
                compositeMask = compositeMask ?? new Spectrum<float>(actualArraySize);
                var compositeMaskService = ((IServiceProvider)compositeMask).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                compositeMaskService.LoadDataNoChangedEvent(compositeMaskData);
                compositeMaskService.SetStartFrequencyNoChangedEvent(x0);
                compositeMaskService.SetFrequencyIncrementNoChangedEvent(dx);
                compositeMaskService.OnChanged(0, compositeMask.SampleCount, SpectrumChangeType.Progress | SpectrumChangeType.Data | SpectrumChangeType.Frequency);
            }
            return returnValue;
        }

        /// <summary>
        /// Mirrors the lower-offset margin fetch, but for upper offsets. It casts status values to
        /// the upper-offset enum instead.
        /// </summary>
        [SecurityCritical]
        public int SemFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxNRMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int[] tempMeasurementStatusData = null;
            double[] tempMarginData = null;
            double[] tempMarginFrequencyData = null;
            double[] tempMarginAbsolutePowerData = null;
            double[] tempMarginRelativePowerData = null;

            int actualArraySize = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchUpperOffsetMarginArray(_grpcSessionInfo, selectorString, timeout, ref tempMeasurementStatusData, ref tempMarginData, ref tempMarginFrequencyData, ref tempMarginAbsolutePowerData, ref tempMarginRelativePowerData, out actualArraySize));
            if (returnValue >= 0)
            {
                
                margin = tempMarginData;
                marginFrequency = tempMarginFrequencyData;
                marginAbsolutePower = tempMarginAbsolutePowerData;
                marginRelativePower = tempMarginRelativePowerData;

                measurementStatus = Array.ConvertAll(tempMeasurementStatusData, value => (RFmxNRMXSemUpperOffsetMeasurementStatus)value);

            }

            return returnValue;
        }

        /// <summary>
        /// Mirrors the lower-offset power fetch for upper offsets, with the same success-only
        /// assignment of all five arrays.
        /// </summary>
        [SecurityCritical]
        public int SemFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            double[] tempTotalAbsolutePowerData = null;
            double[] tempTotalRelativePowerData = null;
            double[] tempPeakAbsolutePowerData = null;
            double[] tempPeakFrequencyData = null;
            double[] tempPeakRelativePowerData = null;

            int actualArraySize = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.SEMFetchUpperOffsetPowerArray(_grpcSessionInfo, selectorString, timeout, ref tempTotalAbsolutePowerData, ref tempTotalRelativePowerData, ref tempPeakAbsolutePowerData, ref tempPeakFrequencyData, ref tempPeakRelativePowerData, out actualArraySize));
            if (returnValue >= 0)
            {
                
                totalAbsolutePower = tempTotalAbsolutePowerData;
                totalRelativePower = tempTotalRelativePowerData;
                peakAbsolutePower = tempPeakAbsolutePowerData;
                peakFrequency = tempPeakFrequencyData;
                peakRelativePower = tempPeakRelativePowerData;
            }

            return returnValue;
        }

        /// <summary>
        /// Maps channel power results onto the remote `CHPFetchComponentCarrierMeasurementArray`
        /// call. It returns absolute and relative power arrays only when the status is
        /// non-negative.
        /// </summary>
        [SecurityCritical]
        public int ChpFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            double[] tempAbsolutePowerData = null;
            double[] tempRelativePowerData = null;

            int actualArraySize = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.CHPFetchComponentCarrierMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempAbsolutePowerData, ref tempRelativePowerData, out actualArraySize));
            if (returnValue >= 0)
            {
                
                absolutePower = tempAbsolutePowerData;
                relativePower = tempRelativePowerData;
            }

            return returnValue;
        }

        /// <summary>
        /// Same spectrum loading as the occupied-bandwidth fetch, but sourced from the channel
        /// power measurement.
        /// </summary>
        [SecurityCritical]
        public int ChpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            float[] spectrumData = null;

            int actualArraySize = 0;
            double x0 = 0.0, dx = 0.0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.CHPFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize));
            if (returnValue >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
                var spectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectrumData);
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Progress | SpectrumChangeType.Data | SpectrumChangeType.Frequency);
            }
            return returnValue;
        }

        /// <summary>
        /// Carries no selector string, only the session, and returns the status from
        /// `TestForError`.
        /// </summary>
        [SecurityCritical]
        public int SendSoftwareEdgeTrigger()
        {
            return TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.SendSoftwareEdgeTrigger(_grpcSessionInfo));
        }

        /// <summary>
        /// The enum identifier is sent as its underlying int. The selector string chooses where the
        /// reset applies.
        /// </summary>
        [SecurityCritical]
        public int ResetAttribute(string selectorString, RFmxNRMXPropertyId attributeIdentifier)
        {
            return TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ResetAttribute(_grpcSessionInfo, selectorString, (int)attributeIdentifier));
        }

        /// <summary>
        /// Unlike the array fetches, this method writes its outputs whatever the status is. Both
        /// out parameters must be assigned before returning, so they come from whatever the gRPC
        /// call left in the locals.
        /// </summary>
        [SecurityCritical]
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            string commaSeparatedResultNames = "";
            int tempDefaultResultExists = 0;

            var returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.GetAllNamedResultNames(_grpcSessionInfo, selectorString, out commaSeparatedResultNames, out tempDefaultResultExists));

            // A reply of "r1,,r2" gives {"r1","r2"}. An empty reply gives an empty array.
            resultNames = SplitStringByComma(commaSeparatedResultNames);
            // `Convert.ToBoolean` maps any non-zero int to true, so 2 reads the same as 1.
            defaultResultExists = Convert.ToBoolean(tempDefaultResultExists);
            return returnValue;
        }

        /// <summary>
        /// Splits on commas only and drops empty entries. Whitespace is kept, so "a, b" yields "a"
        /// and " b".
        /// </summary>
        internal static string[] SplitStringByComma(string commaSeparatedString)
        {
            return commaSeparatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Takes a selector string, unlike the ModAcc variant below, which acts on the session
        /// alone.
        /// </summary>
        [SecurityCritical]
        public int ClearNoiseCalibrationDatabase(string selectorString)
        {
            return TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ClearNoiseCalibrationDatabase(_grpcSessionInfo, selectorString));
        }

        [SecurityCritical]
        public int ModAccClearNoiseCalibrationDatabase()
        {
            return TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccClearNoiseCalibrationDatabase(_grpcSessionInfo));
        }

        /// <summary>
        /// The validity flag arrives as an int and is cast to the ACP enum by numeric value. This
        /// cast happens whether or not the status is negative.
        /// </summary>
        [SecurityCritical]
        public int AcpValidateNoiseCalibrationData(string selectorString, out RFmxNRMXAcpNoiseCalibrationDataValid noiseCalibrationDataValid)
        {
            int tempVal = 0;
            int returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.AcpValidateNoiseCalibrationData(_grpcSessionInfo, selectorString, out tempVal));
            noiseCalibrationDataValid = (RFmxNRMXAcpNoiseCalibrationDataValid)tempVal;
            return returnValue;
        }

        /// <summary>
        /// Same pattern as the ACP check, cast to the channel power enum. The returned status is
        /// independent of the flag written to the out parameter.
        /// </summary>
        [SecurityCritical]
        public int ChpValidateNoiseCalibrationData(string selectorString, out RFmxNRMXChpNoiseCalibrationDataValid noiseCalibrationDataValid)
        {
            int tempVal = 0;
            int returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ChpValidateNoiseCalibrationData(_grpcSessionInfo, selectorString, out tempVal));
            noiseCalibrationDataValid = (RFmxNRMXChpNoiseCalibrationDataValid)tempVal;
            return returnValue;
        }

        /// <summary>
        /// Sends the list name and step number unchanged. Any result reaches the caller only
        /// through the status from `TestForError`.
        /// </summary>
        [SecurityCritical]
        public int ValidateListStepNumber(string listName, int stepNumber)
        {
            return TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ValidateListStepNumber(_grpcSessionInfo, listName, stepNumber));
        }

        /// <summary>
        /// Follows the same int-to-enum handoff as the noise-calibration checks. The out value is
        /// set on every return path.
        /// </summary>
        [SecurityCritical]
        public int ModAccValidateCalibrationData(string selectorString, out RFmxNRMXModAccCalibrationDataValid calibrationDataValid)
        {
            int tempVal = 0;
            int returnValue = TestForError(() => NationalInstruments.RFmx.NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccValidateCalibrationData(_grpcSessionInfo, selectorString, out tempVal));
            calibrationDataValid = (RFmxNRMXModAccCalibrationDataValid)tempVal;
            return returnValue;
        }
    }
}
