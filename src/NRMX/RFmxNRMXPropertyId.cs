/*
 * Declares enumerations only, with no methods and no state. RFmxNRMXPropertyId gives each
 * configuration and result property a fixed integer identifier. Its members are grouped by name
 * prefix into general and channel settings, then sections for ModAcc, Acp, Chp, Obw, Sem, Txp and
 * Pvt. Most of the other enums end with the name of a property ID member, as
 * RFmxNRMXPuschMappingType does with PuschMappingType, and list the named choices for that setting
 * or result. No call order applies here; what matters is each member's numeric value, fixed either
 * explicitly or by C# implicit numbering.
 */
namespace NationalInstruments.RFmx.NRMX
{
    /// <summary>
    /// Every member has an explicit number, so declaration order never affects a value, and the
    /// members are not sorted by value. A new member must take an unused number unless it is meant
    /// as an alias. Three pairs share a value: the IQ impairments pair and the phase tracking and
    /// timing tracking pairs. For those values ToString may return either name, and a switch cannot
    /// list both names as cases, because the compiler rejects duplicate case constants.
    /// </summary>
    public enum RFmxNRMXPropertyId
    {
        /// <summary>
        /// The first member is not the smallest value: SelectedPorts is 9441277 while
        /// CenterFrequency below is 9437185, so code that needs ascending order must sort by value,
        /// not by position.
        /// </summary>
        SelectedPorts = 9441277,
        CenterFrequency = 9437185,
        ReferenceLevel = 9437186,
        ExternalAttenuation = 9437187,
        ReferenceLevelHeadroom = 9441276,
        TriggerType = 9437188,
        DigitalEdgeTriggerSource = 9437189,
        DigitalEdgeTriggerEdge = 9437190,
        IQPowerEdgeTriggerSource = 9437191,
        IQPowerEdgeTriggerLevel = 9437192,
        IQPowerEdgeTriggerLevelType = 9441279,
        IQPowerEdgeTriggerSlope = 9437193,
        TriggerDelay = 9437194,
        TriggerMinimumQuietTimeMode = 9437195,
        TriggerMinimumQuietTimeDuration = 9437196,
        LinkDirection = 9437198,
        gNodeBCategory = 9437279,
        gNodeBType = 9437344,
        TransmitAntennaToAnalyze = 9437339,
        PowerClass = 9437340,
        PiBy2BpskPowerBoostEnabled = 9437342,
        AutoResourceBlockDetectionEnabled = 9437215,
        AutoCellIDDetectionEnabled = 9437324,
        DownlinkChannelConfigurationMode = 9437326,
        AutoIncrementCellIDEnabled = 9437343,
        DownlinkTestModelCellIDMode = 9437470,
        NumberOfSubblocks = 9437200,
        SubblockFrequency = 9437471,
        /// <summary>
        /// Obsolete with the error flag false, so this name still compiles but raises a warning. It
        /// keeps its own value 9437201, which differs from SubblockFrequency's 9437471, so it is
        /// not an alias of that entry and the two are not interchangeable.
        /// </summary>
        [System.Obsolete("This property/enum has been obsoleted", false)] SubblockFrequencyDefinition = 9437201,
        SubblockTransmitLOFrequency = 9437280,
        PhaseCompensationFrequency = 9437281,
        FrequencyRange = 9437237,
        Band = 9437202,
        SubblockEndcNominalSpacingAdjustment = 9437443,
        ChannelRaster = 9437336,
        ComponentCarrierSpacingType = 9437203,
        ComponentCarrierAtCenterFrequency = 9437204,
        NumberOfComponentCarriers = 9437205,
        DownlinkTestModel = 9437440,
        DownlinkTestModelModulationType = 9437469,
        DownlinkTestModelDuplexScheme = 9437441,
        RatedTrp = 9437345,
        RatedEirp = 9437346,
        ComponentCarrierBandwidth = 9437206,
        ComponentCarrierFrequency = 9437207,
        ComponentCarrierAllocated = 9437464,
        ComponentCarrierRadioAccessType = 9437442,
        CellID = 9437209,
        /// <summary>
        /// Obsolete with a warning only. Its value 9437335 is not shared by any other member, and
        /// the message names no replacement, so removing uses of it means choosing another property
        /// by meaning, not by number.
        /// </summary>
        [System.Obsolete("This property/enum has been obsoleted", false)] PdschPresentInSsbResourceBlock = 9437335,
        ReferenceGridSubcarrierSpacing = 9437282,
        ReferenceGridStart = 9437283,
        ReferenceGridSize = 9437465,
        SubBandAllocation = 9437244,
        NumberOfBandwidthParts = 9437245,
        BandwidthPartSubcarrierSpacing = 9437211,
        BandwidthPartCyclicPrefixMode = 9437210,
        GridStart = 9437334,
        GridSize = 9437338,
        BandwidthPartResourceBlockOffset = 9437246,
        BandwidthPartNumberOfResourceBlocks = 9437247,
        BandwidthPartDCLocationKnown = 9437473,
        NumberOfUsers = 9437284,
        Rnti = 9437285,
        NumberOfPuschConfigurations = 9437259,
        PuschTransformPrecodingEnabled = 9437214,
        PuschNumberOfResourceBlockClusters = 9437223,
        PuschResourceBlockOffset = 9437224,
        PuschNumberOfResourceBlocks = 9437225,
        PuschModulationType = 9437222,
        PuschDmrsReleaseVersion = 9437462,
        PuschDmrsAntennaPorts = 9437249,
        PuschDmrsPowerMode = 9437265,
        PuschDmrsPower = 9437232,
        PuschDmrsNumberOfCdmGroups = 9437250,
        PuschDmrsScramblingIDMode = 9437252,
        PuschDmrsScramblingID = 9437253,
        PuschDmrsNscid = 9437254,
        PuschDmrsGroupHoppingEnabled = 9437217,
        PuschDmrsSequenceHoppingEnabled = 9437218,
        PuschDmrsPuschIDMode = 9437255,
        PuschDmrsPuschID = 9437256,
        PuschDmrsConfigurationType = 9437233,
        PuschMappingType = 9437236,
        PuschDmrsTypeAPosition = 9437258,
        PuschDmrsDuration = 9437235,
        PuschDmrsAdditionalPositions = 9437234,
        PuschPtrsEnabled = 9437269,
        PuschPtrsAntennaPorts = 9437270,
        PuschPtrsPowerMode = 9437271,
        PuschPtrsPower = 9437272,
        NumberOfPtrsGroups = 9437274,
        SamplesPerPtrsGroup = 9437275,
        PuschPtrsTimeDensity = 9437276,
        PuschPtrsFrequencyDensity = 9437277,
        PuschPtrsREOffset = 9437278,
        PuschSlotAllocation = 9437260,
        PuschSymbolAllocation = 9437261,
        NumberOfPdschConfigurations = 9437328,
        PdschNumberOfResourceBlockClusters = 9437287,
        PdschResourceBlockOffset = 9437288,
        PdschNumberOfResourceBlocks = 9437289,
        PdschModulationType = 9437290,
        PdschDmrsReleaseVersion = 9437463,
        PdschDmrsAntennaPorts = 9437291,
        PdschDmrsPowerMode = 9437292,
        PdschDmrsPower = 9437293,
        PdschDmrsNumberOfCdmGroups = 9437294,
        PdschDmrsScramblingIDMode = 9437295,
        PdschDmrsScramblingID = 9437296,
        PdschDmrsnScid = 9437297,
        PdschDmrsConfigurationType = 9437300,
        PdschMappingType = 9437301,
        PdschDmrsTypeAPosition = 9437302,
        PdschDmrsDuration = 9437303,
        PdschDmrsAdditionalPositions = 9437304,
        PdschPtrsEnabled = 9437305,
        PdschPtrsAntennaPorts = 9437306,
        PdschPtrsPowerMode = 9437307,
        EpreRatioPort = 9437330,
        PdschPtrsPower = 9437308,
        PdschPtrsTimeDensity = 9437309,
        PdschPtrsFrequencyDensity = 9437310,
        PdschPtrsREOffset = 9437311,
        PdschSlotAllocation = 9437312,
        PdschSymbolAllocation = 9437313,
        NumberOfCoresets = 9437446,
        CoresetSymbolOffset = 9437447,
        CoresetNumberOfSymbols = 9437448,
        CoresetNumberOfResourceBlockClusters = 9437449,
        CoresetResourceBlockOffset = 9437450,
        CoresetNumberOfResourceBlocks = 9437451,
        CoresetPrecodingGranularity = 9437452,
        CoresetCceToRegMappingType = 9437453,
        CoresetRegBundleSize = 9437454,
        CoresetInterleaverSize = 9437455,
        CoresetShiftIndex = 9437456,
        NumberOfPdcchConfigurations = 9437458,
        PdcchCceAggregationLevel = 9437459,
        PdcchCceOffset = 9437460,
        PdcchSlotAllocation = 9437461,
        SsbEnabled = 9437314,
        SsbGridStart = 9437466,
        SsbGridSize = 9437467,
        SsbCrbOffset = 9437315,
        SubcarrierSpacingCommon = 9437337,
        SsbSubcarrierOffset = 9437316,
        SsbPeriodicity = 9437332,
        SsbPattern = 9437317,
        SsbActiveBlocks = 9437333,
        PssPower = 9437318,
        SssPower = 9437319,
        PbchPower = 9437320,
        PbchDmrsPower = 9437321,
        SsbHrfIndex = 9437472,
        /// <summary>
        /// These list-step entries, like SelectedPorts and ReferenceLevelHeadroom, sit just below
        /// AcpMeasurementEnabled's 9441280 in value, so nearness of two values does not mean their
        /// names belong to the same prefix group.
        /// </summary>
        NumberOfSteps = 9441272,
        ListStepTimerUnit = 9441270,
        ListStepTimerDuration = 9441273,
        ListStepTimerOffset = 9441271,
        /// <summary>
        /// The ModAcc section begins here, but its members are not one numeric run, as the DC
        /// subcarrier removal and composite results entries below show.
        /// </summary>
        ModAccMeasurementEnabled = 9453568,
        /// <summary>
        /// Obsolete with a warning only. Its value 9453583 is not reused by any other member, so no
        /// newer name maps onto it by number.
        /// </summary>
        [System.Obsolete("This property/enum has been obsoleted", false)] ModAccEvmWithExclusionPeriodEnabled = 9453583,
        ModAccMulticarrierFilterEnabled = 9453570,
        ModAccSynchronizationMode = 9453572,
        ModAccMeasurementLengthUnit = 9453573,
        ModAccMeasurementOffset = 9453574,
        ModAccMeasurementLength = 9453575,
        ModAccFrequencyErrorEstimation = 9453681,
        ModAccSymbolClockErrorEstimationEnabled = 9453685,
        ModAccIQImpairmentsModel = 9453698,
        ModAccIQOriginOffsetEstimationEnabled = 9453686,
        ModAccIQMismatchEstimationEnabled = 9453687,
        /// <summary>
        /// An alias: its value 9453687 equals ModAccIQMismatchEstimationEnabled's, so either name
        /// yields the same integer, and comparing the two with == gives true. The Obsolete message
        /// names the replacement, and the false flag keeps existing uses compiling with a warning.
        /// </summary>
        [System.Obsolete("Use ModAcc IQ Mismatch Estimation Enabled", false)] ModAccIQImpairmentsEstimationEnabled = 9453687,
        ModAccIQGainImbalanceCorrectionEnabled = 9453699,
        ModAccIQQuadratureErrorCorrectionEnabled = 9453700,
        ModAccIQTimingSkewCorrectionEnabled = 9453701,
        ModAccIQImpairmentsPerSubcarrierEnabled = 9453702,
        ModAccMagnitudeAndPhaseErrorEnabled = 9453688,
        ModAccEvmReferenceDataSymbolsMode = 9453697,
        ModAccSpectrumInverted = 9453576,
        ModAccChannelEstimationType = 9453577,
        /// <summary>
        /// Alias of ModAccPhaseTrackingMode (both 9453649). Existing uses still compile with a
        /// warning, but a value printed with ToString may show either name.
        /// </summary>
        [System.Obsolete("Use ModAcc Phase Tracking Mode", false)] ModAccPhaseTrackingEnabled = 9453649,
        /// <summary>
        /// Shares 9453649 with the obsolete entry above, so code that logs or parses these values
        /// should compare numbers rather than strings.
        /// </summary>
        ModAccPhaseTrackingMode = 9453649,
        /// <summary>
        /// Alias of ModAccTimingTrackingMode (both 9453650). The same ToString and switch limits
        /// apply as for the phase tracking pair.
        /// </summary>
        [System.Obsolete("Use ModAcc Timing Tracking Mode", false)] ModAccTimingTrackingEnabled = 9453650,
        ModAccTimingTrackingMode = 9453650,
        ModAccPreFftErrorEstimationInterval = 9453728,
        ModAccEvmUnit = 9453578,
        ModAccFftWindowType = 9453579,
        ModAccFftWindowOffset = 9453580,
        ModAccFftWindowLength = 9453581,
        /// <summary>
        /// Its value 9437231 lies among the general and channel IDs, not near the other ModAcc
        /// values (9453xxx), so the ModAcc prefix does not imply a numeric range.
        /// </summary>
        ModAccDCSubcarrierRemovalEnabled = 9437231,
        ModAccCommonClockSourceEnabled = 9453582,
        ModAccSpectralFlatnessCondition = 9453584,
        ModAccNoiseCompensationEnabled = 9453714,
        ModAccNoiseCompensationInputPowerCheckEnabled = 9453715,
        ModAccNoiseCompensationReferenceLevelCoercionLimit = 9453716,
        ModAccMeasurementMode = 9453717,
        /// <summary>
        /// Like the DC subcarrier entry, this and the next member use 9437240 and 9437241 from the
        /// general range despite the ModAcc prefix.
        /// </summary>
        ModAccCompositeResultsIncludeDmrs = 9437240,
        ModAccCompositeResultsIncludePtrs = 9437241,
        ModAccAveragingEnabled = 9453585,
        ModAccAveragingCount = 9453586,
        ModAccAutoLevelAllowOverflow = 9453719,
        ModAccShortFrameEnabled = 9453725,
        ModAccShortFrameLength = 9453726,
        ModAccShortFrameLengthUnit = 9453727,
        ModAccTransientPeriodEvmMode = 9453731,
        ModAccTransientPeriod = 9453732,
        ModAccTransientPowerChangeThreshold = 9453733,
        ModAccAllTracesEnabled = 9453587,
        ModAccNumberOfAnalysisThreads = 9453588,
        /// <summary>
        /// From here the ModAcc members carry Results in their names and follow the configuration
        /// entries, but their values are interleaved with configuration values rather than placed
        /// after them; for example, 9453590 is lower than ModAccFrequencyErrorEstimation's 9453681.
        /// </summary>
        ModAccResultsDetectedCellID = 9453626,
        ModAccResultsCompositeRmsEvmMean = 9453590,
        ModAccResultsCompositePeakEvmMaximum = 9453591,
        ModAccResultsCompositePeakEvmBwpIndex = 9453652,
        ModAccResultsCompositePeakEvmSlotIndex = 9453596,
        ModAccResultsCompositePeakEvmSymbolIndex = 9453597,
        ModAccResultsCompositePeakEvmSubcarrierIndex = 9453598,
        ModAccResultsCompositeRmsMagnitudeErrorMean = 9453592,
        ModAccResultsCompositePeakMagnitudeErrorMaximum = 9453593,
        ModAccResultsCompositeRmsPhaseErrorMean = 9453594,
        ModAccResultsCompositePeakPhaseErrorMaximum = 9453595,
        ModAccResultsSchSymbolPowerMean = 9453679,
        ModAccResultsSchDetectedModulationType = 9453680,
        ModAccResultsPuschDataRmsEvmMean = 9453599,
        ModAccResultsPuschDataPeakEvmMaximum = 9453600,
        ModAccResultsPuschDmrsRmsEvmMean = 9453603,
        ModAccResultsPuschDmrsPeakEvmMaximum = 9453604,
        ModAccResultsPuschPtrsRmsEvmMean = 9453640,
        ModAccResultsPuschPtrsPeakEvmMaximum = 9453641,
        ModAccResultsPuschDataREPowerMean = 9453737,
        ModAccResultsPuschDmrsREPowerMean = 9453738,
        ModAccResultsPuschPtrsREPowerMean = 9453739,
        ModAccResultsPuschDataTransientRmsEvmMean = 9453734,
        ModAccResultsPuschPeakPhaseOffsetMaximum = 9453735,
        ModAccResultsPuschPeakPhaseOffsetSlotIndex = 9453736,
        ModAccResultsPdschQpskRmsEvmMean = 9453653,
        ModAccResultsPdsch16QamRmsEvmMean = 9453654,
        ModAccResultsPdsch64QamRmsEvmMean = 9453655,
        ModAccResultsPdsch256QamRmsEvmMean = 9453656,
        ModAccResultsPdsch1024QamRmsEvmMean = 9453683,
        ModAccResultsPdsch8PskRmsEvmMean = 9453713,
        ModAccResultsPdschDataRmsEvmMean = 9453657,
        ModAccResultsPdschDataPeakEvmMaximum = 9453658,
        ModAccResultsPdschDmrsRmsEvmMean = 9453659,
        ModAccResultsPdschDmrsPeakEvmMaximum = 9453660,
        ModAccResultsPdschPtrsRmsEvmMean = 9453661,
        ModAccResultsPdschPtrsPeakEvmMaximum = 9453662,
        ModAccResultsPdschDataREPowerMean = 9453740,
        ModAccResultsPdschDmrsREPowerMean = 9453741,
        ModAccResultsPdschPtrsREPowerMean = 9453742,
        ModAccResultsPssRmsEvmMean = 9453689,
        ModAccResultsPssPeakEvmMaximum = 9453690,
        ModAccResultsSssRmsEvmMean = 9453691,
        ModAccResultsSssPeakEvmMaximum = 9453692,
        ModAccResultsPbchDataRmsEvmMean = 9453693,
        ModAccResultsPbchDataPeakEvmMaximum = 9453694,
        ModAccResultsPbchDmrsRmsEvmMean = 9453695,
        ModAccResultsPbchDmrsPeakEvmMaximum = 9453696,
        ModAccResultsInBandEmissionMargin = 9453607,
        ModAccResultsSubblockInBandEmissionMargin = 9453612,
        ModAccResultsSpectralFlatnessMarginSlotIndex = 9453704,
        ModAccResultsSpectralFlatnessRange1MaximumToRange1Minimum = 9453608,
        ModAccResultsSpectralFlatnessRange2MaximumToRange2Minimum = 9453609,
        ModAccResultsSpectralFlatnessRange1MaximumToRange2Minimum = 9453610,
        ModAccResultsSpectralFlatnessRange2MaximumToRange1Minimum = 9453611,
        ModAccResultsSpectralFlatnessRange1Maximum = 9453705,
        ModAccResultsSpectralFlatnessRange1Minimum = 9453706,
        ModAccResultsSpectralFlatnessRange2Maximum = 9453707,
        ModAccResultsSpectralFlatnessRange2Minimum = 9453708,
        ModAccResultsSpectralFlatnessRange1MaximumSubcarrierIndex = 9453709,
        ModAccResultsSpectralFlatnessRange1MinimumSubcarrierIndex = 9453710,
        ModAccResultsSpectralFlatnessRange2MaximumSubcarrierIndex = 9453711,
        ModAccResultsSpectralFlatnessRange2MinimumSubcarrierIndex = 9453712,
        ModAccResultsComponentCarrierTimeOffsetMean = 9453618,
        ModAccResultsComponentCarrierFrequencyErrorMean = 9453613,
        ModAccResultsComponentCarrierSlotFrequencyErrorMaximum = 9453729,
        ModAccResultsComponentCarrierSymbolClockErrorMean = 9453619,
        ModAccResultsComponentCarrierIQOriginOffsetMean = 9453614,
        ModAccResultsComponentCarrierSlotIQOriginOffsetMaximum = 9453730,
        ModAccResultsComponentCarrierIQGainImbalanceMean = 9453615,
        ModAccResultsComponentCarrierQuadratureErrorMean = 9453616,
        ModAccResultsComponentCarrierIQTimingSkewMean = 9453617,
        ModAccResultsSubblockLOComponentCarrierIndex = 9453666,
        ModAccResultsSubblockLOSubcarrierIndex = 9453667,
        ModAccResultsSubblockIQOriginOffsetMean = 9453622,
        ModAccResultsNoiseCompensationApplied = 9453718,
        /// <summary>
        /// The Acp members run from 9441280 to 9441358 but are declared out of order;
        /// AcpSubblockOffset, fourth here, has the largest value, 9441358.
        /// </summary>
        AcpMeasurementEnabled = 9441280,
        AcpChannelConfigurationType = 9441357,
        AcpSubblockIntegrationBandwidth = 9441282,
        AcpSubblockOffset = 9441358,
        AcpComponentCarrierIntegrationBandwidth = 9441286,
        AcpNumberOfUtraOffsets = 9441289,
        AcpNumberOfEutraOffsets = 9441290,
        AcpNumberOfNROffsets = 9441291,
        AcpNumberOfEndcOffsets = 9441347,
        AcpOffsetChannelSpacingAdjustment = 9441349,
        AcpNumberOfOffsets = 9441292,
        AcpOffsetFrequency = 9441294,
        AcpOffsetSideband = 9441295,
        AcpOffsetIntegrationBandwidth = 9441298,
        AcpRbwFilterAutoBandwidth = 9441302,
        AcpRbwFilterBandwidth = 9441303,
        AcpRbwFilterType = 9441304,
        AcpSweepTimeAuto = 9441305,
        AcpSweepTimeInterval = 9441306,
        AcpPowerUnits = 9441307,
        AcpMeasurementMethod = 9441308,
        AcpNoiseCalibrationMode = 9441356,
        AcpNoiseCalibrationAveragingAuto = 9441355,
        AcpNoiseCalibrationAveragingCount = 9441354,
        AcpNoiseCompensationEnabled = 9441309,
        AcpNoiseCompensationType = 9441353,
        AcpAveragingEnabled = 9441310,
        AcpAveragingCount = 9441311,
        AcpAveragingType = 9441313,
        AcpMeasurementMode = 9441352,
        AcpFftWindow = 9441314,
        AcpFftOverlapMode = 9441350,
        AcpFftOverlap = 9441351,
        AcpIFOutputPowerOffsetAuto = 9441316,
        AcpNearIFOutputPowerOffset = 9441317,
        AcpFarIFOutputPowerOffset = 9441318,
        AcpSequentialFftSize = 9441319,
        AcpAmplitudeCorrectionType = 9441320,
        AcpAllTracesEnabled = 9441321,
        AcpNumberOfAnalysisThreads = 9441322,
        AcpResultsTotalAggregatedPower = 9441324,
        AcpResultsSubblockPower = 9441328,
        AcpResultsComponentCarrierAbsolutePower = 9441331,
        AcpResultsComponentCarrierRelativePower = 9441332,
        AcpResultsLowerOffsetAbsolutePower = 9441338,
        AcpResultsLowerOffsetRelativePower = 9441339,
        AcpResultsUpperOffsetAbsolutePower = 9441345,
        AcpResultsUpperOffsetRelativePower = 9441346,
        /// <summary>
        /// The Chp members use 9449472 to 9449510 and, as in the Acp section, the noise calibration
        /// entries are declared ahead of lower-valued averaging entries.
        /// </summary>
        ChpMeasurementEnabled = 9449472,
        ChpSweepTimeAuto = 9449474,
        ChpSweepTimeInterval = 9449475,
        ChpIntegrationBandwidthType = 9449476,
        ChpSubblockIntegrationBandwidth = 9449477,
        ChpComponentCarrierIntegrationBandwidth = 9449478,
        ChpRbwFilterAutoBandwidth = 9449481,
        ChpRbwFilterBandwidth = 9449482,
        ChpRbwFilterType = 9449483,
        ChpNoiseCalibrationMode = 9449510,
        ChpNoiseCalibrationAveragingAuto = 9449509,
        ChpNoiseCalibrationAveragingCount = 9449508,
        ChpNoiseCompensationEnabled = 9449506,
        ChpNoiseCompensationType = 9449507,
        ChpAveragingEnabled = 9449485,
        ChpAveragingCount = 9449486,
        ChpAveragingType = 9449488,
        ChpMeasurementMode = 9449505,
        ChpFftWindow = 9449489,
        ChpAmplitudeCorrectionType = 9449490,
        ChpAllTracesEnabled = 9449491,
        ChpNumberOfAnalysisThreads = 9449492,
        ChpResultsTotalAggregatedPower = 9449494,
        ChpResultsSubblockPower = 9449498,
        ChpResultsComponentCarrierAbsolutePower = 9449501,
        ChpResultsComponentCarrierRelativePower = 9449503,
        /// <summary>
        /// ObwSpanAuto is 9461786, above every other Obw value here, although it is declared
        /// second.
        /// </summary>
        ObwMeasurementEnabled = 9461760,
        ObwSpanAuto = 9461786,
        ObwSpan = 9461763,
        ObwRbwFilterAutoBandwidth = 9461766,
        ObwRbwFilterBandwidth = 9461767,
        ObwRbwFilterType = 9461768,
        ObwSweepTimeAuto = 9461769,
        ObwSweepTimeInterval = 9461770,
        ObwAveragingEnabled = 9461771,
        ObwAveragingCount = 9461772,
        ObwAveragingType = 9461774,
        ObwFftWindow = 9461775,
        ObwAmplitudeCorrectionType = 9461777,
        ObwAllTracesEnabled = 9461778,
        ObwNumberOfAnalysisThreads = 9461779,
        ObwResultsOccupiedBandwidth = 9461781,
        ObwResultsAbsolutePower = 9461782,
        ObwResultsStartFrequency = 9461783,
        ObwResultsStopFrequency = 9461784,
        /// <summary>
        /// Sem values start at 9469952. A few late additions, such as SemDownlinkMaskType 9470008
        /// and SemFftWindow 9470016, are declared among lower values.
        /// </summary>
        SemMeasurementEnabled = 9469952,
        SemUplinkMaskType = 9469954,
        SemDownlinkMaskType = 9470008,
        SemDeltaFMaximum = 9470009,
        SemSubblockIntegrationBandwidth = 9469955,
        SemSubblockAggregatedChannelBandwidth = 9469956,
        SemComponentCarrierIntegrationBandwidth = 9469957,
        SemComponentCarrierRatedOutputPower = 9470010,
        SemNumberOfOffsets = 9469958,
        SemOffsetStartFrequency = 9469959,
        SemOffsetStopFrequency = 9469960,
        SemOffsetSideband = 9469961,
        SemOffsetRbwFilterBandwidth = 9469962,
        SemOffsetRbwFilterType = 9469963,
        SemOffsetBandwidthIntegral = 9469964,
        SemOffsetLimitFailMask = 9469965,
        SemOffsetFrequencyDefinition = 9470018,
        SemOffsetAbsoluteLimitStart = 9469966,
        SemOffsetAbsoluteLimitStop = 9469967,
        SemOffsetRelativeLimitStart = 9469968,
        SemOffsetRelativeLimitStop = 9469969,
        SemSweepTimeAuto = 9469970,
        SemSweepTimeInterval = 9469971,
        SemAveragingEnabled = 9469972,
        SemAveragingCount = 9469973,
        SemAveragingType = 9469974,
        SemFftWindow = 9470016,
        SemAmplitudeCorrectionType = 9469975,
        SemAllTracesEnabled = 9469976,
        SemNumberOfAnalysisThreads = 9469977,
        SemResultsTotalAggregatedPower = 9469979,
        SemResultsMeasurementStatus = 9469980,
        SemResultsSubblockPower = 9469983,
        SemResultsComponentCarrierAbsoluteIntegratedPower = 9469984,
        SemResultsComponentCarrierRelativeIntegratedPower = 9469985,
        SemResultsComponentCarrierAbsolutePeakPower = 9469986,
        SemResultsComponentCarrierPeakFrequency = 9469987,
        SemResultsLowerOffsetMeasurementStatus = 9469988,
        SemResultsLowerOffsetAbsoluteIntegratedPower = 9469989,
        SemResultsLowerOffsetRelativeIntegratedPower = 9469990,
        SemResultsLowerOffsetAbsolutePeakPower = 9469991,
        SemResultsLowerOffsetRelativePeakPower = 9469992,
        SemResultsLowerOffsetPeakFrequency = 9469993,
        SemResultsLowerOffsetMargin = 9469994,
        SemResultsLowerOffsetMarginAbsolutePower = 9469995,
        SemResultsLowerOffsetMarginRelativePower = 9469996,
        SemResultsLowerOffsetMarginFrequency = 9469997,
        SemResultsUpperOffsetMeasurementStatus = 9469998,
        SemResultsUpperOffsetAbsoluteIntegratedPower = 9469999,
        SemResultsUpperOffsetRelativeIntegratedPower = 9470000,
        SemResultsUpperOffsetAbsolutePeakPower = 9470001,
        SemResultsUpperOffsetRelativePeakPower = 9470002,
        SemResultsUpperOffsetPeakFrequency = 9470003,
        SemResultsUpperOffsetMargin = 9470004,
        SemResultsUpperOffsetMarginAbsolutePower = 9470005,
        SemResultsUpperOffsetMarginRelativePower = 9470006,
        SemResultsUpperOffsetMarginFrequency = 9470007,
        /// <summary>
        /// The Txp values (9465856 upward) lie between the Obw and Sem values even though Txp is
        /// declared after Sem, so group order and numeric order differ across sections as well as
        /// within them.
        /// </summary>
        TxpMeasurementEnabled = 9465856,
        TxpMeasurementOffset = 9465858,
        TxpMeasurementInterval = 9465859,
        TxpAveragingEnabled = 9465860,
        TxpAveragingCount = 9465861,
        TxpAllTracesEnabled = 9465863,
        TxpNumberOfAnalysisThreads = 9465864,
        TxpResultsAveragePowerMean = 9465866,
        TxpResultsPeakPowerMaximum = 9465867,
        /// <summary>
        /// PvtMeasurementIntervalAuto and PvtMeasurementInterval (9474068, 9474069) are declared
        /// before PvtMeasurementMethod (9474050), continuing the pattern of declaration order not
        /// following value.
        /// </summary>
        PvtMeasurementEnabled = 9474048,
        PvtMeasurementIntervalAuto = 9474068,
        PvtMeasurementInterval = 9474069,
        PvtMeasurementMethod = 9474050,
        PvtAveragingEnabled = 9474051,
        PvtAveragingCount = 9474052,
        PvtAveragingType = 9474053,
        PvtOffPowerExclusionBefore = 9474055,
        PvtOffPowerExclusionAfter = 9474056,
        PvtAllTracesEnabled = 9474057,
        PvtNumberOfAnalysisThreads = 9474059,
        PvtResultsMeasurementStatus = 9474060,
        PvtResultsAbsoluteOffPowerBefore = 9474061,
        PvtResultsAbsoluteOffPowerAfter = 9474062,
        PvtResultsAbsoluteONPower = 9474063,
        PvtResultsBurstWidth = 9474064,
        PvtResultsPeakWindowedOffPower = 9474070,
        PvtResultsPeakWindowedOffPowerMargin = 9474071,
        PvtResultsPeakWindowedOffPowerTime = 9474072,
        /// <summary>
        /// These trailing general entries take values from widely separated ranges: 9490433,
        /// 9438267, 9437239, 9468336-free 9486336. They are a list of leftovers by position, not a
        /// numeric block.
        /// </summary>
        AcquisitionBandwidthOptimizationEnabled = 9490433,
        TransmitterArchitecture = 9438267,
        PhaseCompensation = 9438269,
        ReferenceGridAlignmentMode = 9437239,
        GridSizeMode = 9437468,
        LimitedConfigurationChange = 9490434,
        ResultFetchTimeout = 9486336,
    }
    /// <summary>
    /// No explicit values, so Type1 is 0 and Type2 is 1.
    /// default(RFmxNRMXPuschDmrsConfigurationType) is Type1, and inserting a member before Type2
    /// would change Type2's number.
    /// </summary>
    public enum RFmxNRMXPuschDmrsConfigurationType
    {
        Type1,
        Type2
    }
    /// <summary>
    /// SingleSymbol is pinned to 1 and DoubleSymbol follows as 2, so each number matches the symbol
    /// count in its name. Zero has no name, yet default of this type and any unassigned field of it
    /// are 0, which Enum.IsDefined reports as undefined.
    /// </summary>
    public enum RFmxNRMXPuschDmrsDuration
    {
        SingleSymbol = 1,
        DoubleSymbol
    }
    /// <summary>
    /// False is 0 and True is 1. Every False/True enum in this file uses the same numbers, so each
    /// defaults to False. C# has no cast from bool to an enum, so a bool b is converted as
    /// (RFmxNRMXPuschDmrsGroupHoppingEnabled)(b ? 1 : 0).
    /// </summary>
    public enum RFmxNRMXPuschDmrsGroupHoppingEnabled
    {
        False,
        True
    }
    /// <summary>
    /// CdmGroups is 0 and UserDefined is 1. UserDefined is also 1 in the other two-member mode
    /// enums here, while the 0 member differs from enum to enum.
    /// </summary>
    public enum RFmxNRMXPuschDmrsPowerMode
    {
        CdmGroups,
        UserDefined
    }
    /// <summary>
    /// CellID is 0 and UserDefined is 1, exactly as in RFmxNRMXPuschDmrsScramblingIDMode. A cast
    /// through int between the two therefore keeps the same name, but they are separate types, so
    /// assignment between them needs that explicit cast.
    /// </summary>
    public enum RFmxNRMXPuschDmrsPuschIDMode
    {
        CellID,
        UserDefined
    }
    /// <summary>
    /// Release15 is 0 and Release16 is 1, so an unset value of this type reads as Release15.
    /// </summary>
    public enum RFmxNRMXPuschDmrsReleaseVersion
    {
        Release15,
        Release16
    }
    public enum RFmxNRMXPuschDmrsScramblingIDMode
    {
        CellID,
        UserDefined
    }
    public enum RFmxNRMXPuschDmrsSequenceHoppingEnabled
    {
        False,
        True
    }
    /// <summary>
    /// TypeA is 0 and TypeB is 1; the default value is TypeA.
    /// </summary>
    public enum RFmxNRMXPuschMappingType
    {
        TypeA,
        TypeB
    }
    /// <summary>
    /// PiBy2_Bpsk through Qam1024 take 0 to 5 in order, then Psk8 jumps to 100. Values 6 to 99 are
    /// therefore unnamed, and a loop from 0 up to the largest member would pass through undefined
    /// values.
    /// </summary>
    public enum RFmxNRMXPuschModulationType
    {
        PiBy2_Bpsk,
        Qpsk,
        Qam16,
        Qam64,
        Qam256,
        Qam1024,
        Psk8 = 100
    }
    public enum RFmxNRMXPuschPtrsEnabled
    {
        False,
        True
    }
    /// <summary>
    /// Standard is 0 and UserDefined is 1.
    /// </summary>
    public enum RFmxNRMXPuschPtrsPowerMode
    {
        Standard,
        UserDefined
    }
    public enum RFmxNRMXPuschTransformPrecodingEnabled
    {
        False,
        True
    }
    public enum RFmxNRMXPvtAveragingEnabled
    {
        False,
        True
    }
    /// <summary>
    /// Rms is 0 and Log is 1, the same numbers those names have in RFmxNRMXSemAveragingType. That
    /// enum adds Scalar, Maximum and Minimum as 2 to 4, so a Sem value above 1 has no counterpart
    /// here.
    /// </summary>
    public enum RFmxNRMXPvtAveragingType
    {
        Rms,
        Log
    }
    public enum RFmxNRMXPvtMeasurementIntervalAuto
    {
        False,
        True
    }
    /// <summary>
    /// Normal is 0 and DynamicRange is 1, so the default value is Normal.
    /// </summary>
    public enum RFmxNRMXPvtMeasurementMethod
    {
        Normal,
        DynamicRange
    }
    /// <summary>
    /// Fail is 0 and Pass is 1, as in the three Sem status enums. A zero-initialized status, such
    /// as a field never assigned, therefore reads as Fail, not as an unknown state.
    /// </summary>
    public enum RFmxNRMXPvtMeasurementStatus
    {
        Fail,
        Pass
    }
    /// <summary>
    /// Manual is 0 and Auto is 1, so the default value is Manual.
    /// </summary>
    public enum RFmxNRMXReferenceGridAlignmentMode
    {
        Manual,
        Auto
    }
    /// <summary>
    /// Same names and numbers as RFmxNRMXPuschModulationType, including Psk8 at 100, so a cast
    /// through int maps each member to the one with the same name in the other enum.
    /// </summary>
    public enum RFmxNRMXSchDetectedModulationType
    {
        PiBy2_Bpsk,
        Qpsk,
        Qam16,
        Qam64,
        Qam256,
        Qam1024,
        Psk8 = 100
    }
    /// <summary>
    /// RFCenterFrequency is 0 and SpectrumFrequencyBin is 1.
    /// </summary>
    public enum RFmxNRMXSemAmplitudeCorrectionType
    {
        RFCenterFrequency,
        SpectrumFrequencyBin
    }
    public enum RFmxNRMXSemAveragingEnabled
    {
        False,
        True
    }
    /// <summary>
    /// The members take 0 to 4 in declaration order, so Minimum is 4.
    /// </summary>
    public enum RFmxNRMXSemAveragingType
    {
        Rms,
        Log,
        Scalar,
        Maximum,
        Minimum
    }
    /// <summary>
    /// Standard is 0 and Custom is pinned to 2, leaving 1 unnamed. A cast from 1 gives a value that
    /// matches neither member, and ToString prints it as the digit 1.
    /// </summary>
    public enum RFmxNRMXSemDownlinkMaskType
    {
        Standard,
        Custom = 2
    }
    /// <summary>
    /// None is 0 and the window types follow as 1 to 7 in declaration order. Inserting a member in
    /// the middle would shift every later number.
    /// </summary>
    public enum RFmxNRMXSemFftWindow
    {
        None,
        FlatTop,
        Hanning,
        Hamming,
        Gaussian,
        Blackman,
        BlackmanHarris,
        KaiserBessel
    }
    public enum RFmxNRMXSemLowerOffsetMeasurementStatus
    {
        Fail,
        Pass
    }
    public enum RFmxNRMXSemMeasurementStatus
    {
        Fail,
        Pass
    }
    /// <summary>
    /// Only 0, 2 and 6 are named. Arithmetic on these values, such as adding 1 to step to the next
    /// definition, lands on unnamed numbers.
    /// </summary>
    public enum RFmxNRMXSemOffsetFrequencyDefinition
    {
        CarrierCenterToMeasBWCenter,
        CarrierEdgeToMeasBWCenter = 2,
        SubblockEdgeToMeasBWCenter = 6
    }
    /// <summary>
    /// AbsAndRel through Relative take 0 to 3 in declaration order, so the default value is
    /// AbsAndRel.
    /// </summary>
    public enum RFmxNRMXSemOffsetLimitFailMask
    {
        AbsAndRel,
        AbsOrRel,
        Absolute,
        Relative
    }
    /// <summary>
    /// FftBased is 0, Gaussian is 1 and Flat is 2. Gaussian is 4 in RFmxNRMXSemFftWindow, so
    /// casting between these two enums through int does not keep names.
    /// </summary>
    public enum RFmxNRMXSemOffsetRbwFilterType
    {
        FftBased,
        Gaussian,
        Flat
    }
    /// <summary>
    /// Negative is 0, Positive is 1 and Both is 2.
    /// </summary>
    public enum RFmxNRMXSemOffsetSideband
    {
        Negative,
        Positive,
        Both
    }
    public enum RFmxNRMXSemSweepTimeAuto
    {
        False,
        True
    }
    /// <summary>
    /// Eleven members numbered 0 to 10 in declaration order, which does not follow the NS suffixes:
    /// NS35 is 1, Custom is 2, NS03 is 3 and NS07 is 8. A new member added after NS21Rel17Onwards
    /// (10) leaves every existing number unchanged.
    /// </summary>
    public enum RFmxNRMXSemUplinkMaskType
    {
        General,
        NS35,
        Custom,
        NS03,
        NS04,
        NS06,
        NS21,
        NS27,
        NS07,
        NS03U,
        NS21Rel17Onwards
    }
    /// <summary>
    /// Fail is 0 and Pass is 1, matching the lower-offset and overall Sem status enums.
    /// </summary>
    public enum RFmxNRMXSemUpperOffsetMeasurementStatus
    {
        Fail,
        Pass
    }
    /// <summary>
    /// False is 0 and True is 1, the same numbering as the other False/True enums.
    /// </summary>
    public enum RFmxNRMXSsbEnabled
    {
        False,
        True
    }
}
