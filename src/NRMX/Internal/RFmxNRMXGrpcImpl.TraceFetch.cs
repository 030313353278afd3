/*
 * Fetches modulation-accuracy, ACP and TXP results from an RFmx NR session over gRPC and converts
 * them into the caller's waveform, spectrum or array types. Every method has the same shape: it
 * declares locals, calls the matching RFmxNRMXGrpcMethods member through TestForError with the
 * shared _grpcSessionInfo, and writes results back through its ref parameters only when the
 * returned status is zero or positive. Trace methods pack the returned float samples into an
 * AnalogWaveform, with x0 as time offset and dx as interval, or into a Spectrum, with x0 as start
 * frequency and dx as increment. They create that container when the caller passed null and reuse
 * it otherwise. Array methods hand the returned arrays straight back, and each method returns the
 * status unchanged.
 */
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.NRGrpc.Internal;
using NationalInstruments.RFmx.NRMX;
using System;
using System.Security;
namespace NationalInstruments.RFmx.NRMX.Internal
{
    /// <summary>
    /// Provides access to RFmx NRMX driver methods.
    /// </summary>
    internal sealed partial class RFmxNRMXGrpcImpl : RFmxNRMXSubObject, IRFmxNRMXImpl, IDisposable, NationalInstruments.RFmx.InstrMX.Internal.IGrpcConnectionObserver
    {
        #region ModAcc
        
        /// <summary>
        /// Fetches the per-symbol mean RMS EVM trace into an AnalogWaveform&lt;float&gt;. The
        /// caller may pass null to get a new waveform or pass an existing one to have it refilled
        /// in place; on a negative status the reference is left exactly as it came in.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSymbolMean)
        {
            // Starts as null and is filled by the gRPC call through its ref parameter; the
            // caller's waveform is not touched until the status has been checked.
            float[] rmsEvmPerSymbolMeanData = null;
            // These locals get explicit defaults because they are assigned only inside the lambda,
            // and C# cannot prove a lambda ran, so reading them afterwards would not compile
            // without an initial value.
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // TestForError runs the lambda and yields the status that gates everything below; x0
            // and dx come back as the time offset and sample interval of the trace.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rmsEvmPerSymbolMeanData, out actualArraySize));
            // Only a non-negative status copies results out, so warnings (positive codes) still
            // deliver data while errors leave the ref argument unchanged.
            if (err >= 0)
            {
                // A null argument is replaced with a waveform sized to the number of samples the
                // service reported, for example 140 samples when actualArraySize is 140; a
                // non-null argument keeps its identity so existing references to it see the new
                // data.
                if (rmsEvmPerSymbolMean == null)
                    rmsEvmPerSymbolMean = new AnalogWaveform<float>(actualArraySize);
                // The waveform's restricted service interface is obtained through IServiceProvider
                // so that data and timing can be replaced without firing a change notification for
                // each step.
                var analogWaveformService= (rmsEvmPerSymbolMean as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                // Loading the samples before the timing and before OnChanged keeps listeners from
                // seeing new data paired with old timing.
                analogWaveformService.LoadDataNoChangedEvent(rmsEvmPerSymbolMeanData);
                // Builds regular timing from the fetched values: with x0 = 0 and dx = 1, sample i
                // sits at 0 + 1·i, so sample 13 is at 13; a nonzero x0 shifts every sample by that
                // offset.
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                // A single change notification covering the whole waveform is raised after data
                // and timing are both in place, using the SampleCount of the freshly loaded data.
                analogWaveformService.OnChanged(0, rmsEvmPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }

            // The status is passed through unchanged, so callers must check it themselves to tell
            // success, warning and failure apart.
            return err;
        }
        
        /// <summary>
        /// Fetches the per-symbol mean RMS EVM trace for the high variant into an
        /// AnalogWaveform&lt;float&gt;, following the same fetch, null-check and reload sequence as
        /// the per-symbol mean trace above.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchRmsEvmHighPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmHighPerSymbolMean)
        {
            float[] rmsEvmHighPerSymbolMeanData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // The gRPC call fills the data array, the time offset x0 and the interval dx in one
            // round trip; actualArraySize is used only when a new waveform has to be created.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchRMSEVMHighPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rmsEvmHighPerSymbolMeanData, out actualArraySize));
            if (err >= 0)
            {
                // A waveform the caller already holds is reused rather than replaced, so its
                // reference identity survives the fetch.
                if (rmsEvmHighPerSymbolMean == null)
                    rmsEvmHighPerSymbolMean = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (rmsEvmHighPerSymbolMean as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(rmsEvmHighPerSymbolMeanData);
                // Timing is rebuilt on every fetch because x0 and dx may differ between
                // measurements.
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, rmsEvmHighPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the per-symbol mean RMS EVM trace for the low variant; it is identical in flow
        /// to the high variant apart from the gRPC method it calls.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchRmsEvmLowPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmLowPerSymbolMean)
        {
            float[] rmsEvmLowPerSymbolMeanData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // On a negative status nothing after this call runs, and rmsEvmLowPerSymbolMean keeps
            // whatever value the caller passed, including null.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchRMSEVMLowPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rmsEvmLowPerSymbolMeanData, out actualArraySize));
            if (err >= 0)
            {
                if (rmsEvmLowPerSymbolMean == null)
                    rmsEvmLowPerSymbolMean = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (rmsEvmLowPerSymbolMean as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(rmsEvmLowPerSymbolMeanData);
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                // Listeners are told about all samples at once, after both data and timing are
                // set.
                analogWaveformService.OnChanged(0, rmsEvmLowPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the transient period locations trace into an AnalogWaveform&lt;float&gt;, with
        /// the same null handling and status gate as the other waveform fetches.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchTransientPeriodLocationsTrace(string selectorString, double timeout, ref AnalogWaveform<float> transientPeriodLocations)
        {
            float[] transientPeriodLocationsData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // x0 and dx describe the horizontal axis of the returned samples and are applied to
            // the waveform timing below.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchTransientPeriodLocationsTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref transientPeriodLocationsData, out actualArraySize));
            if (err >= 0)
            {
                if (transientPeriodLocations == null)
                    transientPeriodLocations = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (transientPeriodLocations as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(transientPeriodLocationsData);
                // Sample interval comes first and offset second, so swapping dx and x0 here would
                // misplace every sample on the time axis.
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, transientPeriodLocations.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the PUSCH phase offset trace into an AnalogWaveform&lt;float&gt;; the caller's
        /// waveform is created or refilled only when the call succeeds or warns.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchPuschPhaseOffsetTrace(string selectorString, double timeout, ref AnalogWaveform<float> puschPhaseOffset)
        {
            float[] puschPhaseOffsetData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // The session info is the same shared _grpcSessionInfo used by every fetch in this
            // class, so all of them address the same remote session.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchPUSCHPhaseOffsetTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref puschPhaseOffsetData, out actualArraySize));
            if (err >= 0)
            {
                // When the caller passes null, the new waveform is created with actualArraySize
                // samples, which can be zero if the service returned an empty trace.
                if (puschPhaseOffset == null)
                    puschPhaseOffset = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (puschPhaseOffset as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(puschPhaseOffsetData);
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, puschPhaseOffset.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the per-slot maximum frequency error trace into an AnalogWaveform&lt;float&gt;,
        /// following the same sequence of fetch, create-if-null, load, set timing and notify.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchFrequencyErrorPerSlotMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> frequencyErrorPerSlotMaximum)
        {
            float[] frequencyErrorPerSlotMaximumData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // All four outputs of this call are consumed only inside the success branch.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchFrequencyErrorPerSlotMaximumTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref frequencyErrorPerSlotMaximumData, out actualArraySize));
            if (err >= 0)
            {
                if (frequencyErrorPerSlotMaximum == null)
                    frequencyErrorPerSlotMaximum = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (frequencyErrorPerSlotMaximum as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(frequencyErrorPerSlotMaximumData);
                // With dx = 0.5 and x0 = 2, sample 4 is placed at 2 + 0.5·4 = 4 on the waveform's
                // axis.
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, frequencyErrorPerSlotMaximum.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches four spectral flatness result arrays in one call and returns them as plain
        /// double arrays with no axis information attached.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSpectralFlatnessArray(string selectorString, double timeout, ref double[] range1MaximumToRange1Minimum, ref double[] range2MaximumToRange2Minimum, ref double[] range1MaximumToRange2Minimum, ref double[] range2MaximumToRange1Minimum)
        {
            // Four separate temporaries let the call fill all results before any caller array is
            // replaced, so a failing status leaves all four ref arguments as they were.
            double[] tempRange1MaximumToRange1Minimum = null;
            double[] tempRange2MaximumToRange2Minimum = null;
            double[] tempRange1MaximumToRange2Minimum = null;
            double[] tempRange2MaximumToRange1Minimum = null;
            int actualArraySize=default(int);
            // actualArraySize is received but not needed here, because the returned arrays are
            // handed back whole rather than copied into fixed-size containers.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchSpectralFlatnessArray(_grpcSessionInfo, selectorString, timeout, ref tempRange1MaximumToRange1Minimum, ref tempRange2MaximumToRange2Minimum, ref tempRange1MaximumToRange2Minimum, ref tempRange2MaximumToRange1Minimum, out actualArraySize));
            if (err >= 0)
            {
                     // The caller's array references are swapped for the fetched ones rather than
                     // having their contents copied, so arrays the caller passed in are not
                     // modified.
                     range1MaximumToRange1Minimum = tempRange1MaximumToRange1Minimum;
                     range2MaximumToRange2Minimum = tempRange2MaximumToRange2Minimum;
                     range1MaximumToRange2Minimum = tempRange1MaximumToRange2Minimum;
                     range2MaximumToRange1Minimum = tempRange2MaximumToRange1Minimum;
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the spectral flatness trace together with its lower and upper mask traces as
        /// three Spectrum&lt;float&gt; objects that share one frequency axis.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSpectralFlatnessTrace(string selectorString, double timeout, ref Spectrum<float> spectralFlatness, ref Spectrum<float> spectralFlatnessLowerMask, ref Spectrum<float> spectralFlatnessUpperMask)
        {
            // The three data arrays come from a single call, so they describe the same measurement
            // and belong to one x0 and dx pair.
            float[] spectralFlatnessData = null;
            float[] spectralFlatnessLowerMaskData = null;
            float[] spectralFlatnessUpperMaskData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // Here x0 is the start frequency and dx the frequency increment shared by all three
            // traces.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchSpectralFlatnessTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectralFlatnessData, ref spectralFlatnessLowerMaskData, ref spectralFlatnessUpperMaskData, out actualArraySize));
            if (err >= 0)
            {
                // Each of the three spectra is checked for null separately, so a caller can supply
                // some containers and leave others null.
                if (spectralFlatness == null)
                    spectralFlatness = new Spectrum<float>(actualArraySize);
                // The spectrum service lets data, start frequency and increment be replaced
                // silently before one change notification is raised.
                var spectrumService= (spectralFlatness as IServiceProvider).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectralFlatnessData);
                // With x0 = -5e6 and dx = 1e3, point 10 of each trace lies at -5e6 + 10·1e3 =
                // -4.99e6 on the frequency axis, so the masks line up point for point with the
                // measured trace.
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                // Notification follows the data and axis updates for this spectrum only; each of
                // the other two raises its own.
                spectrumService.OnChanged(0, spectralFlatness.SampleCount, Restricted.SpectrumChangeType.All);
                // The lower mask gets the same axis values as the main trace so comparisons
                // between them stay aligned by index.
                if (spectralFlatnessLowerMask == null)
                    spectralFlatnessLowerMask = new Spectrum<float>(actualArraySize);
                var spectrumService1= (spectralFlatnessLowerMask as IServiceProvider).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                spectrumService1.LoadDataNoChangedEvent(spectralFlatnessLowerMaskData);
                spectrumService1.SetStartFrequencyNoChangedEvent(x0);
                spectrumService1.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService1.OnChanged(0, spectralFlatnessLowerMask.SampleCount, Restricted.SpectrumChangeType.All);
                // The upper mask is handled last in the same way; all three are updated only
                // inside the success branch, so on failure none of them changes.
                if (spectralFlatnessUpperMask == null)
                    spectralFlatnessUpperMask = new Spectrum<float>(actualArraySize);
                var spectrumService2= (spectralFlatnessUpperMask as IServiceProvider).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                spectrumService2.LoadDataNoChangedEvent(spectralFlatnessUpperMaskData);
                spectrumService2.SetStartFrequencyNoChangedEvent(x0);
                spectrumService2.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService2.OnChanged(0, spectralFlatnessUpperMask.SampleCount, Restricted.SpectrumChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the SSS constellation as an array of complex points and hands it back without
        /// wrapping it in a waveform.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSssConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] sssConstellation)
        {
            // The temporary is filled by the call, and the caller's array is replaced only on a
            // non-negative status.
            ComplexSingle[] tempsssConstellation = null;
            int actualArraySize=default(int);
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchSSSConstellationTrace(_grpcSessionInfo, selectorString, timeout, ref tempsssConstellation, out actualArraySize));
            if (err >= 0)
            {
                     // The reference is replaced, not copied into, so a differently sized array
                     // from the caller does not matter.
                     sssConstellation = tempsssConstellation;
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the SSS mean RMS EVM and maximum peak EVM arrays together in one call.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSssEvmArray(string selectorString, double timeout, ref double[] sssRmsEvmMean, ref double[] sssPeakEvmMaximum)
        {
            double[] tempsssRmsEvmMean = null;
            double[] tempsssPeakEvmMaximum = null;
            int actualArraySize=default(int);
            // Both arrays come from the same call, so they describe the same measurement and are
            // handed back together or not at all.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchSSSEVMArray(_grpcSessionInfo, selectorString, timeout, ref tempsssRmsEvmMean, ref tempsssPeakEvmMaximum, out actualArraySize));
            if (err >= 0)
            {
                     sssRmsEvmMean = tempsssRmsEvmMean;
                     sssPeakEvmMaximum = tempsssPeakEvmMaximum;
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the SSS per-subcarrier mean RMS EVM trace into an AnalogWaveform&lt;float&gt;,
        /// where x0 and dx describe the subcarrier axis as waveform timing.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSssRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> sssRmsEvmPerSubcarrierMean)
        {
            float[] sssRmsEvmPerSubcarrierMeanData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // The returned x0 and dx are applied below as waveform timing even though the axis
            // here runs over subcarriers.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref sssRmsEvmPerSubcarrierMeanData, out actualArraySize));
            if (err >= 0)
            {
                if (sssRmsEvmPerSubcarrierMean == null)
                    sssRmsEvmPerSubcarrierMean = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (sssRmsEvmPerSubcarrierMean as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(sssRmsEvmPerSubcarrierMeanData);
                // With x0 = -12 and dx = 1, sample 0 maps to -12 and sample 24 to 12 on the
                // waveform's axis.
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, sssRmsEvmPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the SSS per-symbol mean RMS EVM trace, following the same waveform path as the
        /// per-subcarrier trace.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSssRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> sssRmsEvmPerSymbolMean)
        {
            float[] sssRmsEvmPerSymbolMeanData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchSSSRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref sssRmsEvmPerSymbolMeanData, out actualArraySize));
            if (err >= 0)
            {
                // Creating the waveform only when null lets repeated fetches reuse one object
                // across measurements.
                if (sssRmsEvmPerSymbolMean == null)
                    sssRmsEvmPerSymbolMean = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (sssRmsEvmPerSymbolMean as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(sssRmsEvmPerSymbolMeanData);
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, sssRmsEvmPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the subblock in-band emission values, the mask and the resource-block indices as
        /// three parallel double arrays.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchSubblockInBandEmissionTrace(string selectorString, double timeout, ref double[] subblockInBandEmission, ref double[] subblockInBandEmissionMask, ref double[] subblockInBandEmissionRBIndices)
        {
            double[] tempSubblockInBandEmission = null;
            double[] tempSubblockInBandEmissionMask = null;
            double[] tempSubblockInBandEmissionRBIndices = null;
            int actualArraySize=default(int);
            // The three arrays come from one call, so element i of each array belongs to the same
            // index position.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchSubblockInBandEmissionTrace(_grpcSessionInfo, selectorString, timeout, ref tempSubblockInBandEmission, ref tempSubblockInBandEmissionMask, ref tempSubblockInBandEmissionRBIndices, out actualArraySize));
            if (err >= 0)
            {
                     // All three references are swapped together inside the success branch, which
                     // keeps them mutually consistent for the caller.
                     subblockInBandEmission = tempSubblockInBandEmission;
                     subblockInBandEmissionMask = tempSubblockInBandEmissionMask;
                     subblockInBandEmissionRBIndices = tempSubblockInBandEmissionRBIndices;
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the per-subcarrier mean IQ gain imbalance trace into an
        /// AnalogWaveform&lt;float&gt;.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> IQGainImbalancePerSubcarrierMean)
        {
            float[] IQGainImbalancePerSubcarrierMeanData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // The remote call returns the samples together with their axis offset x0 and spacing
            // dx.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref IQGainImbalancePerSubcarrierMeanData, out actualArraySize));
            if (err >= 0)
            {
                if (IQGainImbalancePerSubcarrierMean == null)
                    IQGainImbalancePerSubcarrierMean = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (IQGainImbalancePerSubcarrierMean as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(IQGainImbalancePerSubcarrierMeanData);
                // The timing is recreated from this fetch's x0 and dx, so a reused waveform does
                // not keep the axis of an earlier measurement.
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, IQGainImbalancePerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the per-subcarrier mean IQ quadrature error trace into an
        /// AnalogWaveform&lt;float&gt;, with the same structure as the gain imbalance fetch.
        /// </summary>
        [SecurityCritical]
        public Int32 ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> IQQuadratureErrorPerSubcarrierMean)
        {
            float[] IQQuadratureErrorPerSubcarrierMeanData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref IQQuadratureErrorPerSubcarrierMeanData, out actualArraySize));
            // Errors skip the waveform update entirely, and the status is still returned below.
            if (err >= 0)
            {
                if (IQQuadratureErrorPerSubcarrierMean == null)
                    IQQuadratureErrorPerSubcarrierMean = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (IQQuadratureErrorPerSubcarrierMean as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(IQQuadratureErrorPerSubcarrierMeanData);
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                analogWaveformService.OnChanged(0, IQQuadratureErrorPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        #endregion
        #region Acp
        
        /// <summary>
        /// Fetches one ACP absolute powers trace, chosen by traceIndex, into a
        /// Spectrum&lt;float&gt;.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchAbsolutePowersTrace(string selectorString, double timeout, Int32 traceIndex, ref Spectrum<float> absolutePowersTrace)
        {
            float[] absolutePowersTraceData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // traceIndex is forwarded unchanged to the gRPC call, and the remote side decides
            // which trace it selects and which values are valid.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ACPFetchAbsolutePowersTrace(_grpcSessionInfo, selectorString, timeout, traceIndex, out x0, out dx, ref absolutePowersTraceData, out actualArraySize));
            if (err >= 0)
            {
                // A null spectrum is created with actualArraySize points; an existing one is
                // refilled so references held elsewhere see the new trace.
                if (absolutePowersTrace == null)
                    absolutePowersTrace = new Spectrum<float>(actualArraySize);
                var spectrumService= (absolutePowersTrace as IServiceProvider).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(absolutePowersTraceData);
                // Start frequency and increment are written before the notification so listeners
                // never see new data on an old axis.
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, absolutePowersTrace.SampleCount, Restricted.SpectrumChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the ACP absolute and relative power arrays by forwarding to the
        /// component-carrier gRPC call.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            double[] tempAbsolutePower = null;
            double[] tempRelativePower = null;
            int actualArraySize=default(int);
            // The two temporaries are filled together, and the caller's references change only
            // when the status is zero or positive.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ACPFetchComponentCarrierMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempAbsolutePower, ref tempRelativePower, out actualArraySize));
            if (err >= 0)
            {
                     absolutePower = tempAbsolutePower;
                     relativePower = tempRelativePower;
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the lower and upper offset powers, relative and absolute, as four parallel
        /// arrays from one call.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower)
        {
            double[] tempLowerRelativePower = null;
            double[] tempUpperRelativePower = null;
            double[] tempLowerAbsolutePower = null;
            double[] tempUpperAbsolutePower = null;
            int actualArraySize=default(int);
            // The temporaries are passed in an order that matches the gRPC method's parameters;
            // reordering either side would swap the lower and upper or the relative and absolute
            // results.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ACPFetchOffsetMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempLowerRelativePower, ref tempUpperRelativePower, ref tempLowerAbsolutePower, ref tempUpperAbsolutePower, out actualArraySize));
            if (err >= 0)
            {
                     // The assignments mirror the temporaries one to one, so each output receives
                     // the array filled into its own temporary.
                     lowerRelativePower = tempLowerRelativePower;
                     upperRelativePower = tempUpperRelativePower;
                     lowerAbsolutePower = tempLowerAbsolutePower;
                     upperAbsolutePower = tempUpperAbsolutePower;
            }

            return err;
        }
        
        /// <summary>
        /// Fetches one ACP relative powers trace, chosen by traceIndex, into a
        /// Spectrum&lt;float&gt;, mirroring the absolute powers fetch.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchRelativePowersTrace(string selectorString, double timeout, Int32 traceIndex, ref Spectrum<float> relativePowersTrace)
        {
            float[] relativePowersTraceData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // The x0 and dx returned here become the start frequency and increment of the relative
            // trace.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ACPFetchRelativePowersTrace(_grpcSessionInfo, selectorString, timeout, traceIndex, out x0, out dx, ref relativePowersTraceData, out actualArraySize));
            if (err >= 0)
            {
                if (relativePowersTrace == null)
                    relativePowersTrace = new Spectrum<float>(actualArraySize);
                var spectrumService= (relativePowersTrace as IServiceProvider).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(relativePowersTraceData);
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, relativePowersTrace.SampleCount, Restricted.SpectrumChangeType.All);
            }

            return err;
        }
        
        /// <summary>
        /// Fetches the ACP spectrum into a Spectrum&lt;float&gt;, with the same create-if-null and
        /// reload path as the trace fetches.
        /// </summary>
        [SecurityCritical]
        public Int32 AcpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            float[] spectrumData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // The spectrum data, its start frequency x0 and its increment dx all arrive in a
            // single gRPC round trip.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.ACPFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, out actualArraySize));
            if (err >= 0)
            {
                if (spectrum == null)
                    spectrum = new Spectrum<float>(actualArraySize);
                var spectrumService= (spectrum as IServiceProvider).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                spectrumService.LoadDataNoChangedEvent(spectrumData);
                // With x0 = 3.4e9 and dx = 2e4, point 50 sits at 3.4e9 + 50·2e4 = 3.401e9 on the
                // frequency axis.
                spectrumService.SetStartFrequencyNoChangedEvent(x0);
                spectrumService.SetFrequencyIncrementNoChangedEvent(dx);
                spectrumService.OnChanged(0, spectrum.SampleCount, Restricted.SpectrumChangeType.All);
            }

            return err;
        }
        #endregion
        #region Txp
        
        /// <summary>
        /// Fetches the TXP power trace as an AnalogWaveform&lt;float&gt; whose timing comes from x0
        /// and dx.
        /// </summary>
        [SecurityCritical]
        public Int32 TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            float[] powerData = null;
            int actualArraySize=default(int);
            double x0=default(double);
            double dx=default(double);
            // On a negative status the power argument is returned untouched, so a null argument
            // stays null.
            Int32 err = TestForError(() =>
            RFmxNRMXGrpcMethods.TXPFetchPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref powerData, out actualArraySize));
            if (err >= 0)
            {
                if (power == null)
                    power = new AnalogWaveform<float>(actualArraySize);
                var analogWaveformService= (power as IServiceProvider).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                analogWaveformService.LoadDataNoChangedEvent(powerData);
                // With x0 = 0 and dx = 1e-6, sample 1000 lands 1e-3 into the waveform.
                analogWaveformService.SetTimingNoChangedEvent( PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx),new PrecisionTimeSpan(x0)));
                // One notification covers all samples once data and timing are both set.
                analogWaveformService.OnChanged(0, power.SampleCount, Restricted.WaveformChangeType.All);
            }

            return err;
        }
        #endregion
    }
}
