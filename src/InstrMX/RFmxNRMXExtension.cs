using NationalInstruments.RFmx.NRMX;
using NationalInstruments.RFmx.NRMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// This class contains RFmx NRMX related extension methods
    /// </summary>
    public static class RFmxNRMXExtension
    {
        /// <summary>
        /// Gets the default RFmxNRMX signal configuration of the instrument session.
        /// </summary>
        /// <param name="instrSession">The instrument session.</param>
        /// <returns>The RFmx NRMX instance in the RFmx session.</returns>
        public static RFmxNRMX GetNRSignalConfiguration(this RFmxInstrMX instrSession)
        {
            return RFmxNRMXSignalConfiguration.GetNRSignalConfiguration(instrSession);
        }

        /// <summary>
        /// Gets the named RFmxNRMX signal configuration of the instrument session.
        /// </summary>
        /// <param name="instrSession">The instrument session.</param>
        /// <param name="signalName">Specifies a unique NRMX signal instance that is previously created in the session.</param>
        /// <returns>The RFmx NRMX instance in the RFmx session.</returns>
        public static RFmxNRMX GetNRSignalConfiguration(this RFmxInstrMX instrSession, string signalName)
        {
            const string parameterName = "signalName";
            // Any signal qualifier is removed before the emptiness check, so the check applies to
            // the bare signal name.
            string signalString = RFmxNRMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, parameterName);
            // Validation runs before the lookup, so an empty name is rejected here and never
            // reaches the session.
            RFmxNRMXParameterCheck.ValidateSignalNotEmpty(signalString, parameterName);

            return RFmxNRMXSignalConfiguration.GetNRSignalConfiguration(instrSession, signalString);
        }

        /// <summary>
        /// Gets the handle to the RFmxNRMXList object that was previously created in the session.
        /// </summary>
        /// <param name = "instrSession">The instrument session.</param>
        /// <param name="listName">Specifies the list for which you want to return the RFmx NRMX handle. This parameter accepts only the list identifier.</param>
        /// <returns>
        /// List - The RFmx object instance in the RFmx session.
        /// </returns>
        public static RFmxNRMXList GetNRList(this RFmxInstrMX instrSession, string listName)
        {
            const string parameterName = "listName";
            // The list path mirrors the signal path: remove the qualifier, check that the bare
            // name is not empty, then look up the list.
            string listString = RFmxNRMXParameterCheck.ValidateAndRemoveListQualifier(listName, parameterName);
            RFmxNRMXParameterCheck.ValidateListNotEmpty(listString, parameterName);
            return RFmxNRMXListUtility.GetList(instrSession, listString);
        }

        /// <summary>
        /// Deletes the current noise calibration data for the given selector string.
        /// </summary>
        /// <param name="instrSession">The instrument session.</param>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>The status of RFmx NRMX API call</returns>
        public static int NRClearNoiseCalibrationDatabase(this RFmxInstrMX instrSession, string selectorString)
        {
            int returnValue;

            // The clear always acts through the default signal configuration, not a named one; its
            // lock and implementation are the ones used below.
            RFmxNRMX interfaceObj = instrSession.GetNRSignalConfiguration();

            try
            {
                // The read lock is held across selector validation and the clear call, so both see
                // the same session state; the finally block releases it even when validation
                // throws.
                interfaceObj.SessionFunctionLock.EnterReadLock();

                // The selector is validated and updated against this signal configuration before
                // it reaches the clear call, which only receives the updated string.
                string updatedSelectorString = RFmxNRMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, interfaceObj);

                returnValue = interfaceObj.Impl.ClearNoiseCalibrationDatabase(updatedSelectorString);
            }
            finally
            {
                interfaceObj.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;
        }
    }
}
