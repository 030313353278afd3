using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.NRMX.Internal;

namespace NationalInstruments.RFmx.NRMX
{
    /// <summary>Represents the ModAcc configuration.</summary>
    public sealed class RFmxNRMXModAccConfiguration : RFmxNRMXSubObject
    {
        /// <summary>
        /// The session is handed to the base type, which exposes it as Session; every member below
        /// goes through it and holds no state of its own.
        /// </summary>
        internal RFmxNRMXModAccConfiguration(RFmxNRMX session) : base(session)
        {
        }

        /// <summary>Queries whether the driver performs the specified measurement.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// Specifies whether ModAcc measurement is performed.
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_ENABLED defines the attribute ID for the ModAcc Measurement Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // The status code comes from the property layer and is passed back unchanged, and
            // nothing here throws on a nonzero status, so callers must check it.
            int returnValue;
            try
            {
                // All accessors in this class, including setters, take the session's read lock, so
                // they can run at the same time as each other and wait only for holders of the
                // write lock.
                Session.SessionFunctionLock.EnterReadLock();
                // The selector is validated and rewritten against this session before use; the
                // rewritten string, not the caller's, is what reaches the property layer.
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetBool(RFmxNRMXPropertyId.ModAccMeasurementEnabled, updatedSelectorString, out value);

            }
            finally
            {
                // The lock is released in finally so that a throw from validation or the property
                // call cannot leave it held.
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the driver performs the specified measurement.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// Specifies whether ModAcc measurement is performed.
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_ENABLED defines the attribute ID for the ModAcc Measurement Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int returnValue;
            try
            {
                // A setter takes the read lock, not the write lock, so two threads setting the
                // same property on the same subblock are not ordered by this class.
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetBool(RFmxNRMXPropertyId.ModAccMeasurementEnabled, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the OBT filter is enabled in multicarrier cases.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the OBT filter is enabled in multicarrier cases.</para>
        /// 
        /// <para>RFMX_NRMX_ATTR_MODACC_MULTICARRIER_FILTER_ENABLED defines the attribute ID for the ModAcc Multicarrier Filter Enabled property.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMulticarrierFilterEnabled(string selectorString, out RFmxNRMXModAccMulticarrierFilterEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    // Enum properties are stored as int; the raw value is read and then cast.
                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccMulticarrierFilterEnabled, updatedSelectorString, out tmpEnum);
                    // A C# enum cast never checks the value, so a stored number with no matching
                    // member still comes back as that number inside the enum type.
                    value = (RFmxNRMXModAccMulticarrierFilterEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the OBT filter is enabled in multicarrier cases.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the OBT filter is enabled in multicarrier cases.</para>
        /// 
        /// <para>RFMX_NRMX_ATTR_MODACC_MULTICARRIER_FILTER_ENABLED defines the attribute ID for the ModAcc Multicarrier Filter Enabled property.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMulticarrierFilterEnabled(string selectorString, RFmxNRMXModAccMulticarrierFilterEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // The enum is cast to int with no range check here, so an undefined enum value is
                // passed on as it is and only the property layer can reject it.
                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccMulticarrierFilterEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the type of synchronization used for the ModAcc measurement. This property defines the portion of the measured signal that the signal analyzer uses to perform the EVM calculation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies how measured signal is synchronized.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SYNCHRONIZATION_MODE defines the attribute ID for the ModAcc Synchronization Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSynchronizationMode(string selectorString, out RFmxNRMXModAccSynchronizationMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    // The out value is assigned even when the returned status shows a failure, so
                    // it is meaningful only when the status reports success.
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccSynchronizationMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccSynchronizationMode)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the type of synchronization used for the ModAcc measurement. This property defines the portion of the measured signal that the signal analyzer uses to perform the EVM calculation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies how measured signal is synchronized.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SYNCHRONIZATION_MODE defines the attribute ID for the ModAcc Synchronization Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSynchronizationMode(string selectorString, RFmxNRMXModAccSynchronizationMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccSynchronizationMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the Offset EVM specified by the Measurement Offset parameter is specified in time units or in symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the Offset EVM specified by the Measurement Offset parameter is specified in time units or in symbols.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_LENGTH_UNIT defines the attribute ID for the ModAcc Measurement Length Unit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementLengthUnit(string selectorString, out RFmxNRMXModAccMeasurementLengthUnit value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccMeasurementLengthUnit, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccMeasurementLengthUnit)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the Offset EVM specified by the Measurement Offset parameter is specified in time units or in symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the Offset EVM specified by the Measurement Offset parameter is specified in time units or in symbols.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_LENGTH_UNIT defines the attribute ID for the ModAcc Measurement Length Unit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementLengthUnit(string selectorString, RFmxNRMXModAccMeasurementLengthUnit value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccMeasurementLengthUnit, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the start time of the measurement interval after SS block specified in time units or in symbols. RFmx calculates measurement interval from the point specified by ModAcc Synchronization Mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the start time of the measurement interval after SS block. A positive value indicates that the start of measurement interval is moved towards the end of the SS block or synchronization point. A negative value indicates that the start of measurement interval is moved towards the start of the SS block. RFmx calculates measurement interval from the point specified by ModAcc Synchronization Mode. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_OFFSET defines the attribute ID for the ModAcc Measurement Offset property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementOffset(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // Doubles are passed through unchanged; sign and range rules, such as a negative
                // offset moving the interval start earlier, are applied beyond this class.
                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccMeasurementOffset, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the start time of the measurement interval after SS block specified in time units or in symbols. RFmx calculates measurement interval from the point specified by ModAcc Synchronization Mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the start time of the measurement interval after SS block. A positive value indicates that the start of measurement interval is moved towards the end of the SS block or synchronization point. A negative value indicates that the start of measurement interval is moved towards the start of the SS block. RFmx calculates measurement interval from the point specified by ModAcc Synchronization Mode. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_OFFSET defines the attribute ID for the ModAcc Measurement Offset property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementOffset(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // Whether the offset is read as time or as symbols depends on the Measurement
                // Length Unit property, so set that property first or the number means something
                // else.
                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccMeasurementOffset, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the length of the measurement interval in slots, half-slots, subframes, or frames.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the length of the measurement interval. You also can specify the following values:</para>
        /// <para>ModAcc Measurement Length Value Description</para>
        /// <para>All DMRS symbols Measures EVM across all DMRS symbols.</para>
        /// <para>All PDSCH symbols Measures EVM across all slots containing PDSCH symbols based on the ModAcc Number Of Carriers and ModAcc PDSCH Number Of Layers values.</para>
        /// <para>NR-SS PBCH symbols Measures EVM across PBCH and DMRS symbols of candidates received in slot numbers NR-SS PBCH-DMRS Slot Number List. </para>
        /// <para>An NR-SS block is a group of PSS, SSS,PBCH and DMRS grouped in a fixed time and frequency structure.</para>
        /// <para>NR-SS Tertiary symbols Measures EVM across PSS,SSS,PBCH and DMRS symbols of candidates received in slot numbers NR-SS PBCH-DMRS Slot Number List. NR-SS block is a group of PSS,SSS,PBCH and DMRS that are grouped in fixed time and frequency structure.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_LENGTH defines the attribute ID for the ModAcc Measurement Length property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementLength(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccMeasurementLength, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the length of the measurement interval in slots, half-slots, subframes, or frames.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the length of the measurement interval. You also can specify the following values:</para>
        /// <para>ModAcc Measurement Length Value Description</para>
        /// <para>All DMRS symbols Measures EVM across all DMRS symbols.</para>
        /// <para>All PDSCH symbols Measures EVM across all slots containing PDSCH symbols based on the ModAcc Number Of Carriers and ModAcc PDSCH Number Of Layers values.</para>
        /// <para>NR-SS PBCH symbols Measures EVM across PBCH and DMRS symbols of candidates received in slot numbers NR-SS PBCH-DMRS Slot Number List. </para>
        /// <para>An NR-SS block is a group of PSS, SSS,PBCH and DMRS grouped in a fixed time and frequency structure.</para>
        /// <para>NR-SS Tertiary symbols Measures EVM across PSS,SSS,PBCH and DMRS symbols of candidates received in slot numbers NR-SS PBCH-DMRS Slot Number List. NR-SS block is a group of PSS,SSS,PBCH and DMRS that are grouped in fixed time and frequency structure.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_LENGTH defines the attribute ID for the ModAcc Measurement Length property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementLength(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // The length is a double because it can also carry the special symbol-set choices
                // listed above, not only a count of slots, half-slots, subframes or frames.
                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccMeasurementLength, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the frequency error to be estimated in the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the frequency error to estimate. RFmx estimates frequency error after rounding of residual frequency error to the nearest sampling time offset and corrects the rounded error during demodulation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FREQUENCY_ERROR_ESTIMATION defines the attribute ID for the ModAcc Frequency Error Estimation property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetFrequencyErrorEstimation(string selectorString, out RFmxNRMXModAccFrequencyErrorEstimation value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccFrequencyErrorEstimation, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccFrequencyErrorEstimation)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the frequency error to be estimated in the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the frequency error to estimate. RFmx estimates frequency error after rounding of residual frequency error to the nearest sampling time offset and corrects the rounded error during demodulation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FREQUENCY_ERROR_ESTIMATION defines the attribute ID for the ModAcc Frequency Error Estimation property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetFrequencyErrorEstimation(string selectorString, RFmxNRMXModAccFrequencyErrorEstimation value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccFrequencyErrorEstimation, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the driver estimates the symbol clock error from the effect of symbol clock error on the estimate of IQ origin offset and used the value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver estimates the symbol clock error and uses the estimated value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SYMBOL_CLOCK_ERROR_ESTIMATION_ENABLED defines the attribute ID for the ModAcc Symbol Clock Error Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSymbolClockErrorEstimationEnabled(string selectorString, out RFmxNRMXModAccSymbolClockErrorEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccSymbolClockErrorEstimationEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccSymbolClockErrorEstimationEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the driver estimates the symbol clock error from the effect of symbol clock error on the estimate of IQ origin offset and used the value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver estimates the symbol clock error and uses the estimated value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SYMBOL_CLOCK_ERROR_ESTIMATION_ENABLED defines the attribute ID for the ModAcc Symbol Clock Error Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSymbolClockErrorEstimationEnabled(string selectorString, RFmxNRMXModAccSymbolClockErrorEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccSymbolClockErrorEstimationEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the I/Q impairment model used by the PVT toolkit to remove errors from an incoming signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether correction of I/Q errors in the downconversion process is performed and which I/Q impairment model to be used during this correction in the measurement and subsequent EVM calculation. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_IMPAIRMENTS_MODEL defines the attribute ID for the ModAcc IQ Impairments Model property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIQImpairmentsModel(string selectorString, out RFmxNRMXModAccIQImpairmentsModel value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQImpairmentsModel, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccIQImpairmentsModel)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the I/Q impairment model used by the PVT toolkit to remove errors from an incoming signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether correction of I/Q errors in the downconversion process is performed and which I/Q impairment model to be used during this correction in the measurement and subsequent EVM calculation. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_IMPAIRMENTS_MODEL defines the attribute ID for the ModAcc IQ Impairments Model property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIQImpairmentsModel(string selectorString, RFmxNRMXModAccIQImpairmentsModel value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQImpairmentsModel, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the PVT toolkit estimates the I/Q origin offset internally and uses the computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>This property specifies whether the I/Q origin offset of the signal is estimated during the demodulation. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_ORIGIN_OFFSET_ESTIMATION_ENABLED defines the attribute ID for the ModAcc IQ Origin Offset Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIQOriginOffsetEstimationEnabled(string selectorString, out RFmxNRMXModAccIQOriginOffsetEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQOriginOffsetEstimationEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccIQOriginOffsetEstimationEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the PVT toolkit estimates the I/Q origin offset internally and uses the computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>This property specifies whether the I/Q origin offset of the signal is estimated during the demodulation. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_ORIGIN_OFFSET_ESTIMATION_ENABLED defines the attribute ID for the ModAcc IQ Origin Offset Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIQOriginOffsetEstimationEnabled(string selectorString, RFmxNRMXModAccIQOriginOffsetEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQOriginOffsetEstimationEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the PVT toolkit estimates I/Q impairments internally and uses the resultant computed value to demodulate the signal. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates I/Q impairments internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_MISMATCH_ESTIMATION_ENABLED defines the attribute ID for the ModAcc IQ Mismatch Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIQMismatchEstimationEnabled(string selectorString, out RFmxNRMXModAccIQMismatchEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQMismatchEstimationEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccIQMismatchEstimationEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the PVT toolkit estimates I/Q impairments internally and uses the resultant computed value to demodulate the signal. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates I/Q impairments internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_MISMATCH_ESTIMATION_ENABLED defines the attribute ID for the ModAcc IQ Mismatch Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIQMismatchEstimationEnabled(string selectorString, RFmxNRMXModAccIQMismatchEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQMismatchEstimationEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the PVT toolkit estimates IQ gain imbalance internally and uses the resultant computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates IQ gain imbalance internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_GAIN_IMBALANCE_CORRECTION_ENABLED defines the attribute ID for the ModAcc IQ Gain Imbalance Correction Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIQGainImbalanceCorrectionEnabled(string selectorString, out RFmxNRMXModAccIQGainImbalanceCorrectionEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQGainImbalanceCorrectionEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccIQGainImbalanceCorrectionEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the PVT toolkit estimates IQ gain imbalance internally and uses the resultant computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates IQ gain imbalance internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_GAIN_IMBALANCE_CORRECTION_ENABLED defines the attribute ID for the ModAcc IQ Gain Imbalance Correction Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIQGainImbalanceCorrectionEnabled(string selectorString, RFmxNRMXModAccIQGainImbalanceCorrectionEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQGainImbalanceCorrectionEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the PVT toolkit estimates IQ quadrature error internally and uses the resultant computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates IQ quadrature error internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_QUADRATURE_ERROR_CORRECTION_ENABLED defines the attribute ID for the ModAcc IQ Quadrature Error Correction Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIQQuadratureErrorCorrectionEnabled(string selectorString, out RFmxNRMXModAccIQQuadratureErrorCorrectionEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQQuadratureErrorCorrectionEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccIQQuadratureErrorCorrectionEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the PVT toolkit estimates IQ quadrature error internally and uses the resultant computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates IQ quadrature error internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_QUADRATURE_ERROR_CORRECTION_ENABLED defines the attribute ID for the ModAcc IQ Quadrature Error Correction Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIQQuadratureErrorCorrectionEnabled(string selectorString, RFmxNRMXModAccIQQuadratureErrorCorrectionEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQQuadratureErrorCorrectionEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the PVT toolkit estimates IQ timing skew internally and uses the resultant computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates IQ timing skew internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_TIMING_SKEW_CORRECTION_ENABLED defines the attribute ID for the ModAcc IQ Timing Skew Correction Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIQTimingSkewCorrectionEnabled(string selectorString, out RFmxNRMXModAccIQTimingSkewCorrectionEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQTimingSkewCorrectionEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccIQTimingSkewCorrectionEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the PVT toolkit estimates IQ timing skew internally and uses the resultant computed value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the PVT toolkit estimates IQ timing skew internally and uses the resultant computed value to demodulate the signal.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_TIMING_SKEW_CORRECTION_ENABLED defines the attribute ID for the ModAcc IQ Timing Skew Correction Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIQTimingSkewCorrectionEnabled(string selectorString, RFmxNRMXModAccIQTimingSkewCorrectionEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQTimingSkewCorrectionEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the I/Q impairments are estimated on a per-subcarrier basis .</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the true vector magnitude error and the true vector phase error array is calculated and plotted after all I/Q impairments are estimated on a per-subcarrier basis.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_IMPAIRMENTS_PER_SUBCARRIER_ENABLED defines the attribute ID for the ModAcc IQ Impairments Per Subcarrier Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIQImpairmentsPerSubcarrierEnabled(string selectorString, out RFmxNRMXModAccIQImpairmentsPerSubcarrierEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQImpairmentsPerSubcarrierEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccIQImpairmentsPerSubcarrierEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the I/Q impairments are estimated on a per-subcarrier basis .</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the true vector magnitude error and the true vector phase error array is calculated and plotted after all I/Q impairments are estimated on a per-subcarrier basis.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_IMPAIRMENTS_PER_SUBCARRIER_ENABLED defines the attribute ID for the ModAcc IQ Impairments Per Subcarrier Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIQImpairmentsPerSubcarrierEnabled(string selectorString, RFmxNRMXModAccIQImpairmentsPerSubcarrierEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQImpairmentsPerSubcarrierEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the compressed modulation mode is enabled . The MSR measurement toolkit changes the measured error vector from a polar coordinate system to a Cartesian coordinate system to accomodate the modulations from different signal origins.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the calculation of compressed modulation metrics is enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MAGNITUDE_AND_PHASE_ERROR_ENABLED defines the attribute ID for the ModAcc Magnitude and Phase Error Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMagnitudeAndPhaseErrorEnabled(string selectorString, out RFmxNRMXModAccMagnitudeAndPhaseErrorEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccMagnitudeAndPhaseErrorEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccMagnitudeAndPhaseErrorEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the compressed modulation mode is enabled . The MSR measurement toolkit changes the measured error vector from a polar coordinate system to a Cartesian coordinate system to accomodate the modulations from different signal origins.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the calculation of compressed modulation metrics is enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MAGNITUDE_AND_PHASE_ERROR_ENABLED defines the attribute ID for the ModAcc Magnitude and Phase Error Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMagnitudeAndPhaseErrorEnabled(string selectorString, RFmxNRMXModAccMagnitudeAndPhaseErrorEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccMagnitudeAndPhaseErrorEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the compute EVM with reference data  mode is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to compute RMS and Peak EVM values of symbols with reference data.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_EVM_REFERENCE_DATA_SYMBOLS_MODE defines the attribute ID for the ModAcc Evm Reference Data Symbols Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetEvmReferenceDataSymbolsMode(string selectorString, out RFmxNRMXModAccEvmReferenceDataSymbolsMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccEvmReferenceDataSymbolsMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccEvmReferenceDataSymbolsMode)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the compute EVM with reference data  mode is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to compute RMS and Peak EVM values of symbols with reference data.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_EVM_REFERENCE_DATA_SYMBOLS_MODE defines the attribute ID for the ModAcc Evm Reference Data Symbols Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetEvmReferenceDataSymbolsMode(string selectorString, RFmxNRMXModAccEvmReferenceDataSymbolsMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccEvmReferenceDataSymbolsMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the ModAcc treats the frequency of the I/Q data after performing the demodulation as inverted from the spectrum.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the frequency spectrum of the measured signal is inverted. The spectrum of the signal must be inverted when the center frequency is less than the frequency of the local oscillator (LO). The PVT toolkit derives this configuration from the signal acquired.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SPECTRUM_INVERTED defines the attribute ID for the ModAcc Spectrum Inverted property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSpectrumInverted(string selectorString, out RFmxNRMXModAccSpectrumInverted value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccSpectrumInverted, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccSpectrumInverted)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the ModAcc treats the frequency of the I/Q data after performing the demodulation as inverted from the spectrum.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the frequency spectrum of the measured signal is inverted. The spectrum of the signal must be inverted when the center frequency is less than the frequency of the local oscillator (LO). The PVT toolkit derives this configuration from the signal acquired.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SPECTRUM_INVERTED defines the attribute ID for the ModAcc Spectrum Inverted property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSpectrumInverted(string selectorString, RFmxNRMXModAccSpectrumInverted value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccSpectrumInverted, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries which channel estimation method to use to compute channel frequency response and noise enhancement(ZF-EQ noise enhancement).</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the channel estimation method to compute channel frequency response and noise enhancement(ZF-EQ noise enhancement).</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_CHANNEL_ESTIMATION_TYPE defines the attribute ID for the ModAcc Channel Estimation Type property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetChannelEstimationType(string selectorString, out RFmxNRMXModAccChannelEstimationType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccChannelEstimationType, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccChannelEstimationType)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures which channel estimation method to use to compute channel frequency response and noise enhancement(ZF-EQ noise enhancement).</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the channel estimation method to compute channel frequency response and noise enhancement(ZF-EQ noise enhancement).</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_CHANNEL_ESTIMATION_TYPE defines the attribute ID for the ModAcc Channel Estimation Type property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetChannelEstimationType(string selectorString, RFmxNRMXModAccChannelEstimationType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccChannelEstimationType, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the driver tracks the phase errors of each symbol in the measurement interval using the pilot symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver performs cell specific RS based phase tracking during the demodulation and removes the resultant common phase error across the slot after generating the reference waveform for the subframe.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_PHASE_TRACKING_MODE defines the attribute ID for the ModAcc Phase Tracking Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetPhaseTrackingMode(string selectorString, out RFmxNRMXModAccPhaseTrackingMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccPhaseTrackingMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccPhaseTrackingMode)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the driver tracks the phase errors of each symbol in the measurement interval using the pilot symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver performs cell specific RS based phase tracking during the demodulation and removes the resultant common phase error across the slot after generating the reference waveform for the subframe.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_PHASE_TRACKING_MODE defines the attribute ID for the ModAcc Phase Tracking Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetPhaseTrackingMode(string selectorString, RFmxNRMXModAccPhaseTrackingMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccPhaseTrackingMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the driver tracks the timing offset of each symbol in the measurement interval using the reference signals.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver performs RS/SS based timing tracking or does not track timing during the demodulation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TIMING_TRACKING_MODE defines the attribute ID for the ModAcc Timing Tracking Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetTimingTrackingMode(string selectorString, out RFmxNRMXModAccTimingTrackingMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccTimingTrackingMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccTimingTrackingMode)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the driver tracks the timing offset of each symbol in the measurement interval using the reference signals.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver performs RS/SS based timing tracking or does not track timing during the demodulation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TIMING_TRACKING_MODE defines the attribute ID for the ModAcc Timing Tracking Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetTimingTrackingMode(string selectorString, RFmxNRMXModAccTimingTrackingMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccTimingTrackingMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries at what interval to perform error estimation before FFT. This is used for estimating symbol clock error , IQ origin offset , IQ mismatch, and frequency error before FFT. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies at what interval to perform error estimation before FFT. This is used for estimating symbol clock error , IQ origin offset , IQ mismatch, and frequency error before FFT. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_PRE_FFT_ERROR_ESTIMATION_INTERVAL defines the attribute ID for the ModAcc Pre Fft Error Estimation Interval property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetPreFftErrorEstimationInterval(string selectorString, out RFmxNRMXModAccPreFftErrorEstimationInterval value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccPreFftErrorEstimationInterval, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccPreFftErrorEstimationInterval)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures at what interval to perform error estimation before FFT. This is used for estimating symbol clock error , IQ origin offset , IQ mismatch, and frequency error before FFT. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies at what interval to perform error estimation before FFT. This is used for estimating symbol clock error , IQ origin offset , IQ mismatch, and frequency error before FFT. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_PRE_FFT_ERROR_ESTIMATION_INTERVAL defines the attribute ID for the ModAcc Pre Fft Error Estimation Interval property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetPreFftErrorEstimationInterval(string selectorString, RFmxNRMXModAccPreFftErrorEstimationInterval value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccPreFftErrorEstimationInterval, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the unit in which to return the EVM.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the unit in which to return the EVM.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_EVM_UNIT defines the attribute ID for the ModAcc Evm Unit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetEvmUnit(string selectorString, out RFmxNRMXModAccEvmUnit value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccEvmUnit, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccEvmUnit)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the unit in which to return the EVM.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the unit in which to return the EVM.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_EVM_UNIT defines the attribute ID for the ModAcc Evm Unit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetEvmUnit(string selectorString, RFmxNRMXModAccEvmUnit value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccEvmUnit, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the window types used during demodulation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the window type used for FFT during demodulation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FFT_WINDOW_TYPE defines the attribute ID for the ModAcc Fft Window Type property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetFftWindowType(string selectorString, out RFmxNRMXModAccFftWindowType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccFftWindowType, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccFftWindowType)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the window types used during demodulation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the window type used for FFT during demodulation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FFT_WINDOW_TYPE defines the attribute ID for the ModAcc Fft Window Type property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetFftWindowType(string selectorString, RFmxNRMXModAccFftWindowType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccFftWindowType, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the location of the start of the window in the FFT after the beginning of the CP. The value is specified with respect to the window length used in the FFT. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the location of the start of the window in the FFT after the beginning of the CP. The value is specified with respect to the window length used in the FFT. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FFT_WINDOW_OFFSET defines the attribute ID for the ModAcc Fft Window Offset property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetFftWindowOffset(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccFftWindowOffset, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the location of the start of the window in the FFT after the beginning of the CP. The value is specified with respect to the window length used in the FFT. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the location of the start of the window in the FFT after the beginning of the CP. The value is specified with respect to the window length used in the FFT. </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FFT_WINDOW_OFFSET defines the attribute ID for the ModAcc Fft Window Offset property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetFftWindowOffset(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccFftWindowOffset, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the length of the FFT window specified as the fraction of the symbol period.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the length of the FFT window specified as the fraction of the symbol period.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FFT_WINDOW_LENGTH defines the attribute ID for the ModAcc Fft Window Length property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetFftWindowLength(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccFftWindowLength, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the length of the FFT window specified as the fraction of the symbol period.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the length of the FFT window specified as the fraction of the symbol period.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_FFT_WINDOW_LENGTH defines the attribute ID for the ModAcc Fft Window Length property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetFftWindowLength(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccFftWindowLength, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Gets whether the errors introduced due to DC sub-carrier are removed before measuring EVM.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the errors introduced due to DC sub-carrier can be removed before measuring EVM.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_DC_SUBCARRIER_REMOVAL_ENABLED defines the attribute ID for the ModAcc DC Subcarrier Removal Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetDCSubcarrierRemovalEnabled(string selectorString, out RFmxNRMXModAccDCSubcarrierRemovalEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccDCSubcarrierRemovalEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccDCSubcarrierRemovalEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets whether the errors introduced due to DC sub-carrier are removed before measuring EVM.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the errors introduced due to DC sub-carrier can be removed before measuring EVM.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_DC_SUBCARRIER_REMOVAL_ENABLED defines the attribute ID for the ModAcc DC Subcarrier Removal Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetDCSubcarrierRemovalEnabled(string selectorString, RFmxNRMXModAccDCSubcarrierRemovalEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccDCSubcarrierRemovalEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Gets whether to use a common configuration to all the carriers in the subblock for certain parameters.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to use a common configuration to all the carriers in the subblock for certain parameters.</para>
        /// <para>The following are those parameters:</para>
        /// <para>ModAcc Synchronization Mode</para>
        /// <para>ModAcc Measurement Offset</para>
        /// <para>ModAcc Measurement Length</para>
        /// <para>ModAcc Measurement Length Unit</para>
        /// <para>ModAcc Symbol Clock Error Estimation Enabled</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_COMMON_CLOCK_SOURCE_ENABLED defines the attribute ID for the ModAcc Common Clock Source Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCommonClockSourceEnabled(string selectorString, out RFmxNRMXModAccCommonClockSourceEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccCommonClockSourceEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccCommonClockSourceEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets whether to use a common configuration to all the carriers in the subblock for certain parameters.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to use a common configuration to all the carriers in the subblock for certain parameters.</para>
        /// <para>The following are those parameters:</para>
        /// <para>ModAcc Synchronization Mode</para>
        /// <para>ModAcc Measurement Offset</para>
        /// <para>ModAcc Measurement Length</para>
        /// <para>ModAcc Measurement Length Unit</para>
        /// <para>ModAcc Symbol Clock Error Estimation Enabled</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_COMMON_CLOCK_SOURCE_ENABLED defines the attribute ID for the ModAcc Common Clock Source Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetCommonClockSourceEnabled(string selectorString, RFmxNRMXModAccCommonClockSourceEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccCommonClockSourceEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Gets whether EVM is measured taking into account the exclusion period. The EVM is calculated after removing the samples in the exclusion period from the measurement interval if this is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the EVM is measured on the entire slot or half-slot interval or measures the EVM after excluding the samples in the exclusion period from the measurement interval.</para>
        /// <para>This property will be deprecated from next release. This property will take effect when ModAcc Measurement Length is set to Slot or Half Slot.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_EVM_WITH_EXCLUSION_PERIOD_ENABLED defines the attribute ID for the ModAcc Evm With Exclusion Period Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("This property/enum has been obsoleted")]
        public int GetEvmWithExclusionPeriodEnabled(string selectorString, out RFmxNRMXModAccEvmWithExclusionPeriodEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    // This obsolete getter still reads the live property, so it keeps working as
                    // long as that property ID exists.
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccEvmWithExclusionPeriodEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccEvmWithExclusionPeriodEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets whether EVM is measured taking into account the exclusion period. The EVM is calculated after removing the samples in the exclusion period from the measurement interval if this is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the EVM is measured on the entire slot or half-slot interval or measures the EVM after excluding the samples in the exclusion period from the measurement interval.</para>
        /// <para>This property will be deprecated from next release. This property will take effect when ModAcc Measurement Length is set to Slot or Half Slot.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_EVM_WITH_EXCLUSION_PERIOD_ENABLED defines the attribute ID for the ModAcc Evm With Exclusion Period Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("This property/enum has been obsoleted")]
        public int SetEvmWithExclusionPeriodEnabled(string selectorString, RFmxNRMXModAccEvmWithExclusionPeriodEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // This setter is marked obsolete, but it still writes the property.
                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccEvmWithExclusionPeriodEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the spectrum flatness condition of the envelope peaks, which determines whether additional flatness measurements in the spectrum are performed.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>selects the spectrum flatness condition of the envelope peaks, which determines whether additional flatness measurement in the spectrum is performed.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SPECTRAL_FLATNESS_CONDITION defines the attribute ID for the ModAcc Spectral Flatness Condition property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSpectralFlatnessCondition(string selectorString, out RFmxNRMXModAccSpectralFlatnessCondition value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccSpectralFlatnessCondition, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccSpectralFlatnessCondition)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the spectrum flatness condition of the envelope peaks, which determines whether additional flatness measurements in the spectrum are performed.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>selects the spectrum flatness condition of the envelope peaks, which determines whether additional flatness measurement in the spectrum is performed.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SPECTRAL_FLATNESS_CONDITION defines the attribute ID for the ModAcc Spectral Flatness Condition property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSpectralFlatnessCondition(string selectorString, RFmxNRMXModAccSpectralFlatnessCondition value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccSpectralFlatnessCondition, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether a noise compensation is applied to the result EVM.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>When this attribute is set to Enabled, the driver subtracts the internal noise floor of a signal analyzer and the configured noise from the measured EVM value.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NOISE_COMPENSATION_ENABLED defines the attribute ID for the ModAcc Noise Compensation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNoiseCompensationEnabled(string selectorString, out RFmxNRMXModAccNoiseCompensationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccNoiseCompensationEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccNoiseCompensationEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether a noise compensation is applied to the result EVM.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>When this attribute is set to Enabled, the driver subtracts the internal noise floor of a signal analyzer and the configured noise from the measured EVM value.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NOISE_COMPENSATION_ENABLED defines the attribute ID for the ModAcc Noise Compensation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNoiseCompensationEnabled(string selectorString, RFmxNRMXModAccNoiseCompensationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccNoiseCompensationEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether compensation of the measured EVM includes checking whether the input power level of the signal analyzer is changed after noise measurement so that there is no significant change in the analyzer noise floor.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver checks that the input power level of the signal analyzer is changed after noise measurement so that there is no significant change in the noise floor of the signal analyzer.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NOISE_COMPENSATION_INPUT_POWER_CHECK_ENABLED defines the attribute ID for the ModAcc Noise Compensation Input Power Check Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNoiseCompensationInputPowerCheckEnabled(string selectorString, out RFmxNRMXModAccNoiseCompensationInputPowerCheckEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccNoiseCompensationInputPowerCheckEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccNoiseCompensationInputPowerCheckEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether compensation of the measured EVM includes checking whether the input power level of the signal analyzer is changed after noise measurement so that there is no significant change in the analyzer noise floor.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the driver checks that the input power level of the signal analyzer is changed after noise measurement so that there is no significant change in the noise floor of the signal analyzer.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NOISE_COMPENSATION_INPUT_POWER_CHECK_ENABLED defines the attribute ID for the ModAcc Noise Compensation Input Power Check Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNoiseCompensationInputPowerCheckEnabled(string selectorString, RFmxNRMXModAccNoiseCompensationInputPowerCheckEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccNoiseCompensationInputPowerCheckEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Gets the minimum value between the External Attenuation and Reference Level used for the measurement of phase noise powers when dBm units are selected. Units for noise compensation limit is dBm only.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Gets the minimum value between the External Attenuation and Reference Level used for the measurement of phase noise powers when dBm units are selected.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NOISE_COMPENSATION_REFERENCE_LEVEL_COERCION_LIMIT defines the attribute ID for the ModAcc Noise Compensation Reference Level Coercion Limit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNoiseCompensationReferenceLevelCoercionLimit(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccNoiseCompensationReferenceLevelCoercionLimit, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets the minimum value between the External Attenuation and Reference Level used for the measurement of phase noise powers when dBm units are selected. Units for noise compensation limit is dBm only.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the minimum value between the External Attenuation and Reference Level used for the measurement of phase noise powers when dBm units are selected.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NOISE_COMPENSATION_REFERENCE_LEVEL_COERCION_LIMIT defines the attribute ID for the ModAcc Noise Compensation Reference Level Coercion Limit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNoiseCompensationReferenceLevelCoercionLimit(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccNoiseCompensationReferenceLevelCoercionLimit, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the measurement mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to perform normal or advanced measurements.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_MODE defines the attribute ID for the ModAcc Measurement Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementMode(string selectorString, out RFmxNRMXModAccMeasurementMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccMeasurementMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccMeasurementMode)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the measurement mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to perform normal or advanced measurements.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_MEASUREMENT_MODE defines the attribute ID for the ModAcc Measurement Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementMode(string selectorString, RFmxNRMXModAccMeasurementMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccMeasurementMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether DMRS symbols are included in the composite physical channel EVM results . This attribute is applicable only in the advanced measurement mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether DMRS symbols are included in the composite EVM and constellation metrics in the ModAcc measurement.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_COMPOSITE_RESULTS_INCLUDE_DMRS defines the attribute ID for the ModAcc Composite Results Include Dmrs property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCompositeResultsIncludeDmrs(string selectorString, out RFmxNRMXModAccCompositeResultsIncludeDmrs value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccCompositeResultsIncludeDmrs, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccCompositeResultsIncludeDmrs)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether DMRS symbols are included in the composite physical channel EVM results . This attribute is applicable only in the advanced measurement mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether DMRS symbols are included in the composite EVM and constellation metrics in the ModAcc measurement.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_COMPOSITE_RESULTS_INCLUDE_DMRS defines the attribute ID for the ModAcc Composite Results Include Dmrs property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetCompositeResultsIncludeDmrs(string selectorString, RFmxNRMXModAccCompositeResultsIncludeDmrs value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccCompositeResultsIncludeDmrs, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether PTRS symbols are included in the composite physical channel EVM results . This attribute is applicable only in the advanced measurement mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether PTRS symbols are included in the composite EVM and constellation metrics in the ModAcc measurement.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_COMPOSITE_RESULTS_INCLUDE_PTRS defines the attribute ID for the ModAcc Composite Results Include Ptrs property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCompositeResultsIncludePtrs(string selectorString, out RFmxNRMXModAccCompositeResultsIncludePtrs value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccCompositeResultsIncludePtrs, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccCompositeResultsIncludePtrs)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether PTRS symbols are included in the composite physical channel EVM results . This attribute is applicable only in the advanced measurement mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether PTRS symbols are included in the composite EVM and constellation metrics in the ModAcc measurement.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_COMPOSITE_RESULTS_INCLUDE_PTRS defines the attribute ID for the ModAcc Composite Results Include Ptrs property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetCompositeResultsIncludePtrs(string selectorString, RFmxNRMXModAccCompositeResultsIncludePtrs value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccCompositeResultsIncludePtrs, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether ModAcc uses averaging to average the results.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether ModAcc uses averaging to average the results.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_AVERAGING_ENABLED defines the attribute ID for the ModAcc Averaging Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingEnabled(string selectorString, out RFmxNRMXModAccAveragingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccAveragingEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccAveragingEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether ModAcc uses averaging to average the results.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether ModAcc uses averaging to average the results.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_AVERAGING_ENABLED defines the attribute ID for the ModAcc Averaging Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingEnabled(string selectorString, RFmxNRMXModAccAveragingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccAveragingEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the number of measurements used for averaging when averaging is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of measurements used for averaging when averaging is enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_AVERAGING_COUNT defines the attribute ID for the ModAcc Averaging Count property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // The averaging count is passed through unchecked; zero or negative values are
                // accepted or rejected only by the property layer.
                returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccAveragingCount, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the number of measurements used for averaging when averaging is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of measurements used for averaging when averaging is enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_AVERAGING_COUNT defines the attribute ID for the ModAcc Averaging Count property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingCount(string selectorString, int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // This count takes effect only while averaging is enabled, so setting it alone
                // does not change the results.
                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccAveragingCount, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Gets whether to allow the analyzer to change the irregular ADC range when Auto Level is performed.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to allow the analyzer to change the irregular ADC range when Auto Level is performed. It is recommended that this property is set to Enabled if the driver loses synchronization or measures incorrect EVM. However an extension ADC range change has impact on speed settling time.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_AUTO_LEVEL_ALLOW_OVERFLOW defines the attribute ID for the ModAcc Auto Level Allow Overflow property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAutoLevelAllowOverflow(string selectorString, out RFmxNRMXModAccAutoLevelAllowOverflow value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccAutoLevelAllowOverflow, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccAutoLevelAllowOverflow)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets whether to allow the analyzer to change the irregular ADC range when Auto Level is performed.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to allow the analyzer to change the irregular ADC range when Auto Level is performed. It is recommended that this property is set to Enabled if the driver loses synchronization or measures incorrect EVM. However an extension ADC range change has impact on speed settling time.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_AUTO_LEVEL_ALLOW_OVERFLOW defines the attribute ID for the ModAcc Auto Level Allow Overflow property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAutoLevelAllowOverflow(string selectorString, RFmxNRMXModAccAutoLevelAllowOverflow value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccAutoLevelAllowOverflow, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the short frame is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the short frame is enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SHORT_FRAME_ENABLED defines the attribute ID for the ModAcc Short Frame Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetShortFrameEnabled(string selectorString, out RFmxNRMXModAccShortFrameEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccShortFrameEnabled, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccShortFrameEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the short frame is enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the short frame is enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SHORT_FRAME_ENABLED defines the attribute ID for the ModAcc Short Frame Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetShortFrameEnabled(string selectorString, RFmxNRMXModAccShortFrameEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccShortFrameEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the length of the short frame. This value is the length of the sidelink frame shortened at the end by the amount of idle period in case of Mode 2 of SLSS transceiver operation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the length of the short frame. This value is the length of the sidelink frame shortened at the end by the amount of idle period in case of Mode 2 of SLSS transceiver operation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SHORT_FRAME_LENGTH defines the attribute ID for the ModAcc Short Frame Length property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetShortFrameLength(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccShortFrameLength, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the length of the short frame. This value is the length of the sidelink frame shortened at the end by the amount of idle period in case of Mode 2 of SLSS transceiver operation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the length of the short frame. This value is the length of the sidelink frame shortened at the end by the amount of idle period in case of Mode 2 of SLSS transceiver operation.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SHORT_FRAME_LENGTH defines the attribute ID for the ModAcc Short Frame Length property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetShortFrameLength(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccShortFrameLength, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the unit of the ModAcc Short Frame Length property.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the unit of the ModAcc Short Frame Length property.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SHORT_FRAME_LENGTH_UNIT defines the attribute ID for the ModAcc Short Frame Length Unit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetShortFrameLengthUnit(string selectorString, out RFmxNRMXModAccShortFrameLengthUnit value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccShortFrameLengthUnit, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccShortFrameLengthUnit)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the unit of the ModAcc Short Frame Length property.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the unit of the ModAcc Short Frame Length property.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_SHORT_FRAME_LENGTH_UNIT defines the attribute ID for the ModAcc Short Frame Length Unit property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetShortFrameLengthUnit(string selectorString, RFmxNRMXModAccShortFrameLengthUnit value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccShortFrameLengthUnit, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries which EVM result reports based on the average of all transient EVM and all steady EVM results. This attribute is applicable only when you configure the measured signal from the NR SS Tertiary symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies which EVM result reports based on the average of all transient EVM and all steady EVM results. A transient region is the time period in which the power ramps from one level to another. You can define the duration of the transient period using the ModAcc Transient Period property.This attribute is applicable only when you configure ModAcc Measurement Length to NR-SS Tertiary symbols </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TRANSIENT_PERIOD_EVM_MODE defines the attribute ID for the ModAcc Transient Period Evm Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetTransientPeriodEvmMode(string selectorString, out RFmxNRMXModAccTransientPeriodEvmMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccTransientPeriodEvmMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccTransientPeriodEvmMode)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets which EVM result reports based on the average of all transient EVM and all steady EVM results. This attribute is applicable only when you configure the measured signal from the NR SS Tertiary symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies which EVM result reports based on the average of all transient EVM and all steady EVM results. A transient region is the time period in which the power ramps from one level to another. You can define the duration of the transient period using the ModAcc Transient Period property.This attribute is applicable only when you configure ModAcc Measurement Length to NR-SS Tertiary symbols </para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TRANSIENT_PERIOD_EVM_MODE defines the attribute ID for the ModAcc Transient Period Evm Mode property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetTransientPeriodEvmMode(string selectorString, RFmxNRMXModAccTransientPeriodEvmMode value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccTransientPeriodEvmMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries the transient period to exclude at the beginning and ending of the NR-SS Tertiary symbols. The power of NR-SS Tertiary symbols is still in transition period near the start and end of the NR-SS Tertiary symbols. The SPU toolkit excludes those periods in which the power of the signal is variable while calculating the EVM. The duration of exclusion is called the transient period. A transient region is the time period in which the power ramps from one level to another.This attribute is applicable only when you configure ModAcc Measurement Length to NR-SS Tertiary Symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the transient period to exclude at the beginning and ending of the NR-SS Tertiary symbols. The power of NR-SS Tertiary symbols is still in transition period near the start and end of the NR-SS Tertiary symbols. The SPU toolkit excludes those periods in which the power of the signal is variable while calculating the EVM. The duration of exclusion is called the transient period. A transient region is the time period in which the power ramps from one level to another. This attribute is applicable only when you configure ModAcc Measurement Length to NR-SS Tertiary Symbols.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TRANSIENT_PERIOD defines the attribute ID for the ModAcc Transient Period property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetTransientPeriod(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccTransientPeriod, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the transient period to exclude at the beginning and ending of the NR-SS Tertiary symbols. The power of NR-SS Tertiary symbols is still in transition period near the start and end of the NR-SS Tertiary symbols. The SPU toolkit excludes those periods in which the power of the signal is variable while calculating the EVM. The duration of exclusion is called the transient period. A transient region is the time period in which the power ramps from one level to another.This attribute is applicable only when you configure ModAcc Measurement Length to NR-SS Tertiary Symbols.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the transient period to exclude at the beginning and ending of the NR-SS Tertiary symbols. The power of NR-SS Tertiary symbols is still in transition period near the start and end of the NR-SS Tertiary symbols. The SPU toolkit excludes those periods in which the power of the signal is variable while calculating the EVM. The duration of exclusion is called the transient period. A transient region is the time period in which the power ramps from one level to another. This attribute is applicable only when you configure ModAcc Measurement Length to NR-SS Tertiary Symbols.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TRANSIENT_PERIOD defines the attribute ID for the ModAcc Transient Period property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetTransientPeriod(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccTransientPeriod, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Gets the power threshold value. A change greater than the threshold between the RMS power of the steady region preceding it and the RMS power of the steady region following it is considered as a transient event.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the power threshold value. A change greater than the threshold between the RMS power of the steady region preceding it and the RMS power of the steady region following it is considered as a transient event.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TRANSIENT_POWER_CHANGE_THRESHOLD defines the attribute ID for the ModAcc Transient Power Change Threshold property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetTransientPowerChangeThreshold(string selectorString, out double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetDouble(RFmxNRMXPropertyId.ModAccTransientPowerChangeThreshold, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets the power threshold value. A change greater than the threshold between the RMS power of the steady region preceding it and the RMS power of the steady region following it is considered as a transient event.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the power threshold value. A change greater than the threshold between the RMS power of the steady region preceding it and the RMS power of the steady region following it is considered as a transient event.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TRANSIENT_POWER_CHANGE_THRESHOLD defines the attribute ID for the ModAcc Transient Power Change Threshold property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetTransientPowerChangeThreshold(string selectorString, double value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetDouble(RFmxNRMXPropertyId.ModAccTransientPowerChangeThreshold, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether RFmx calculates all traces specific to the modulation precision measurement and returns the calculated traces. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether RFmx calculates all traces specific to the modulation precision measurement and returns the calculated traces. By default, all traces are calculated. If this attribute is set to False, RFmx computes only traces necessary for peak measurement and no other modulation precision specific traces.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_ALL_TRACES_ENABLED defines the attribute ID for the ModAcc All Traces Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.GetBool(RFmxNRMXPropertyId.ModAccAllTracesEnabled, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether RFmx calculates all traces specific to the modulation precision measurement and returns the calculated traces. </summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether RFmx calculates all traces specific to the modulation precision measurement and returns the calculated traces. By default, all traces are calculated. If this attribute is set to False, RFmx computes only traces necessary for peak measurement and no other modulation precision specific traces.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_ALL_TRACES_ENABLED defines the attribute ID for the ModAcc All Traces Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetBool(RFmxNRMXPropertyId.ModAccAllTracesEnabled, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Gets the number of CPU used when enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Gets the number of CPU used when enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NUMBER_OF_ANALYSIS_THREADS defines the attribute ID for the ModAcc Number Of Analysis Threads property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // The thread count is a plain int with no bound applied in this class.
                returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccNumberOfAnalysisThreads, updatedSelectorString, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Sets the number of CPU used when enabled.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of CPU used when enabled.</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_NUMBER_OF_ANALYSIS_THREADS defines the attribute ID for the ModAcc Number Of Analysis Threads property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccNumberOfAnalysisThreads, updatedSelectorString, value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the driver estimates IQ impairments internally and uses the calculated value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Use ModAcc IQ Mismatch Estimation Enabled</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_IMPAIRMENTS_ESTIMATION_ENABLED defines the attribute ID for the ModAcc IQ Impairments Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("Use ModAcc IQ Mismatch Estimation Enabled")]
        public int GetIQImpairmentsEstimationEnabled(string selectorString, out RFmxNRMXModAccIQImpairmentsEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    // This obsolete getter reads the IQ Mismatch Estimation Enabled property ID,
                    // so it and GetIQMismatchEstimationEnabled report the same stored value.
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccIQMismatchEstimationEnabled, updatedSelectorString, out tmpEnum);
                    // The stored number is cast to the older enum type, so the meaning depends on
                    // the two enums sharing the same numbering.
                    value = (RFmxNRMXModAccIQImpairmentsEstimationEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the driver estimates IQ impairments internally and uses the calculated value to demodulate the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Use ModAcc IQ Mismatch Estimation Enabled</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_IQ_IMPAIRMENTS_ESTIMATION_ENABLED defines the attribute ID for the ModAcc IQ Impairments Estimation Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("Use ModAcc IQ Mismatch Estimation Enabled")]
        public int SetIQImpairmentsEstimationEnabled(string selectorString, RFmxNRMXModAccIQImpairmentsEstimationEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // This writes the same property as SetIQMismatchEstimationEnabled, so whichever of
                // the two runs last wins.
                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccIQMismatchEstimationEnabled, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the driver tracks phase during the demodulation of the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Use ModAcc Phase Tracking Mode</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_PHASE_TRACKING_ENABLED defines the attribute ID for the ModAcc Phase Tracking Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("Use ModAcc Phase Tracking Mode")]
        public int GetPhaseTrackingEnabled(string selectorString, out RFmxNRMXModAccPhaseTrackingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    // This obsolete getter reads the Phase Tracking Mode property ID rather than a
                    // separate enabled flag.
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccPhaseTrackingMode, updatedSelectorString, out tmpEnum);
                    // Phase Tracking Mode is a mode property, so a stored value that has no member
                    // in the older enabled/disabled enum is still returned after the cast.
                    value = (RFmxNRMXModAccPhaseTrackingEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the driver tracks phase during the demodulation of the signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Use ModAcc Phase Tracking Mode</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_PHASE_TRACKING_ENABLED defines the attribute ID for the ModAcc Phase Tracking Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("Use ModAcc Phase Tracking Mode")]
        public int SetPhaseTrackingEnabled(string selectorString, RFmxNRMXModAccPhaseTrackingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // Writing the older enum overwrites Phase Tracking Mode; it is not a separate
                // switch.
                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccPhaseTrackingMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Queries whether the resultant common timing offset is removed after the generation of the reference waveform during the demodulation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Use ModAcc Timing Tracking Mode</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TIMING_TRACKING_ENABLED defines the attribute ID for the ModAcc Timing Tracking Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("Use ModAcc Timing Tracking Mode")]
        public int GetTimingTrackingEnabled(string selectorString, out RFmxNRMXModAccTimingTrackingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    // This reads the Timing Tracking Mode property ID; the same ID is shared by
                    // three getters here with different enum types.
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccTimingTrackingMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModAccTimingTrackingEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether the resultant common timing offset is removed after the generation of the reference waveform during the demodulation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="value">
        /// <para>Use ModAcc Timing Tracking Mode</para>
        /// 
        /// RFMX_NRMX_ATTR_MODACC_TIMING_TRACKING_ENABLED defines the attribute ID for the ModAcc Timing Tracking Enabled property.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        [Obsolete("Use ModAcc Timing Tracking Mode")]
        public int SetTimingTrackingEnabled(string selectorString, RFmxNRMXModAccTimingTrackingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // This writes the same Timing Tracking Mode property as SetTimingTrackingMode and
                // the other obsolete overload, so all three setters share one stored value.
                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccTimingTrackingMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Loads the reference waveform used for the EVM computation.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="referenceWaveform">
        /// The reference waveform, a complex single-precision (I,Q) pair array.
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // Reference waveform loading goes through the implementation object instead of the
                // property table, because it carries a whole array and not a single value.
                returnValue = Session.Impl.ModAccConfigureReferenceWaveform(updatedSelectorString, referenceWaveform);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Automatically configures the external attenuation and reference level based on the peak power of the input signal.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="timeout">
        /// <para>Specifies the time in seconds to wait before aborting the measurement if it does not complete.</para>
        /// <para>Timeout</para>
        /// <para>Expected Behavior</para>
        /// <para>-1</para>
        /// <para>The measurement waits until it completes.</para>
        /// <para>0</para>
        /// <para>The measurement attempts to acquire the signal once. If the acquisition is successful, the measurement returns results. If the acquisition fails, the measurement returns an error.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int AutoLevel(string selectorString, double timeout)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // A timeout of -1 waits until the operation completes, and 0 makes a single
                // acquisition attempt; the value is forwarded without any check here.
                returnValue = Session.Impl.ModAccAutoLevel(updatedSelectorString, timeout);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures the measurement mode.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="measurementMode">
        /// <para>Specifies whether to perform normal or advanced measurements.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureMeasurementMode(string selectorString, RFmxNRMXModAccMeasurementMode measurementMode)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // This reaches the same setting as SetMeasurementMode, but through a dedicated
                // implementation call instead of the property table.
                returnValue = Session.Impl.ModAccConfigureMeasurementMode(updatedSelectorString, (int)measurementMode);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Configures whether a noise compensation is applied to the result EVM.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="noiseCompensationEnabled">
        /// <para>When this attribute is set to Enabled, the driver subtracts the internal noise floor of a signal analyzer and the configured noise from the measured EVM value.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureNoiseCompensationEnabled(string selectorString, RFmxNRMXModAccNoiseCompensationEnabled noiseCompensationEnabled)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // This is the function-call counterpart of SetNoiseCompensationEnabled, using a
                // dedicated implementation call.
                returnValue = Session.Impl.ModAccConfigureNoiseCompensationEnabled(updatedSelectorString, (int)noiseCompensationEnabled);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Use GetTimingTrackingEnabled(string, out RFmxNRMXModAccTimingTrackingEnabled) method.
        /// </summary>
        [Obsolete("Use GetTimingTrackingEnabled(string, out RFmxNRMXModAccTimingTrackingEnabled) method.")]
        public int GetTimingTrackingEnabled(string selectorString, out RFmxNRMXModTimingTrackingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                    int tmpEnum;
                    // This overload differs from the other GetTimingTrackingEnabled only in its
                    // enum type, and it reads the same Timing Tracking Mode property.
                    returnValue = Session.Properties.GetInt(RFmxNRMXPropertyId.ModAccTimingTrackingMode, updatedSelectorString, out tmpEnum);
                    value = (RFmxNRMXModTimingTrackingEnabled)tmpEnum;

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Use SetTimingTrackingEnabled(string, RFmxNRMXModAccTimingTrackingEnabled) method.
        /// </summary>
        [Obsolete("Use SetTimingTrackingEnabled(string, RFmxNRMXModAccTimingTrackingEnabled) method.")]
        public int SetTimingTrackingEnabled(string selectorString, RFmxNRMXModTimingTrackingEnabled value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // This is a third path to Timing Tracking Mode; its enum must share the same
                // numbering as the others for the stored value to mean the same thing.
                returnValue = Session.Properties.SetInt(RFmxNRMXPropertyId.ModAccTimingTrackingMode, updatedSelectorString, (int) value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>Validates if calibration data is available for the selected configurations.</summary>
        ///
        /// <param name="selectorString">
        /// <para>Selects the subblock on which to perform the ModAcc measurements.</para>
        /// <para>The selector string must have the following syntax: sb#</para>
        /// <para>"sb#" selects subblock #, where subblock number is a 0 based index of the subblock.</para>
        /// </param>
        /// <param name="calibrationDataValid">
        /// <para>Returns whether the calibration data is available for the particular instrument state.</para>
        /// 
        /// <para>RFMX_NRMX_VAL_FALSE returned in this parameter indicates that the calibration database is out of date or measurements were not compensated for displayed average noise level(DANL).</para>
        /// 
        /// <para>RFMX_NRMX_VAL_TRUE returned in this parameter indicates that either a valid factory calibration exists or a valid self-calibration was performed in the past.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ValidateCalibrationData(string selectorString, out RFmxNRMXModAccCalibrationDataValid calibrationDataValid)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);

                // The out flag is filled by the implementation; as with the other getters, trust
                // it only when the status reports success.
                returnValue = Session.Impl.ModAccValidateCalibrationData(updatedSelectorString, out calibrationDataValid);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// <para>Clears the noise calibration database of RFmx knows about.</para>
        /// </summary>
        /// <returns>Returns the status code of the operation.</returns>
        public int ClearNoiseCalibrationDatabase()
        {
            // This call takes no selector, so there is no validation step and the action is not
            // limited to one subblock.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                    // Returning from inside try still runs finally, so the lock is released after
                    // the status has been computed.
                    return Session.Impl.ModAccClearNoiseCalibrationDatabase();
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
