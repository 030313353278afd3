namespace NationalInstruments.RFmx.NRMX
{
    /// <summary>
    /// Specifies the SSB pattern.
    /// </summary>
    public enum RFmxNRMXSsbPattern
    {
        /// <summary>
        /// Corresponds to Case A SCS 15 kHz with operating frequency up to 3 GHz.
        /// </summary>
        CaseAUpTo3GHz = 0,
        /// <summary>
        /// Corresponds to Case A SCS 15 kHz with operating frequency from 3 GHz to 6 GHz.
        /// </summary>
        CaseA3GHzTo6GHz = 1,
        /// <summary>
        /// Corresponds to Case B SCS 30 kHz with operating frequency up to 3 GHz.
        /// </summary>
        CaseBUpTo3GHz = 2,
        /// <summary>
        /// Corresponds to Case B SCS 30 kHz with operating frequency from 3 GHz to 6 GHz.
        /// </summary>
        CaseB3GHzTo6GHz = 3,
        /// <summary>
        /// Corresponds to Case C SCS 30 kHz with operating frequency up to 3 GHz.
        /// </summary>
        CaseCUpTo3GHz = 4,
        /// <summary>
        /// Corresponds to Case C SCS 30 kHz with operating frequency from 3 GHz to 6 GHz.
        /// </summary>
        CaseC3GHzTo6GHz = 5,
        /// <summary>
        /// Corresponds to Case D SCS 120 kHz with operating frequency above 6 GHz.
        /// </summary>
        CaseD = 6,
        /// <summary>
        /// Corresponds to Case E SCS 240 kHz with operating frequency above 6 GHz.
        /// </summary>
        CaseE = 7,
        /// <summary>
        /// Corresponds to Case F SCS 480 kHz with operating frequency above 6 GHz.
        /// </summary>
        CaseF = 8,
        /// <summary>
        /// Corresponds to Case G SCS 960 kHz with operating frequency above 6 GHz.
        /// </summary>
        CaseG = 9,
    }

    /// <summary>
    /// Specifies how the subblock center frequency is defined. Only contiguous carriers allowed in a subblock are supported.
    /// </summary>
    [System.Obsolete("This property/enum has been obsoleted")]
    public enum RFmxNRMXSubblockFrequencyDefinition
    {
        /// <summary>
        /// The subblock center frequency is defined by the frequency offsets in the frequency range from the carrier center frequency to the subblock center frequency in first and last component carrier.
        /// </summary>
        Relative = 0,
        /// <summary>
        /// The subblock center frequency is defined by the absolute frequency range from the subblock center frequency to first subcarrier and last subcarrier. The absolute frequency of the first subcarrier is -15.005 MHz from the carrier center frequency of the first component carrier whereas the absolute frequency of the last subcarrier is 15.005 MHz from the carrier center frequency of the last component carrier.
        /// </summary>
        Absolute = 1,
    }

    /// <summary>
    /// Specifies the LO architecture of the measured device under test.
    /// </summary>
    public enum RFmxNRMXTransmitterArchitecture
    {
        /// <summary>
        /// Each component carrier has its own LO which is independent from LOs of component carriers of other subblocks. The value of carrier offset of the first component carrier in a subblock with respect to the carrier center frequency is set either using RFmxNRMX_SetCarrierComponentCarrierOffset or RFmxNRMX_SetAttributeI32 with component carrier level attribute ID as RFMXNRMX_ATTR_CARRIER_COMPONENT_CARRIER_OFFSET.
        /// </summary>
        LOPerComponentCarrier = 0,
        /// <summary>
        /// Only one LO is shared between component carriers of each subblock. The value of subblock offset of a subblock with respect to the carrier center frequency is set using RFmxNRMX_SetCarrierSubblockOffset or RFmxNRMX_SetAttributeI32 with component carrier level attribute ID as RFMXNRMX_ATTR_CARRIER_SUBBLOCK_OFFSET.
        /// </summary>
        LOPerSubblock = 1,
    }

    /// <summary>
    /// Specifies whether to use a manually configured minimum quiet time duration for triggering or it should be set by the RFmx driver.
    /// </summary>
    public enum RFmxNRMXTriggerMinimumQuietTimeMode
    {
        /// <summary>
        /// The minimum quiet time duration is configured by the user using the RFMXNRMX_SetTriggerIQPowerEdgeMinimumQuietTimeDuration function.
        /// </summary>
        Manual = 0,
        /// <summary>
        /// The minimum quiet time duration is automatically configured by the RFmx driver based on the settings of the measurements.
        /// </summary>
        Auto = 1,
    }

    /// <summary>
    /// Specifies the type of trigger to use for signal acquisition.
    /// </summary>
    public enum RFmxNRMXTriggerType
    {
        /// <summary>
        /// No trigger is configured.
        /// </summary>
        None = 0,
        /// <summary>
        /// The RFmx waits for the digital edge as specified by the source and edge on the trigger input terminal. Use trigger types such as RFMX_NRMX_VAL_DIGITAL_EDGE to trigger acquisition.
        /// </summary>
        DigitalEdge = 1,
        /// <summary>
        /// The RFmx waits for the version of a signal, containing the specified amount of minimum quite time, to cross the configured level on the trigger source.
        /// </summary>
        IQPowerEdge = 2,
        /// <summary>
        /// RFmxNRMX waits for the RFmxNRMX_SendSoftwareEdgeTrigger function to be called.
        /// </summary>
        Software = 3,
    }

    /// <summary>
    /// Specifies whether to enable averaging for the selected measurement.
    /// </summary>
    public enum RFmxNRMXTxpAveragingEnabled
    {
        /// <summary>
        /// Disables averaging.
        /// </summary>
        False = 0,
        /// <summary>
        /// Enables averaging.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies the operating band class of measured device under test. The selection complies with the Base Station classes defined in 3GPP TS 38.104.
    /// </summary>
    public enum RFmxNRMXgNodeBCategory
    {
        /// <summary>
        /// Wide Area Base Station Class A. This value can be used when the value of SSB pattern is either RFMXNRMX_VAL_SSB_PATTERN_CASE_A_UP_TO_3_GHZ or RFMXNRMX_VAL_SSB_PATTERN_CASE_A_3_GHZ_TO_6_GHZ.
        /// </summary>
        WideAreaBaseStationCategoryA = 0,
        /// <summary>
        /// Wide Area Base Station Class B Option 1. This value can be used when the value of SSB pattern is either RFMXNRMX_VAL_SSB_PATTERN_CASE_A_UP_TO_3_GHZ or RFMXNRMX_VAL_SSB_PATTERN_CASE_A_3_GHZ_TO_6_GHZ.
        /// </summary>
        WideAreaBaseStationCategoryBOption1 = 1,
        /// <summary>
        /// Wide Area Base Station Class B Option 2. This value can be used when the value of SSB pattern is either RFMXNRMX_VAL_SSB_PATTERN_CASE_A_UP_TO_3_GHZ or RFMXNRMX_VAL_SSB_PATTERN_CASE_A_3_GHZ_TO_6_GHZ.
        /// </summary>
        WideAreaBaseStationCategoryBOption2 = 2,
        /// <summary>
        /// Local Area Base Station. This value can be used when the value of SSB pattern is either RFMXNRMX_VAL_SSB_PATTERN_CASE_C_UP_TO_3_GHZ or RFMXNRMX_VAL_SSB_PATTERN_CASE_C_3_GHZ_TO_6_GHZ.
        /// </summary>
        LocalAreaBaseStation = 3,
        /// <summary>
        /// Medium Range Base Station. This value can be used when the value of SSB pattern is either RFMXNRMX_VAL_SSB_PATTERN_CASE_C_UP_TO_3_GHZ or RFMXNRMX_VAL_SSB_PATTERN_CASE_C_3_GHZ_TO_6_GHZ.
        /// </summary>
        MediumRangeBaseStation = 5,
        /// <summary>
        /// FR2 Category A.
        /// </summary>
        FR2CategoryA = 6,
        /// <summary>
        /// FR2 Category B.
        /// </summary>
        FR2CategoryB = 7,
    }

    /// <summary>
    /// Specifies the node B type. This applies only to SA.
    /// </summary>
    public enum RFmxNRMXgNodeBType
    {
        /// <summary>
        /// Intra-band contiguous node B. In this type, the subblocks are intra-band contiguous when the subblocks are not centered at equal frequency distance from the edges of the given carrier.
        /// </summary>
        Type1C = 0,
        /// <summary>
        /// Intra-band non-contiguous node B. In this type, the subblocks are intra-band non-contiguous when one or more bands are inserted between subblocks. The frequency range of all the subblocks is still covered by the given carrier.
        /// </summary>
        Type1H = 1,
        /// <summary>
        /// Intra-band non-contiguous node B. In this type, the subblocks are intra-band non-contiguous when they are centered at equal frequency distance from the edges of the given carrier.
        /// </summary>
        Type1O = 2,
        /// <summary>
        /// Inter-band non-contiguous node B. In this type, the carrier overlaps multiple operating bands in a contiguous manner.
        /// </summary>
        Type2O = 3,
    }
}

namespace NationalInstruments.RFmx.NRMX
{
    /// <summary>
    /// Specifies whether the OBT filter is enabled in multicarrier cases.
    /// </summary>
    public enum RFmxNRMXModAccMulticarrierFilterEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies how the measured signal is synchronized.
    /// </summary>
    public enum RFmxNRMXModAccSynchronizationMode
    {
        /// <summary>
        /// Synchronizes on the slot boundary.
        /// </summary>
        Slot = 0,
        /// <summary>
        /// Synchronizes on the frame boundary.
        /// </summary>
        Frame = 1,
    }

    /// <summary>
    /// Specifies whether the measurement offset and length are given in time units or in symbols.
    /// </summary>
    public enum RFmxNRMXModAccMeasurementLengthUnit
    {
        /// <summary>
        /// The offset and length are in seconds.
        /// </summary>
        Time = 0,
        /// <summary>
        /// The offset and length are in symbols.
        /// </summary>
        Symbol = 1,
        /// <summary>
        /// The offset and length are in slots.
        /// </summary>
        Slot = 2,
        /// <summary>
        /// The offset and length are in half slots.
        /// </summary>
        HalfSlot = 3,
    }

    /// <summary>
    /// Specifies the frequency error to estimate.
    /// </summary>
    public enum RFmxNRMXModAccFrequencyErrorEstimation
    {
        /// <summary>
        /// No frequency error is estimated.
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// The frequency error is estimated over the normal range.
        /// </summary>
        Normal = 1,
        /// <summary>
        /// The frequency error is estimated over a wide range.
        /// </summary>
        Wide = 2,
    }

    /// <summary>
    /// Specifies whether the symbol clock error is estimated and used to demodulate the signal.
    /// </summary>
    public enum RFmxNRMXModAccSymbolClockErrorEstimationEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies which I/Q impairment model is used for correction.
    /// </summary>
    public enum RFmxNRMXModAccIQImpairmentsModel
    {
        /// <summary>
        /// The transmitter impairment model.
        /// </summary>
        Tx = 0,
        /// <summary>
        /// The receiver impairment model.
        /// </summary>
        Rx = 1,
    }

    /// <summary>
    /// Specifies whether the I/Q origin offset is estimated during demodulation.
    /// </summary>
    public enum RFmxNRMXModAccIQOriginOffsetEstimationEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether I/Q impairments are estimated and used to demodulate the signal.
    /// </summary>
    public enum RFmxNRMXModAccIQMismatchEstimationEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the I/Q gain imbalance is estimated and corrected.
    /// </summary>
    public enum RFmxNRMXModAccIQGainImbalanceCorrectionEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the I/Q quadrature error is estimated and corrected.
    /// </summary>
    public enum RFmxNRMXModAccIQQuadratureErrorCorrectionEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the I/Q timing skew is estimated and corrected.
    /// </summary>
    public enum RFmxNRMXModAccIQTimingSkewCorrectionEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether I/Q impairments are computed per subcarrier.
    /// </summary>
    public enum RFmxNRMXModAccIQImpairmentsPerSubcarrierEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the compressed modulation metrics are computed.
    /// </summary>
    public enum RFmxNRMXModAccMagnitudeAndPhaseErrorEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether RMS and peak EVM are computed over the symbols with reference data.
    /// </summary>
    public enum RFmxNRMXModAccEvmReferenceDataSymbolsMode
    {
        /// <summary>
        /// EVM is computed over all symbols.
        /// </summary>
        Default = 0,
        /// <summary>
        /// EVM is computed over the symbols with reference data.
        /// </summary>
        ReferenceDataSymbols = 1,
    }

    /// <summary>
    /// Specifies whether the spectrum of the measured signal is inverted.
    /// </summary>
    public enum RFmxNRMXModAccSpectrumInverted
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies the channel estimation method.
    /// </summary>
    public enum RFmxNRMXModAccChannelEstimationType
    {
        /// <summary>
        /// The channel is estimated from the reference symbols.
        /// </summary>
        Reference = 0,
        /// <summary>
        /// The channel is estimated from the reference and data symbols.
        /// </summary>
        ReferenceAndData = 1,
    }

    /// <summary>
    /// Specifies whether phase tracking is performed during demodulation.
    /// </summary>
    public enum RFmxNRMXModAccPhaseTrackingMode
    {
        /// <summary>
        /// No phase tracking.
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// Phase tracking on the reference symbols.
        /// </summary>
        ReferenceOnly = 1,
        /// <summary>
        /// Phase tracking on the reference and data symbols.
        /// </summary>
        ReferenceAndData = 2,
    }

    /// <summary>
    /// Specifies whether timing tracking is performed during demodulation.
    /// </summary>
    public enum RFmxNRMXModAccTimingTrackingMode
    {
        /// <summary>
        /// No timing tracking.
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// Timing tracking on the reference symbols.
        /// </summary>
        ReferenceOnly = 1,
    }

    /// <summary>
    /// Specifies the interval over which errors are estimated before the FFT.
    /// </summary>
    public enum RFmxNRMXModAccPreFftErrorEstimationInterval
    {
        /// <summary>
        /// Errors are estimated per slot.
        /// </summary>
        Slot = 0,
        /// <summary>
        /// Errors are estimated over the measurement length.
        /// </summary>
        MeasurementLength = 1,
    }

    /// <summary>
    /// Specifies the unit of the EVM results.
    /// </summary>
    public enum RFmxNRMXModAccEvmUnit
    {
        /// <summary>
        /// EVM in percent.
        /// </summary>
        Percentage = 0,
        /// <summary>
        /// EVM in decibels.
        /// </summary>
        dB = 1,
    }

    /// <summary>
    /// Specifies the window type of the FFT used for demodulation.
    /// </summary>
    public enum RFmxNRMXModAccFftWindowType
    {
        /// <summary>
        /// The window defined by 3GPP.
        /// </summary>
        Type3Gpp = 0,
        /// <summary>
        /// A window of custom length.
        /// </summary>
        TypeCustom = 1,
    }

    /// <summary>
    /// Specifies whether the errors of the DC subcarrier are removed before EVM is measured.
    /// </summary>
    public enum RFmxNRMXModAccDCSubcarrierRemovalEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the carriers of a subblock share one configuration of the clock-related parameters.
    /// </summary>
    public enum RFmxNRMXModAccCommonClockSourceEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether EVM is measured after excluding the exclusion period.
    /// </summary>
    public enum RFmxNRMXModAccEvmWithExclusionPeriodEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies the spectral flatness condition.
    /// </summary>
    public enum RFmxNRMXModAccSpectralFlatnessCondition
    {
        /// <summary>
        /// Normal conditions.
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Extreme conditions.
        /// </summary>
        Extreme = 1,
    }

    /// <summary>
    /// Specifies whether the analyzer noise floor is subtracted from the measured EVM.
    /// </summary>
    public enum RFmxNRMXModAccNoiseCompensationEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the input power is checked against the one of the noise measurement.
    /// </summary>
    public enum RFmxNRMXModAccNoiseCompensationInputPowerCheckEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether normal or advanced measurements are performed.
    /// </summary>
    public enum RFmxNRMXModAccMeasurementMode
    {
        /// <summary>
        /// Normal measurements.
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Advanced measurements.
        /// </summary>
        Advanced = 1,
    }

    /// <summary>
    /// Specifies whether DMRS symbols are included in the composite results.
    /// </summary>
    public enum RFmxNRMXModAccCompositeResultsIncludeDmrs
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether PTRS symbols are included in the composite results.
    /// </summary>
    public enum RFmxNRMXModAccCompositeResultsIncludePtrs
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the ModAcc results are averaged.
    /// </summary>
    public enum RFmxNRMXModAccAveragingEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the ADC range may overflow during auto level.
    /// </summary>
    public enum RFmxNRMXModAccAutoLevelAllowOverflow
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies whether the short frame is enabled.
    /// </summary>
    public enum RFmxNRMXModAccShortFrameEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Specifies the unit of the short frame length.
    /// </summary>
    public enum RFmxNRMXModAccShortFrameLengthUnit
    {
        /// <summary>
        /// The length is in slots.
        /// </summary>
        Slot = 0,
        /// <summary>
        /// The length is in subframes.
        /// </summary>
        Subframe = 1,
        /// <summary>
        /// The length is in seconds.
        /// </summary>
        Time = 2,
    }

    /// <summary>
    /// Specifies how the EVM of the transient periods is reported.
    /// </summary>
    public enum RFmxNRMXModAccTransientPeriodEvmMode
    {
        /// <summary>
        /// No transient period is considered.
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// The transient periods are excluded from EVM.
        /// </summary>
        Exclude = 1,
        /// <summary>
        /// The transient periods are reported separately.
        /// </summary>
        Include = 2,
    }

    /// <summary>
    /// Use RFmxNRMXModAccIQMismatchEstimationEnabled.
    /// </summary>
    public enum RFmxNRMXModAccIQImpairmentsEstimationEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Use RFmxNRMXModAccPhaseTrackingMode.
    /// </summary>
    public enum RFmxNRMXModAccPhaseTrackingEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Use RFmxNRMXModAccTimingTrackingMode.
    /// </summary>
    public enum RFmxNRMXModAccTimingTrackingEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Use RFmxNRMXModAccTimingTrackingMode.
    /// </summary>
    public enum RFmxNRMXModTimingTrackingEnabled
    {
        /// <summary>
        /// The setting is disabled.
        /// </summary>
        False = 0,
        /// <summary>
        /// The setting is enabled.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Indicates whether the ModAcc calibration data is valid.
    /// </summary>
    public enum RFmxNRMXModAccCalibrationDataValid
    {
        /// <summary>
        /// The calibration data is out of date.
        /// </summary>
        False = 0,
        /// <summary>
        /// The calibration data is valid.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Indicates whether the ACP noise calibration data is valid.
    /// </summary>
    public enum RFmxNRMXAcpNoiseCalibrationDataValid
    {
        /// <summary>
        /// The noise calibration data is out of date.
        /// </summary>
        False = 0,
        /// <summary>
        /// The noise calibration data is valid.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Indicates whether the CHP noise calibration data is valid.
    /// </summary>
    public enum RFmxNRMXChpNoiseCalibrationDataValid
    {
        /// <summary>
        /// The noise calibration data is out of date.
        /// </summary>
        False = 0,
        /// <summary>
        /// The noise calibration data is valid.
        /// </summary>
        True = 1,
    }
}
