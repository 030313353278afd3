/*
 * Forwards NR measurement fetches, software triggering, attribute reset, named-result listing and
 * calibration-data checks to the RFmxNR_ native entry points of this partial class, one thin
 * internal method per entry point. Every method takes the instrument handle first and returns the
 * native status integer unchanged, so the caller interprets errors and warnings. Float trace
 * outputs are pinned with fixed and passed as raw pointers, while other arrays are passed as array
 * objects. No method keeps state, and the only call order inside the file is the
 * size-query-then-fill sequence for named result names.
 */
#pragma warning disable 0618//Disables obsolete member compiler warning
#pragma warning disable 0649//Disables Field '' is never assigned to, and will always have its default value compiler warning
#pragma warning disable 0169//Disables The private field '' is never used compiler warning

using NationalInstruments;
using System.Security;

using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    [SecurityCritical()]
    internal static partial class RFmxNRMXNativeMethods
    {
        /// <summary>
        /// The ref on the array is never used to swap in a new array; the caller's array object
        /// stays the same and only its elements are exposed to native code. Because arraySize is
        /// forwarded as given, the caller is responsible for keeping it within the array's Length.
        /// </summary>
        internal static unsafe int ModAccFetchPssRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] pssRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            // fixed pins the managed float array so its address stays valid while native code uses
            // it, and the pin ends when the block exits. By the C# rules a null or zero-length
            // array yields a null pointer, and that null pointer is what the native call then
            // receives.
            fixed (float* pssRmsEvmPerSubcarrierMeanPtr = pssRmsEvmPerSubcarrierMean)
            {
                // Returning from inside the block hands back the native status and leaves the
                // fixed scope in one step, so the array is unpinned right after the call ends.
                return RFmxNR_ModAccFetchPSSRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, pssRmsEvmPerSubcarrierMeanPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// Same pinned-pointer shape as the per-subcarrier PSS fetch; only the native entry point
        /// differs, so the two traces are fetched by separate calls.
        /// </summary>
        internal static unsafe int ModAccFetchPssRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] pssRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* pssRmsEvmPerSymbolMeanPtr = pssRmsEvmPerSymbolMean)
            {
                return RFmxNR_ModAccFetchPSSRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, pssRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// Constellation, bit and double arrays are handed to the native declaration as array
        /// objects rather than pinned pointers, so there is no unsafe block and how they cross to
        /// native code is set by that declaration's signature.
        /// </summary>
        internal static int ModAccFetchPuschDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] puschDataConstellation, int arraySize, out int actualArraySize)
        {
            // No x0 or dx comes back for constellations; the points arrive as ComplexSingle values
            // and only their count is reported through actualArraySize.
            return RFmxNR_ModAccFetchPUSCHDataConstellationTrace(instrumentHandle, selectorString, timeout, puschDataConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Demodulated bits travel as an sbyte array, one signed byte per element, with arraySize
        /// and actualArraySize counting elements.
        /// </summary>
        internal static int ModAccFetchPuschDemodulatedBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] bits, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPUSCHDemodulatedBits(instrumentHandle, selectorString, timeout, bits, arraySize, out actualArraySize);
        }
        /// <summary>
        /// DMRS and PTRS constellations below follow the same unpinned pattern as the data
        /// constellation, each through its own native entry point.
        /// </summary>
        internal static int ModAccFetchPuschDmrsConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] puschDmrsConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPUSCHDMRSConstellationTrace(instrumentHandle, selectorString, timeout, puschDmrsConstellation, arraySize, out actualArraySize);
        }
        internal static int ModAccFetchPuschPtrsConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] puschPtrsConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPUSCHPTRSConstellationTrace(instrumentHandle, selectorString, timeout, puschPtrsConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Per-slot, per-subcarrier and per-symbol RMS EVM traces are separate native calls; each
        /// fetch takes its own timeout and fills its own buffer.
        /// </summary>
        internal static unsafe int ModAccFetchRmsEvmPerSlotMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmPerSlotMean, int arraySize, out int actualArraySize)
        {
            fixed (float* rmsEvmPerSlotMeanPtr = rmsEvmPerSlotMean)
            {
                return RFmxNR_ModAccFetchRMSEVMPerSlotMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rmsEvmPerSlotMeanPtr, arraySize, out actualArraySize);
            }
        }
        internal static unsafe int ModAccFetchRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            fixed (float* rmsEvmPerSubcarrierMeanPtr = rmsEvmPerSubcarrierMean)
            {
                return RFmxNR_ModAccFetchRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rmsEvmPerSubcarrierMeanPtr, arraySize, out actualArraySize);
            }
        }
        internal static unsafe int ModAccFetchRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* rmsEvmPerSymbolMeanPtr = rmsEvmPerSymbolMean)
            {
                return RFmxNR_ModAccFetchRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The high and low per-symbol traces are fetched independently; nothing here relates one
        /// result to the other, so a caller wanting both makes two calls.
        /// </summary>
        internal static unsafe int ModAccFetchRmsEvmHighPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmHighPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* rmsEvmHighPerSymbolMeanPtr = rmsEvmHighPerSymbolMean)
            {
                return RFmxNR_ModAccFetchRMSEVMHighPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rmsEvmHighPerSymbolMeanPtr, arraySize, out actualArraySize);
            }
        }
        internal static unsafe int ModAccFetchRmsEvmLowPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rmsEvmLowPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* rmsEvmLowPerSymbolMeanPtr = rmsEvmLowPerSymbolMean)
            {
                return RFmxNR_ModAccFetchRMSEVMLowPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rmsEvmLowPerSymbolMeanPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// Transient period locations come back as a float trace with x0 and dx, using the same
        /// pin-and-forward steps as the EVM traces.
        /// </summary>
        internal static unsafe int ModAccFetchTransientPeriodLocationsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] transientPeriodLocations, int arraySize, out int actualArraySize)
        {
            fixed (float* transientPeriodLocationsPtr = transientPeriodLocations)
            {
                return RFmxNR_ModAccFetchTransientPeriodLocationsTrace(instrumentHandle, selectorString, timeout, out x0, out dx, transientPeriodLocationsPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The PUSCH phase offset trace uses the same pinned float buffer and axis outputs as the
        /// other ModAcc traces.
        /// </summary>
        internal static unsafe int ModAccFetchPuschPhaseOffsetTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] puschPhaseOffset, int arraySize, out int actualArraySize)
        {
            fixed (float* puschPhaseOffsetPtr = puschPhaseOffset)
            {
                return RFmxNR_ModAccFetchPUSCHPhaseOffsetTrace(instrumentHandle, selectorString, timeout, out x0, out dx, puschPhaseOffsetPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The per-slot maximum frequency error is also a float trace, so its buffer must be
        /// allocated as float even though scalar results elsewhere are double.
        /// </summary>
        internal static unsafe int ModAccFetchFrequencyErrorPerSlotMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] frequencyErrorPerSlotMaximum, int arraySize, out int actualArraySize)
        {
            fixed (float* frequencyErrorPerSlotMaximumPtr = frequencyErrorPerSlotMaximum)
            {
                return RFmxNR_ModAccFetchFrequencyErrorPerSlotMaximumTrace(instrumentHandle, selectorString, timeout, out x0, out dx, frequencyErrorPerSlotMaximumPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// All four double arrays share one arraySize and one actualArraySize, so the caller should
        /// size them alike; the argument order is range1/range1, range2/range2, range1/range2,
        /// range2/range1 and must match the native parameter order exactly, since swapping
        /// same-typed arrays would still compile.
        /// </summary>
        internal static int ModAccFetchSpectralFlatnessArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] range1MaximumToRange1Minimum, ref double[] range2MaximumToRange2Minimum, ref double[] range1MaximumToRange2Minimum, ref double[] range2MaximumToRange1Minimum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchSpectralFlatnessArray(instrumentHandle, selectorString, timeout, range1MaximumToRange1Minimum, range2MaximumToRange2Minimum, range1MaximumToRange2Minimum, range2MaximumToRange1Minimum, arraySize, out actualArraySize);
        }
        internal static unsafe int ModAccFetchSpectralFlatnessTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectralFlatness, ref float[] spectralFlatnessLowerMask, ref float[] spectralFlatnessUpperMask, int arraySize, out int actualArraySize)
        {
            // The stacked fixed statements pin all three arrays together for the single native
            // call; each pointer is null on its own if its array is null or empty.
            fixed (float* spectralFlatnessPtr = spectralFlatness)
            fixed (float* spectralFlatnessLowerMaskPtr = spectralFlatnessLowerMask)
            fixed (float* spectralFlatnessUpperMaskPtr = spectralFlatnessUpperMask)
            {
                // The flatness trace and its lower and upper masks share one x0, dx, arraySize and
                // actualArraySize, so all three buffers are treated as having the same length.
                return RFmxNR_ModAccFetchSpectralFlatnessTrace(instrumentHandle, selectorString, timeout, out x0, out dx, spectralFlatnessPtr, spectralFlatnessLowerMaskPtr, spectralFlatnessUpperMaskPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The SSS constellation is passed as a ComplexSingle array object, like the PUSCH
        /// constellations.
        /// </summary>
        internal static int ModAccFetchSssConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] sssConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchSSSConstellationTrace(instrumentHandle, selectorString, timeout, sssConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The mean RMS EVM and maximum peak EVM arrays share one count, so both need room for
        /// arraySize elements.
        /// </summary>
        internal static int ModAccFetchSssEvmArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] sssRmsEvmMean, ref double[] sssPeakEvmMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchSSSEVMArray(instrumentHandle, selectorString, timeout, sssRmsEvmMean, sssPeakEvmMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// SSS per-subcarrier and per-symbol traces reuse the pinned float pattern with their own
        /// native entry points.
        /// </summary>
        internal static unsafe int ModAccFetchSssRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] sssRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            fixed (float* sssRmsEvmPerSubcarrierMeanPtr = sssRmsEvmPerSubcarrierMean)
            {
                return RFmxNR_ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, sssRmsEvmPerSubcarrierMeanPtr, arraySize, out actualArraySize);
            }
        }
        internal static unsafe int ModAccFetchSssRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] sssRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* sssRmsEvmPerSymbolMeanPtr = sssRmsEvmPerSymbolMean)
            {
                return RFmxNR_ModAccFetchSSSRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, sssRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// This trace returns three double arrays with no x0 or dx, so resource block indices come
        /// back as doubles alongside the emission and mask values and must be converted by the
        /// caller if used as integers.
        /// </summary>
        internal static int ModAccFetchSubblockInBandEmissionTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] subblockInBandEmission, ref double[] subblockInBandEmissionMask, ref double[] subblockInBandEmissionRBIndices, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchSubblockInBandEmissionTrace(instrumentHandle, selectorString, timeout, subblockInBandEmission, subblockInBandEmissionMask, subblockInBandEmissionRBIndices, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The per-subcarrier IQ gain imbalance and quadrature error traces are pinned float
        /// buffers fetched by separate calls.
        /// </summary>
        internal static unsafe int ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] IQGainImbalancePerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            fixed (float* IQGainImbalancePerSubcarrierMeanPtr = IQGainImbalancePerSubcarrierMean)
            {
                return RFmxNR_ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, IQGainImbalancePerSubcarrierMeanPtr, arraySize, out actualArraySize);
            }
        }
        internal static unsafe int ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] IQQuadratureErrorPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            fixed (float* IQQuadratureErrorPerSubcarrierMeanPtr = IQQuadratureErrorPerSubcarrierMean)
            {
                return RFmxNR_ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, IQQuadratureErrorPerSubcarrierMeanPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// traceIndex is forwarded unchanged ahead of the axis outputs; which values it accepts is
        /// decided by the native side, not checked here.
        /// </summary>
        internal static unsafe int AcpFetchAbsolutePowersTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] absolutePowersTrace, int arraySize, out int actualArraySize)
        {
            fixed (float* absolutePowersTracePtr = absolutePowersTrace)
            {
                return RFmxNR_ACPFetchAbsolutePowersTrace(instrumentHandle, selectorString, timeout, traceIndex, out x0, out dx, absolutePowersTracePtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The wrapper name drops ComponentCarrier but calls the component-carrier native entry
        /// point, which matters when matching wrappers to native functions.
        /// </summary>
        internal static int AcpFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ACPFetchComponentCarrierMeasurementArray(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The native order is lower relative, upper relative, lower absolute, upper absolute; all
        /// four are double arrays, so passing them in a different order would compile and silently
        /// mix results.
        /// </summary>
        internal static int AcpFetchOffsetMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ACPFetchOffsetMeasurementArray(instrumentHandle, selectorString, timeout, lowerRelativePower, upperRelativePower, lowerAbsolutePower, upperAbsolutePower, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Relative powers mirror the absolute-powers fetch, including the traceIndex argument
        /// before x0 and dx.
        /// </summary>
        internal static unsafe int AcpFetchRelativePowersTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] relativePowersTrace, int arraySize, out int actualArraySize)
        {
            fixed (float* relativePowersTracePtr = relativePowersTrace)
            {
                return RFmxNR_ACPFetchRelativePowersTrace(instrumentHandle, selectorString, timeout, traceIndex, out x0, out dx, relativePowersTracePtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The ACP spectrum is a single pinned float buffer with axis outputs.
        /// </summary>
        internal static unsafe int AcpFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            fixed (float* spectrumPtr = spectrum)
            {
                return RFmxNR_ACPFetchSpectrum(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The TXP power trace follows the same pinned float pattern.
        /// </summary>
        internal static unsafe int TxpFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] power, int arraySize, out int actualArraySize)
        {
            fixed (float* powerPtr = power)
            {
                return RFmxNR_TXPFetchPowerTrace(instrumentHandle, selectorString, timeout, out x0, out dx, powerPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// measurementStatus is an int array while the other four are doubles; all five share one
        /// count, and the order status, off before, off after, on power, burst width must match the
        /// native signature.
        /// </summary>
        internal static int PvtFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] absoluteOffPowerBefore, ref double[] absoluteOffPowerAfter, ref double[] absoluteONPower, ref double[] burstWidth, int arraySize, out int actualArraySize)
        {
            return RFmxNR_PVTFetchMeasurementArray(instrumentHandle, selectorString, timeout, measurementStatus, absoluteOffPowerBefore, absoluteOffPowerAfter, absoluteONPower, burstWidth, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Signal power and its absolute limit are pinned together and share one axis and one
        /// count, so both buffers need the same capacity.
        /// </summary>
        internal static unsafe int PvtFetchSignalPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] signalPower, ref float[] absoluteLimit, int arraySize, out int actualArraySize)
        {
            fixed (float* signalPowerPtr = signalPower)
            fixed (float* absoluteLimitPtr = absoluteLimit)
            {
                return RFmxNR_PVTFetchSignalPowerTrace(instrumentHandle, selectorString, timeout, out x0, out dx, signalPowerPtr, absoluteLimitPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The windowed signal power is a separate fetch from the unwindowed trace and its limit.
        /// </summary>
        internal static unsafe int PvtFetchWindowedSignalPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] windowedSignalPower, int arraySize, out int actualArraySize)
        {
            fixed (float* windowedSignalPowerPtr = windowedSignalPower)
            {
                return RFmxNR_PVTFetchWindowedSignalPowerTrace(instrumentHandle, selectorString, timeout, out x0, out dx, windowedSignalPowerPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The OBW spectrum uses the same single-buffer pinned pattern as the ACP and CHP spectra.
        /// </summary>
        internal static unsafe int ObwFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            fixed (float* spectrumPtr = spectrum)
            {
                return RFmxNR_OBWFetchSpectrum(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// Like the ACP array fetch, this name omits ComponentCarrier but forwards to the
        /// component-carrier SEM entry point; the four double arrays must stay in the order
        /// absolute, peak absolute, peak frequency, relative.
        /// </summary>
        internal static int SemFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absolutePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] relativePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_SEMFetchComponentCarrierMeasurementArray(instrumentHandle, selectorString, timeout, absolutePower, peakAbsolutePower, peakFrequency, relativePower, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Lower and upper offset margin fetches have identical signatures and differ only in the
        /// native entry point, so choosing the wrong wrapper still compiles.
        /// </summary>
        internal static int SemFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_SEMFetchLowerOffsetMarginArray(instrumentHandle, selectorString, timeout, measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The five power arrays share one count and must follow the native order total absolute,
        /// total relative, peak absolute, peak frequency, peak relative.
        /// </summary>
        internal static int SemFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_SEMFetchLowerOffsetPowerArray(instrumentHandle, selectorString, timeout, totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The spectrum and composite mask are pinned together for one call and share x0, dx and
        /// the element count.
        /// </summary>
        internal static unsafe int SemFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, ref float[] compositeMask, int arraySize, out int actualArraySize)
        {
            fixed (float* spectrumPtr = spectrum)
            fixed (float* compositeMaskPtr = compositeMask)
            {
                return RFmxNR_SEMFetchSpectrum(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, compositeMaskPtr, arraySize, out actualArraySize);
            }
        }
        internal static int SemFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_SEMFetchUpperOffsetMarginArray(instrumentHandle, selectorString, timeout, measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower, arraySize, out actualArraySize);
        }
        internal static int SemFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_SEMFetchUpperOffsetPowerArray(instrumentHandle, selectorString, timeout, totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The CHP array fetch also forwards to a component-carrier entry point while its name
        /// leaves that out.
        /// </summary>
        internal static int ChpFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, int arraySize, out int actualArraySize)
        {
            return RFmxNR_CHPFetchComponentCarrierMeasurementArray(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
        }
        internal static unsafe int ChpFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            fixed (float* spectrumPtr = spectrum)
            {
                return RFmxNR_CHPFetchSpectrum(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// Takes only the handle; no selector string or timeout is involved in sending the trigger.
        /// </summary>
        internal static int SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle)
        {
            return RFmxNR_SendSoftwareEdgeTrigger(instrumentHandle);
        }

        /// <summary>
        /// The attribute is identified by an integer and applied to whatever the selector string
        /// addresses.
        /// </summary>
        internal static int ResetAttribute(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier)
        {
            return RFmxNR_ResetAttribute(instrumentHandle, selectorString, attributeIdentifier);
        }

        /// <summary>
        /// Named result names are read with two native calls, first asking for the required size
        /// and then filling a buffer of that size; defaultResultExists is set by each call, so the
        /// value left is the one from the last call made.
        /// </summary>
        internal static int GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, string selectorString, out string resultNames, out int defaultResultExists)
        {
            // Passing a zero size with a null buffer in the first call lets the native side report
            // the needed length without writing any text.
            int resultNamesBufferSize = 0;
            int resultNamesActualSize;
            // On this first call resultNamesActualSize receives the length that the second call
            // will use as its buffer size.
            int error = RFmxNR_GetAllNamedResultNames(instrumentHandle, selectorString, null, resultNamesBufferSize, out resultNamesActualSize, out defaultResultExists);
            // Only negative status stops the sequence; zero or positive values continue to the
            // fill call, and a positive status from the first call is then replaced by the second
            // call's status.
            if (error < 0)
            {
                resultNames = null;
                return error;
            }
            // The builder's capacity is set from the reported length, for example 40 when the
            // first call reports 40, and that same number is passed as the buffer size below.
            System.Text.StringBuilder resultNamesBuffer = new System.Text.StringBuilder(resultNamesActualSize);
            // The second call writes its actual size into resultNamesBufferSize, reusing that
            // variable since the value is not needed afterwards.
            error = RFmxNR_GetAllNamedResultNames(instrumentHandle, selectorString, resultNamesBuffer, resultNamesActualSize, out resultNamesBufferSize, out defaultResultExists);
            // resultNames is filled from the buffer even when the second call returns an error, so
            // callers should check the status before trusting the text.
            resultNames = resultNamesBuffer.ToString();
            return error;
        }

        /// <summary>
        /// This clear takes a selector string, unlike the ModAcc clear at the end of the class,
        /// which takes only the handle.
        /// </summary>
        internal static int ClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxNR_ClearNoiseCalibrationDatabase(instrumentHandle, selectorString);
        }

        /// <summary>
        /// Validity comes back as an int through an out parameter, separate from the returned
        /// status, so a successful call can still report data as invalid.
        /// </summary>
        internal static int AcpValidateNoiseCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int noiseCalibrationDataValid)
        {
            return RFmxNR_ACPValidateNoiseCalibrationData(instrumentHandle, selectorString, out noiseCalibrationDataValid);
        }

        /// <summary>
        /// CHP validation has the same shape as the ACP check, with its own native entry point.
        /// </summary>
        internal static int ChpValidateNoiseCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int noiseCalibrationDataValid)
        {
            return RFmxNR_CHPValidateNoiseCalibrationData(instrumentHandle, selectorString, out noiseCalibrationDataValid);
        }

        /// <summary>
        /// Takes a list name instead of a selector string and forwards the step number unchanged
        /// for the native side to check.
        /// </summary>
        internal static int ValidateListStepNumber(RFmxInstrMXHandle instrumentHandle, string listName, int stepNumber)
        {
            return RFmxNR_ValidateListStepNumber(instrumentHandle, listName, stepNumber);
        }

        /// <summary>
        /// The calibration-data validity flag is an int output separate from the call's status.
        /// </summary>
        internal static int ModAccValidateCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int calibrationDataValid)
        {
            return RFmxNR_ModAccValidateCalibrationData(instrumentHandle, selectorString, out calibrationDataValid);
        }

        /// <summary>
        /// Acts on the whole handle with no selector, unlike ClearNoiseCalibrationDatabase above.
        /// </summary>
        internal static int ModAccClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrumentHandle)
        {
            return RFmxNR_ModAccClearNoiseCalibrationDatabase(instrumentHandle);
        }
    }
}
