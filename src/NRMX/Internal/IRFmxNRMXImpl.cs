/*
 * Declares the internal contract between the NR signal-configuration API and the object that does
 * its work, plus a hidden enum that names three configuration modes. Every method declared here
 * returns an int, except the two existence checks, which return bool. Scalar results come back
 * through out parameters, while arrays, waveforms and spectra come back through ref parameters.
 * Most methods take a selector string first to choose their target; the few that don't take their
 * target from the implementing object's own state or from their other arguments. Because the
 * interface extends IDisposable, an implementation is released with Dispose or a using block.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    /// <summary>
    /// Members fall into groups: signal and list lifetime, raw attribute access, error text, run
    /// control, per-measurement configuration, and fetching results. Configuration and fetch
    /// methods are grouped by the prefix of the measurement they serve: ModAcc, Acp, Pvt, Obw, Sem,
    /// Chp and Txp.
    /// </summary>
    internal interface IRFmxNRMXImpl : IDisposable
    {
        /// <summary>
        /// This overload hands back the copy as a new RFmxNRMX object. It takes no source name, so
        /// the signal being copied must come from the implementing object itself.
        /// </summary>
        int CloneSignalConfiguration(string newSignalName, out RFmxNRMX signalConfiguration);
        /// <summary>
        /// Takes no selector, so it removes the signal bound to this implementation. The flag tells
        /// the implementation whether a driver error during removal may be ignored; the int result
        /// still comes back either way.
        /// </summary>
        int DeleteSignalConfiguration(bool ignoreDriverError);
        /// <summary>
        /// Unlike the overload above, this one copies by two names and returns no object. C# can
        /// tell the two apart because they take different parameter lists.
        /// </summary>
        int CloneSignalConfiguration(string oldSignalName, string newSignalName);
        /// <summary>
        /// Lists are addressed by name here. Steps are then added to a list through CreateListStep.
        /// </summary>
        int CreateList(string listName);
        /// <summary>
        /// The index of the new step is returned through the out parameter. Keep this value if
        /// later calls need to address that step, and check it with ValidateListStepNumber.
        /// </summary>
        int CreateListStep(string selectorString, out int createdStepIndex);
        /// <summary>
        /// Mirrors DeleteSignalConfiguration. It takes no list name, so which list it deletes comes
        /// from the implementing object's state.
        /// </summary>
        int DeleteList(bool ignoreDriverError);

        /// <summary>
        /// The raw attribute accessors take an untyped int attribute ID, and the C# type of the
        /// value is chosen by which method is called. A string, U32, F64 or I32 call must match the
        /// attribute's stored type.
        /// </summary>
        int GetAttributeString(string selectorString, int attributeID, out string attrVal);
        int GetAttributeU32(string selectorString, int attributeID, out uint attrVal);
        int GetAttributeF64(string selectorString, int attributeID, out double attrVal);
        int GetAttributeI32(string selectorString, int attributeID, out int attrVal);
        /// <summary>
        /// This overload differs from the one above only in the type of its out parameter. The
        /// caller must declare the variable as int or bool to choose between them; an implicitly
        /// typed out var cannot be resolved between the two and fails to compile.
        /// </summary>
        int GetAttributeI32(string selectorString, int attributeID, out bool attrVal);

        /// <summary>
        /// Setters mirror the getters one for one. The same attribute ID must be used with the same
        /// typed method when reading the value back.
        /// </summary>
        int SetAttributeString(string selectorString, int attributeID, string attrVal);
        int SetAttributeU32(string selectorString, int attributeID, uint attrVal);
        int SetAttributeF64(string selectorString, int attributeID, double attrVal);
        int SetAttributeI32(string selectorString, int attributeID, int attrVal);
        /// <summary>
        /// This bool form lets on/off attributes be written without a manual cast. Enums elsewhere
        /// in this namespace map False to 0 and True to 1, which matches an int-backed flag.
        /// </summary>
        int SetAttributeI32(string selectorString, int attributeID, bool attrVal);

        /// <summary>
        /// Returns two values besides the int status: an error code and its text. This contrasts
        /// with GetErrorString below, which looks up text for a code the caller already holds.
        /// </summary>
        int GetError(out int  errorCode, out string errorDescription);
        /// <summary>
        /// Looks up the description for any given code, so a nonzero status from another method can
        /// be turned into a message.
        /// </summary>
        int GetErrorString(int errorCode, out string errorDescription);
        /// <summary>
        /// One of only two bool-returning members, and it takes no argument. The answer therefore
        /// depends entirely on the signal this implementation is bound to.
        /// </summary>
        bool CheckIfCurrentSignalExists();
        /// <summary>
        /// The same as the signal check, but for the list bound to this implementation.
        /// </summary>
        bool CheckIfCurrentListExists();
        /// <summary>
        /// Takes the reference as complex single-precision samples in a ComplexWaveform, the same
        /// sample type that AnalyzeIQ accepts.
        /// </summary>
        int ModAccConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform);
        /// <summary>
        /// ModAcc's auto level takes only a timeout and returns no level. AutoLevel below instead
        /// takes a measurement interval and returns the reference level it chose.
        /// </summary>
        int ModAccAutoLevel(string selectorString, double timeout);
        int AbortMeasurements(string selectorString);
        /// <summary>
        /// The "1Waveform" forms take a trailing reserved long and report no averaging state.
        /// AnalyzeIQ and AnalyzeSpectrum below return averagingDone instead. The reset flag is
        /// passed through in both forms.
        /// </summary>
        int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved);
        int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved);
        /// <summary>
        /// The chosen reference level is returned through the out parameter. The caller can keep it
        /// or pass it on to ConfigureReferenceLevel.
        /// </summary>
        int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel);
        /// <summary>
        /// Reports through isDone whether the measurement has finished. WaitForMeasurementComplete
        /// takes a timeout instead.
        /// </summary>
        int CheckMeasurementStatus(string selectorString, out bool isDone);
        /// <summary>
        /// Named results are created by Initiate and the Analyze methods through their resultName
        /// argument. This method clears all of them, ClearNamedResult clears one, and
        /// GetAllNamedResultNames lists them.
        /// </summary>
        int ClearAllNamedResults(string selectorString);
        int ClearNamedResult(string selectorString);
        /// <summary>
        /// Takes only a selector. It sits with the run-control calls such as Initiate and
        /// AbortMeasurements rather than with the per-measurement setters.
        /// </summary>
        int Commit(string selectorString);
        /// <summary>
        /// The edge is passed as a raw int and enableTrigger as a bool. Compare the
        /// RFmxNRMXTriggerType enum, where DigitalEdge is 1 and None is 0.
        /// </summary>
        int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger);
        /// <summary>
        /// Carries every IQ power edge setting in one call. The triggerMinimumQuietTimeMode int
        /// lines up with RFmxNRMXTriggerMinimumQuietTimeMode, where Manual is 0 and Auto is 1.
        /// Under Manual, triggerMinimumQuietTimeDuration is the value that matters.
        /// </summary>
        int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger);
        int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger);
        int CreateSignalConfiguration(string selectorString);
        int DisableTrigger(string selectorString);
        /// <summary>
        /// The resultName given here is the name that fetch selectors and ClearNamedResult later
        /// refer to.
        /// </summary>
        int Initiate(string selectorString, string resultName);
        int ResetToDefault(string selectorString);
        /// <summary>
        /// The measurement argument is a single int. The enableAllTraces flag controls whether
        /// traces are produced, which the *Trace fetch methods below depend on.
        /// </summary>
        int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces);
        /// <summary>
        /// Blocks for at most the given timeout in seconds. For a non-blocking check, use
        /// CheckMeasurementStatus.
        /// </summary>
        int WaitForMeasurementComplete(string selectorString, double timeout);
        /// <summary>
        /// Configures the signal from a file, picking one configuration out of it by
        /// configurationIndex.
        /// </summary>
        int LoadFromGenerationConfigurationFile(string selectorString, string filePath, int configurationIndex);
        /// <summary>
        /// Returns averagingDone so the caller can keep passing records until averaging reports
        /// completion. The reset flag decides whether earlier records are discarded first.
        /// </summary>
        int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone);
        int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone);
        /// <summary>
        /// The int takes the RFmxNRMXModAccMeasurementMode values: Normal is 0 and Advanced is 1.
        /// </summary>
        int ModAccConfigureMeasurementMode(string selectorString, int measurementMode);
        /// <summary>
        /// The int takes the RFmxNRMXModAccNoiseCompensationEnabled values 0 or 1. The Acp form
        /// below has the same shape.
        /// </summary>
        int ModAccConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled);
        /// <summary>
        /// The averaging setters for Acp, Pvt, Obw, Sem and Chp all share this shape: three ints
        /// for enable, count and type.
        /// </summary>
        int AcpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        int AcpConfigureMeasurementMethod(string selectorString, int measurementMethod);
        int AcpConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled);
        int AcpConfigureNumberOfEndcOffsets(string selectorString, int numberOfEndcOffsets);
        int AcpConfigureNumberOfEutraOffsets(string selectorString, int numberOfEutraOffsets);
        int AcpConfigureNumberOfNROffsets(string selectorString, int numberOfNROffsets);
        int AcpConfigureNumberOfUtraOffsets(string selectorString, int numberOfUtraOffsets);
        /// <summary>
        /// rbwAuto is an int flag and rbw a double, so rbw is the value that applies when automatic
        /// selection is off. Obw and Chp use the same three-argument shape.
        /// </summary>
        int AcpConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType);
        /// <summary>
        /// As with the RBW setters, an int auto flag sits beside the explicit sweep time.
        /// </summary>
        int AcpConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        int AcpConfigurePowerUnits(string selectorString, int powerUnits);
        int PvtConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        int PvtConfigureMeasurementMethod(string selectorString, int measurementMethod);
        /// <summary>
        /// Takes two exclusion periods, one before and one after, matching the before and after
        /// off-power values that PvtFetchMeasurement returns.
        /// </summary>
        int PvtConfigureOffPowerExclusionPeriods(string selectorString, double offPowerExclusionBefore, double offPowerExclusionAfter);
        int ObwConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        int ObwConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType);
        int ObwConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        /// <summary>
        /// Array setters pass an explicit arraySize beside the arrays. The interface does not tie
        /// it to the arrays' Length, so the caller must keep the two consistent. The scalar form on
        /// the next line sets a single value instead.
        /// </summary>
        int SemConfigureRatedOutputPowerArray(string selectorString, double[] componentCarrierRatedOutputPower, int arraySize);
        int SemConfigureRatedOutputPower(string selectorString, double componentCarrierRatedOutputPower);
        int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets);
        /// <summary>
        /// Start and stop values travel in parallel arrays that share one arraySize. Element i of
        /// each array describes the same offset.
        /// </summary>
        int SemConfigureOffsetAbsoluteLimitArray(string selectorString, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize);
        int SemConfigureOffsetAbsoluteLimit(string selectorString, double absoluteLimitStart, double absoluteLimitStop);
        int SemConfigureOffsetBandwidthIntegralArray(string selectorString, int[] bandwidthIntegral, int arraySize);
        int SemConfigureOffsetBandwidthIntegral(string selectorString, int bandwidthIntegral);
        /// <summary>
        /// Three parallel arrays share one arraySize: start frequency, stop frequency and sideband.
        /// For example, with arraySize 2, index 1 of all three arrays forms the second offset.
        /// </summary>
        int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize);
        int SemConfigureOffsetFrequency(string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetSideband);
        int SemConfigureOffsetLimitFailMaskArray(string selectorString, int[] limitFailMask, int arraySize);
        int SemConfigureOffsetLimitFailMask(string selectorString, int limitFailMask);
        int SemConfigureOffsetRbwFilterArray(string selectorString, double[] offsetRbw, int[] offsetRbwFilterType, int arraySize);
        int SemConfigureOffsetRbwFilter(string selectorString, double offsetRbw, int offsetRbwFilterType);
        int SemConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize);
        int SemConfigureOffsetRelativeLimit(string selectorString, double relativeLimitStart, double relativeLimitStop);
        int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        int SemConfigureUplinkMaskType(string selectorString, int uplinkMaskType);
        int ChpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        int ChpConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType);
        int ChpConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        int ConfigureExternalAttenuation(string selectorString, double externalAttenuation);
        int ConfigureFrequency(string selectorString, double centerFrequency);
        int ConfiguregNodeBCategory(string selectorString, int gNodeBCategory);
        int ConfigureReferenceLevel(string selectorString, double referenceLevel);
        int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation);
        /// <summary>
        /// Scalar fetches each take a timeout and return their results through out parameters. The
        /// int result still has to be checked before those values are used.
        /// </summary>
        int ModAccFetchComponentCarrierIQImpairments(string selectorString, double timeout, out double componentCarrierIQOriginOffsetMean, out double componentCarrierIQGainImbalanceMean, out double componentCarrierIQQuadratureErrorMean);
        int ModAccFetchCompositeEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositePeakEvmMaximum);
        int ModAccFetchCompositeMagnitudeAndPhaseError(string selectorString, double timeout, out double compositeRmsMagnitudeErrorMean, out double compositePeakMagnitudeErrorMaximum, out double compositeRmsPhaseErrorMean, out double compositePeakPhaseErrorMaximum);
        int ModAccFetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean);
        int ModAccFetchInBandEmissionMargin(string selectorString, double timeout, out double inBandEmissionMargin);
        int ModAccFetchPbchDataEvm(string selectorString, double timeout, out double pbchDataRmsEvmMean, out double pbchDataPeakEvmMaximum);
        int ModAccFetchPbchDmrsEvm(string selectorString, double timeout, out double pbchDmrsRmsEvmMean, out double pbchDmrsPeakEvmMaximum);
        int ModAccFetchPdschDataEvm(string selectorString, double timeout, out double pdschDataRmsEvmMean, out double pdschDataPeakEvmMaximum);
        int ModAccFetchPdschDmrsEvm(string selectorString, double timeout, out double pdschDmrsRmsEvmMean, out double pdschDmrsPeakEvmMaximum);
        int ModAccFetchPdschPtrsEvm(string selectorString, double timeout, out double pdschPtrsRmsEvmMean, out double pdschPtrsPeakEvmMaximum);
        int ModAccFetchPdschSymbolPower(string selectorString, double timeout, out double pdschDataPowerMean, out double pdschDmrsPowerMean, out double pdschPtrsPowerMean);
        int ModAccFetchPssEvm(string selectorString, double timeout, out double pssRmsEvmMean, out double pssPeakEvmMaximum);
        int ModAccFetchPuschDataEvm(string selectorString, double timeout, out double puschDataRmsEvmMean, out double puschDataPeakEvmMaximum);
        int ModAccFetchPuschDmrsEvm(string selectorString, double timeout, out double puschDmrsRmsEvmMean, out double puschDmrsPeakEvmMaximum);
        int ModAccFetchPuschPtrsEvm(string selectorString, double timeout, out double puschPtrsRmsEvmMean, out double puschPtrsPeakEvmMaximum);
        int ModAccFetchPuschSymbolPower(string selectorString, double timeout, out double puschDataPowerMean, out double puschDmrsPowerMean, out double puschPtrsPowerMean);
        /// <summary>
        /// Returns the four ratios between the maxima and minima of the two flatness ranges. The
        /// Range1 and Range2 methods below give the raw values and the subcarrier index where each
        /// occurs.
        /// </summary>
        int ModAccFetchSpectralFlatness(string selectorString, double timeout, out double range1MaximumToRange1Minimum, out double range2MaximumToRange2Minimum, out double range1MaximumToRange2Minimum, out double range2MaximumToRange1Minimum);
        int ModAccFetchSssEvm(string selectorString, double timeout, out double sssRmsEvmMean, out double sssPeakEvmMaximum);
        /// <summary>
        /// The subcarrier indices are returned as ints, while the levels are returned as doubles.
        /// </summary>
        int ModAccFetchSpectralFlatnessRange1(string selectorString, double timeout, out double range1Maximum, out double range1Minimum, out int range1MaximumSubcarrierIndex, out int range1MinimumSubcarrierIndex);
        int ModAccFetchSpectralFlatnessRange2(string selectorString, double timeout, out double range2Maximum, out double range2Minimum, out int range2MaximumSubcarrierIndex, out int range2MinimumSubcarrierIndex);
        int AcpFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower);
        int AcpFetchOffsetMeasurement(string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower);
        int AcpFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower);
        int AcpFetchSubblockMeasurement(string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency);
        int TxpFetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum);
        int PvtFetchMeasurement(string selectorString, double timeout, out RFmxNRMXPvtMeasurementStatus measurementStatus, out double absoluteOffPowerBefore, out double absoluteOffPowerAfter, out double absoluteONPower, out double burstWidth);
        int ObwFetchMeasurement(string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency);
        int SemFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double peakAbsolutePower, out double peakFrequency, out double relativePower);
        /// <summary>
        /// The lower and upper margin fetches each return their own status enum. Code that checks
        /// pass or fail has to handle both types separately.
        /// </summary>
        int SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxNRMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
        int SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);
        int SemFetchMeasurementStatus(string selectorString, double timeout, out RFmxNRMXSemMeasurementStatus measurementStatus);
        int SemFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower);
        int SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxNRMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
        int SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);
        int SemFetchSubblockMeasurement(string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency);
        int ChpFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower);
        int ChpFetchSubblockPower(string selectorString, double timeout, out double subblockPower);
        int ChpFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower);
        int AcpFetchSubblockPower(string selectorString, double timeout, out double subblockPower);
        int SemFetchSubblockPower(string selectorString, double timeout, out double subblockPower);
        /// <summary>
        /// Array fetches use ref, so the caller must pass a definitely assigned variable, even one
        /// set to null. Under the ref contract the implementation may replace the array that is
        /// passed in.
        /// </summary>
        int ModAccFetchCompositeMagnitudeAndPhaseErrorArray(string selectorString, double timeout, ref double[] compositeRmsMagnitudeErrorMean, ref double[] compositePeakMagnitudeErrorMaximum, ref double[] compositeRmsPhaseErrorMean, ref double[] compositePeakPhaseErrorMaximum);
        int ModAccFetchInBandEmissionMarginArray(string selectorString, double timeout, ref double[] inBandEmissionMargin);
        /// <summary>
        /// A trace is returned as a pair of waveforms, the emission and its mask. Their points line
        /// up when compared.
        /// </summary>
        int ModAccFetchInBandEmissionTrace(string selectorString, double timeout, ref AnalogWaveform<float> inBandEmission, ref AnalogWaveform<float> inBandEmissionMask);
        int ModAccFetchPbchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pbchDataConstellation);
        int ModAccFetchPbchDataEvmArray(string selectorString, double timeout, ref double[] pbchDataRmsEvmMean, ref double[] pbchDataPeakEvmMaximum);
        int ModAccFetchPbchDataRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDataRmsEvmPerSubcarrierMean);
        int ModAccFetchPbchDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDataRmsEvmPerSymbolMean);
        int ModAccFetchPbchDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pbchDmrsConstellation);
        int ModAccFetchPbchDmrsEvmArray(string selectorString, double timeout, ref double[] pbchDmrsRmsEvmMean, ref double[] pbchDmrsPeakEvmMaximum);
        int ModAccFetchPbchDmrsRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDmrsRmsEvmPerSubcarrierMean);
        int ModAccFetchPbchDmrsRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDmrsRmsEvmPerSymbolMean);
        int ModAccFetchPdsch8PskConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] psk8Constellation);
        int ModAccFetchPdsch1024QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam1024Constellation);
        int ModAccFetchPdsch16QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam16Constellation);
        int ModAccFetchPdsch256QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam256Constellation);
        int ModAccFetchPdsch64QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam64Constellation);
        int ModAccFetchPdschDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschDataConstellation);
        int ModAccFetchPdschDataEvmArray(string selectorString, double timeout, ref double[] pdschDataRmsEvmMean, ref double[] pdschDataPeakEvmMaximum);
        /// <summary>
        /// Demodulated bits are returned as sbyte values, one per element.
        /// </summary>
        int ModAccFetchPdschDemodulatedBits(string selectorString, double timeout, ref sbyte[] bits);
        int ModAccFetchPdschDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschDmrsConstellation);
        int ModAccFetchPdschDmrsEvmArray(string selectorString, double timeout, ref double[] pdschDmrsRmsEvmMean, ref double[] pdschDmrsPeakEvmMaximum);
        int ModAccFetchPdschPtrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschPtrsConstellation);
        int ModAccFetchPdschPtrsEvmArray(string selectorString, double timeout, ref double[] pdschPtrsRmsEvmMean, ref double[] pdschPtrsPeakEvmMaximum);
        int ModAccFetchPdschQpskConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qpskConstellation);
        int ModAccFetchPdschSymbolPowerArray(string selectorString, double timeout, ref double[] pdschDataPowerMean, ref double[] pdschDmrsPowerMean, ref double[] pdschPtrsPowerMean);
        int ModAccFetchPeakEvmPerSlotMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSlotMaximum);
        int ModAccFetchPeakEvmPerSubcarrierMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSubcarrierMaximum);
        int ModAccFetchPeakEvmPerSymbolMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSymbolMaximum);
        int ModAccFetchPssConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pssConstellation);
        int ModAccFetchPssEvmArray(string selectorString, double timeout, ref double[] pssRmsEvmMean, ref double[] pssPeakEvmMaximum);
        int ModAccFetchPssRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pssRmsEvmPerSubcarrierMean);
        int ModAccFetchPssRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pssRmsEvmPerSymbolMean);
        int ModAccFetchPuschDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschDataConstellation);
        int ModAccFetchPuschDemodulatedBits(string selectorString, double timeout, ref sbyte[] bits);
        int ModAccFetchPuschDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschDmrsConstellation);
        int ModAccFetchPuschPtrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschPtrsConstellation);
        int ModAccFetchRmsEvmPerSlotMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSlotMean);
        int ModAccFetchRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSubcarrierMean);
        int ModAccFetchRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSymbolMean);
        int ModAccFetchRmsEvmHighPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmHighPerSymbolMean);
        int ModAccFetchRmsEvmLowPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmLowPerSymbolMean);
        int ModAccFetchTransientPeriodLocationsTrace(string selectorString, double timeout, ref AnalogWaveform<float> transientPeriodLocations);
        int ModAccFetchPuschPhaseOffsetTrace(string selectorString, double timeout, ref AnalogWaveform<float> puschPhaseOffset);
        int ModAccFetchFrequencyErrorPerSlotMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> frequencyErrorPerSlotMaximum);
        int ModAccFetchSpectralFlatnessArray(string selectorString, double timeout, ref double[] range1MaximumToRange1Minimum, ref double[] range2MaximumToRange2Minimum, ref double[] range1MaximumToRange2Minimum, ref double[] range2MaximumToRange1Minimum);
        /// <summary>
        /// Returns the flatness spectrum together with its lower and upper masks, all as
        /// Spectrum&lt;float&gt;.
        /// </summary>
        int ModAccFetchSpectralFlatnessTrace(string selectorString, double timeout, ref Spectrum<float> spectralFlatness, ref Spectrum<float> spectralFlatnessLowerMask, ref Spectrum<float> spectralFlatnessUpperMask);
        int ModAccFetchSssConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] sssConstellation);
        int ModAccFetchSssEvmArray(string selectorString, double timeout, ref double[] sssRmsEvmMean, ref double[] sssPeakEvmMaximum);
        int ModAccFetchSssRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> sssRmsEvmPerSubcarrierMean);
        int ModAccFetchSssRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> sssRmsEvmPerSymbolMean);
        /// <summary>
        /// Unlike the other traces, this one uses plain double arrays, and the resource-block
        /// indices come back as doubles in a third parallel array.
        /// </summary>
        int ModAccFetchSubblockInBandEmissionTrace(string selectorString, double timeout, ref double[] subblockInBandEmission, ref double[] subblockInBandEmissionMask, ref double[] subblockInBandEmissionRBIndices);
        int ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> IQGainImbalancePerSubcarrierMean);
        int ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> IQQuadratureErrorPerSubcarrierMean);
        int AcpFetchAbsolutePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> absolutePowersTrace);
        int AcpFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower);
        int AcpFetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower);
        int AcpFetchRelativePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> relativePowersTrace);
        int AcpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum);
        int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power);
        int PvtFetchMeasurementArray(string selectorString, double timeout, ref RFmxNRMXPvtMeasurementStatus[] measurementStatus, ref double[] absoluteOffPowerBefore, ref double[] absoluteOffPowerAfter, ref double[] absoluteONPower, ref double[] burstWidth);
        int PvtFetchSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> signalPower, ref AnalogWaveform<float> absoluteLimit);
        int PvtFetchWindowedSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> windowedSignalPower);
        int ObwFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum);
        int SemFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] relativePower);
        int SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxNRMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower);
        int SemFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower);
        int SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask);
        int SemFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxNRMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower);
        int SemFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower);
        int ChpFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower);
        int ChpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum);
        /// <summary>
        /// Takes no selector, so it applies to the implementation as a whole. It matters only when
        /// the trigger is configured through ConfigureSoftwareEdgeTrigger.
        /// </summary>
        int SendSoftwareEdgeTrigger();
        /// <summary>
        /// The only member that identifies an attribute by the RFmxNRMXPropertyId enum. The Get and
        /// Set methods take a raw int ID instead.
        /// </summary>
        int ResetAttribute(string selectorString, RFmxNRMXPropertyId attributeIdentifier);
        /// <summary>
        /// Besides the names, this reports through defaultResultExists whether the default result
        /// is present. A caller with no named results can still have that default result.
        /// </summary>
        int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists);
        /// <summary>
        /// This form takes a selector. The ModAcc form below takes none and acts on the whole
        /// ModAcc noise calibration database.
        /// </summary>
        int ClearNoiseCalibrationDatabase(string selectorString);
        int ModAccClearNoiseCalibrationDatabase();
        /// <summary>
        /// The validity answers come back as enums where False is 0 and True is 1. A caller can
        /// compare them or cast them to bool.
        /// </summary>
        int AcpValidateNoiseCalibrationData(string selectorString, out RFmxNRMXAcpNoiseCalibrationDataValid noiseCalibrationDataValid);
        int ChpValidateNoiseCalibrationData(string selectorString, out RFmxNRMXChpNoiseCalibrationDataValid noiseCalibrationDataValid);
        /// <summary>
        /// Checks a step number against the named list. Step indices come from CreateListStep.
        /// </summary>
        int ValidateListStepNumber(string listName, int stepNumber);
        int ModAccValidateCalibrationData(string selectorString, out RFmxNRMXModAccCalibrationDataValid calibrationDataValid);
    }

    /// <summary>
    /// Internal and hidden from editor browsing, so it stays out of IntelliSense even inside this
    /// assembly. Its three values are Signal 0, Step 1 and List 2.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal enum RFmxNRMXSignalConfigurationMode
    {
        /// <summary>
        /// Each member also carries the hidden attribute, so none of them shows in completion lists
        /// either.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        Signal=0,
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        Step=1,
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        List=2
    }
}
