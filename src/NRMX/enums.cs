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
