/*
 * Binds the C# side of the NR measurement layer to the native driver library through platform
 * invoke: each extern forwards its arguments by position to an exported function and returns that
 * function's int status unchanged, and each one takes the instrument handle first. Configuration
 * entry points push scalars or caller-filled arrays into the driver. Fetch entry points return
 * results through out parameters or caller-owned arrays. Three string readers size a StringBuilder
 * from a first call and fill it in a second. The class keeps no state of its own, so any order
 * between configuring, initiating and fetching is up to the driver and its callers.
 */
using System.Runtime.InteropServices;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    /// <summary>
    /// The driver's entry points. Each member the implementation calls is the entry point of the
    /// same name, or a wrapper that hands arrays to it as buffers the driver fills in place, or that
    /// reads a string in two calls: the first learns its length, the second fills a buffer of it.
    /// </summary>
    internal static partial class RFmxNRMXNativeMethods
    {
        /// <summary>
        /// Library name shared by every DllImport in the class, given without a path or extension,
        /// so the runtime's library search decides which file is loaded. The library is bound
        /// lazily: a missing file or a missing export shows up as an exception at the first call
        /// that needs it, not when the class is first touched. Changing this string retargets every
        /// binding at once.
        /// </summary>
        internal const string DriverLibrary = "RFmxNRDriver";

        /// <summary>
        /// EntryPoint names the exported symbol explicitly, so the C# method name is free to differ
        /// from it. The binding depends only on the parameter order and types, not on the parameter
        /// names. CharSet.Ansi makes the marshaler convert each string argument to a
        /// null-terminated narrow string in the system's ANSI code page.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CreateSignalConfiguration", CharSet = CharSet.Ansi)]
        internal static extern int CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName);
        /// <summary>
        /// Takes the signal name in the same form that creation takes it. The int return is the
        /// driver's status, and this declaration does nothing with it.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_DeleteSignalConfiguration", CharSet = CharSet.Ansi)]
        internal static extern int DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName);
        /// <summary>
        /// Both names are plain strings passed by position. Swapping them still compiles and only
        /// changes which configuration the driver treats as the source, so the old name must come
        /// first.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CloneSignalConfiguration", CharSet = CharSet.Ansi)]
        internal static extern int CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName);
        /// <summary>
        /// The list name goes to the driver as an ANSI string. Nothing here checks that it is
        /// unique or non-empty; that is left to the driver's status.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CreateList", CharSet = CharSet.Ansi)]
        internal static extern int CreateList(RFmxInstrMXHandle instrumentHandle, string listName);
        /// <summary>
        /// The out int is written by the driver through a pointer, and no initial value is sent in.
        /// The caller should only use createdStepIndex when the returned status shows success.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CreateListStep", CharSet = CharSet.Ansi)]
        internal static extern int CreateListStep(RFmxInstrMXHandle instrumentHandle, string selectorString, out int createdStepIndex);
        /// <summary>
        /// Mirrors CreateList: one handle and one list name, with the driver's status returned as
        /// is.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_DeleteList", CharSet = CharSet.Ansi)]
        internal static extern int DeleteList(RFmxInstrMXHandle instrumentHandle, string listName);
        /// <summary>
        /// Reads a string attribute in two native calls, because the caller cannot know the length
        /// in advance. If the first call returns a negative status, the method stops there, sets
        /// attrVal to null and returns that status. Otherwise it allocates a buffer of the reported
        /// size, calls again, and returns the second status together with whatever text the buffer
        /// holds.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out string attrVal)
        {
            // Receives the size from the first call. The second call writes into it again, but
            // that second value is never read.
            int attrValActualSize;
            // A null StringBuilder is marshaled as a null pointer, and together with a buffer size
            // of 0 it lets the driver report only the size it needs without writing any text.
            int error = RFmxNR_GetAttributeString(instrumentHandle, selectorString, attributeID, null, 0, out attrValActualSize);
            // Only a negative status is treated as failure. A zero or positive status from the
            // first call lets the method continue, and that value is then replaced by the second
            // call's status, so a positive status from the size query never reaches the caller.
            if (error < 0)
            {
                // Out parameters must be assigned before returning. Null tells the caller that no
                // text was read, which differs from an empty string returned on success.
                attrVal = null;
                return error;
            }
            // The builder's capacity is the buffer the marshaler exposes to the driver, and the
            // same number is passed as the buffer size, so the two agree. For example, if the
            // first call reports 12, both the builder and the size argument are 12 on the second
            // call.
            System.Text.StringBuilder attrValBuffer = new System.Text.StringBuilder(attrValActualSize);
            // Repeats the query with the same handle, selector and attribute ID. Changing any of
            // these between the two calls would fill a buffer sized for a different value.
            error = RFmxNR_GetAttributeString(instrumentHandle, selectorString, attributeID, attrValBuffer, attrValActualSize, out attrValActualSize);
            // The text is copied out whether or not the second status is negative, so callers must
            // check the returned status before trusting attrVal.
            attrVal = attrValBuffer.ToString();
            // Returns the status of the filling call, not of the size query.
            return error;
        }
        /// <summary>
        /// The uint out parameter is marshaled as a 32-bit unsigned value written by the driver.
        /// Reading an attribute of a different type through this method depends on the driver's own
        /// checks, since the attribute ID is just an int.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_GetAttributeU32", CharSet = CharSet.Ansi)]
        internal static extern int GetAttributeU32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out uint attrVal);
        /// <summary>
        /// Double maps to a 64-bit float. As with the other getters, the value is only meaningful
        /// when the status is not negative.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_GetAttributeF64", CharSet = CharSet.Ansi)]
        internal static extern int GetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out double attrVal);
        /// <summary>
        /// The signed 32-bit counterpart of GetAttributeU32. Enumerated attributes are read as
        /// plain ints through this method, and nothing maps them to C# enums here.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_GetAttributeI32", CharSet = CharSet.Ansi)]
        internal static extern int GetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out int attrVal);
        /// <summary>
        /// Writing a string needs no size negotiation: the value goes in as a null-terminated ANSI
        /// string, so any characters outside the code page are converted before the driver sees
        /// them.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SetAttributeString", CharSet = CharSet.Ansi)]
        internal static extern int SetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, string attrVal);
        /// <summary>
        /// Setters pass the value by value. The attribute ID alone tells the driver which setting
        /// to change, and the entry point name tells it the value's type.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SetAttributeU32", CharSet = CharSet.Ansi)]
        internal static extern int SetAttributeU32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, uint attrVal);
        /// <summary>
        /// Sends a 64-bit float. Units and valid ranges are checked, if at all, by the driver,
        /// which reports problems through the returned status.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SetAttributeF64", CharSet = CharSet.Ansi)]
        internal static extern int SetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, double attrVal);
        /// <summary>
        /// The int setter also carries enumerated and on/off attributes, which this layer
        /// represents as ints rather than bools.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SetAttributeI32", CharSet = CharSet.Ansi)]
        internal static extern int SetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, int attrVal);
        /// <summary>
        /// Reads the driver's current error as a code plus a description, using the same two-call
        /// sizing as GetAttributeString. errorCode is written by both native calls, and the second
        /// call's value is the one the caller sees when the first call succeeds.
        /// </summary>
        internal static int GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, out string errorDescription)
        {
            int errorDescriptionActualSize;
            // The first call already fills errorCode, so on the early-return path below the caller
            // still gets a code even though errorDescription is null.
            int error = RFmxNR_GetError(instrumentHandle, out errorCode, null, 0, out errorDescriptionActualSize);
            // A negative status from the size query skips the second call, just as in the
            // attribute string reader.
            if (error < 0)
            {
                // Null marks that no description was read. This keeps a failed lookup apart from
                // an empty description.
                errorDescription = null;
                return error;
            }
            // Capacity equals the size just reported. Passing that same size keeps the marshaled
            // buffer and the driver's size argument in step.
            System.Text.StringBuilder errorDescriptionBuffer = new System.Text.StringBuilder(errorDescriptionActualSize);
            // The second call writes errorCode again, so if the driver's current error changes
            // between the two calls, the code and the description come from the same, later call.
            error = RFmxNR_GetError(instrumentHandle, out errorCode, errorDescriptionBuffer, errorDescriptionActualSize, out errorDescriptionActualSize);
            // As in the attribute reader, the buffer is copied out regardless of the second
            // status.
            errorDescription = errorDescriptionBuffer.ToString();
            return error;
        }
        /// <summary>
        /// Turns a caller-supplied error code into text. Unlike GetError, errorCode is an input
        /// here, so this method reports no code of its own and only sizes and fills the
        /// description.
        /// </summary>
        internal static int GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, out string errorDescription)
        {
            int errorDescriptionActualSize;
            // Size query for the description of the given code. A null buffer and a size of 0 ask
            // only for the length.
            int error = RFmxNR_GetErrorString(instrumentHandle, errorCode, null, 0, out errorDescriptionActualSize);
            // A negative status returns at once with a null description and skips the allocation.
            if (error < 0)
            {
                errorDescription = null;
                return error;
            }
            // The buffer capacity comes from the size just reported, and that same number is
            // passed to the driver as the buffer size.
            System.Text.StringBuilder errorDescriptionBuffer = new System.Text.StringBuilder(errorDescriptionActualSize);
            // Repeats the lookup for the same code, so the text matches the length measured in the
            // first call as long as the driver's text for that code is stable.
            error = RFmxNR_GetErrorString(instrumentHandle, errorCode, errorDescriptionBuffer, errorDescriptionActualSize, out errorDescriptionActualSize);
            errorDescription = errorDescriptionBuffer.ToString();
            return error;
        }
        /// <summary>
        /// The array is marshaled as a pointer to its first element, with no length, so npts is the
        /// only count the driver receives. It should not exceed rawData.Length. The two doubles are
        /// positional and share a type, so swapping dx and dt would still compile.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccCfgReferenceWaveform", CharSet = CharSet.Ansi)]
        internal static extern int ModAccConfigureReferenceWaveform(RFmxInstrMXHandle instrumentHandle, string selectorString, double dx, double dt, ComplexSingle[] rawData, int npts);
        /// <summary>
        /// The timeout is a double passed by value. Its unit and the meaning of special values are
        /// defined by the driver, not checked here.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccAutoLevel", CharSet = CharSet.Ansi)]
        internal static extern int ModAccAutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);
        /// <summary>
        /// Takes only the handle and selector. The selector string decides which signal or result
        /// the abort applies to.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_AbortMeasurements", CharSet = CharSet.Ansi)]
        internal static extern int AbortMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString);
        /// <summary>
        /// A C# bool parameter is marshaled by default as a 4-byte Win32 BOOL, so reset reaches the
        /// driver as 0 or 1 in an int-sized slot. The long reserved argument is passed as a 64-bit
        /// integer in the last position.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_AnalyzeIQ1Waveform", CharSet = CharSet.Ansi)]
        internal static extern int AnalyzeIQ1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double dx, double dt, ComplexSingle[] rawData, int npts, bool reset, long reserved);
        /// <summary>
        /// Same layout as the IQ variant, but with float magnitudes and a start frequency and
        /// increment. npts is again the only length the driver sees for rawData.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_AnalyzeSpectrum1Waveform", CharSet = CharSet.Ansi)]
        internal static extern int AnalyzeSpectrum1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double startFrequency, double frequencyIncrement, float[] rawData, int npts, bool reset, long reserved);
        /// <summary>
        /// The chosen reference level comes back through the out double. It is only meaningful when
        /// the status is not negative.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_AutoLevel", CharSet = CharSet.Ansi)]
        internal static extern int AutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double measurementInterval, out double referenceLevel);
        /// <summary>
        /// isDone is an out bool and therefore also a 4-byte BOOL: the driver writes an int, and
        /// any nonzero value reads as true.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CheckMeasurementStatus", CharSet = CharSet.Ansi)]
        internal static extern int CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, out bool isDone);
        /// <summary>
        /// Clears every named result under the selector. This is the broad form of
        /// ClearNamedResult.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ClearAllNamedResults", CharSet = CharSet.Ansi)]
        internal static extern int ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, string selectorString);
        /// <summary>
        /// Same signature as ClearAllNamedResults. Which result is cleared depends entirely on the
        /// selector string.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ClearNamedResult", CharSet = CharSet.Ansi)]
        internal static extern int ClearNamedResult(RFmxInstrMXHandle instrumentHandle, string selectorString);
        /// <summary>
        /// Passes only the selector. Any validation or application of pending settings is done by
        /// the driver and reported through the status.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_Commit", CharSet = CharSet.Ansi)]
        internal static extern int Commit(RFmxInstrMXHandle instrumentHandle, string selectorString);
        /// <summary>
        /// The edge is passed as a plain int and enableTrigger as a 4-byte BOOL. The source is an
        /// ANSI string naming the terminal.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfgDigitalEdgeTrigger", CharSet = CharSet.Ansi)]
        internal static extern int ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger);
        /// <summary>
        /// Ten positional arguments, several of the same type: level and delay are both double, and
        /// slope, quiet-time mode and level type are all int. A swap among same-typed arguments
        /// compiles and silently changes the trigger, so the order must match the export exactly.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfgIQPowerEdgeTrigger", CharSet = CharSet.Ansi)]
        internal static extern int ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger);
        /// <summary>
        /// Only a delay and an enable flag. There is no source or level, unlike the other two
        /// trigger setups.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfgSoftwareEdgeTrigger", CharSet = CharSet.Ansi)]
        internal static extern int ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, bool enableTrigger);
        /// <summary>
        /// Takes the selector alone, with no arguments to restore.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_DisableTrigger", CharSet = CharSet.Ansi)]
        internal static extern int DisableTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString);
        /// <summary>
        /// resultName goes to the driver as an ANSI string. It names where the results of this run
        /// are stored, and the same name is used again by the fetch and clear calls.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_Initiate", CharSet = CharSet.Ansi)]
        internal static extern int Initiate(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName);
        /// <summary>
        /// Passes only the handle and selector, so the selector decides the scope of the reset.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ResetToDefault", CharSet = CharSet.Ansi)]
        internal static extern int ResetToDefault(RFmxInstrMXHandle instrumentHandle, string selectorString);
        /// <summary>
        /// The measurement is passed as an int and enableAllTraces as a 4-byte BOOL. How the int
        /// value is interpreted is left to the driver.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SelectMeasurements", CharSet = CharSet.Ansi)]
        internal static extern int SelectMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurement, bool enableAllTraces);
        /// <summary>
        /// Blocks inside the native call until the driver returns or the timeout passes. The thread
        /// calling this waits for the whole duration.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_WaitForMeasurementComplete", CharSet = CharSet.Ansi)]
        internal static extern int WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);
        /// <summary>
        /// filePath is converted to ANSI before the call, so path characters outside the code page
        /// may not survive conversion. configurationIndex is a plain int that selects an entry
        /// within the file.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_LoadFromGenerationConfigurationFile", CharSet = CharSet.Ansi)]
        internal static extern int LoadFromGenerationConfigurationFile(RFmxInstrMXHandle instrumentHandle, string selectorString, string filePath, int configurationIndex);
        /// <summary>
        /// Unlike AnalyzeIQ1Waveform, this variant has no reserved argument and instead reports
        /// averagingDone as an out 4-byte BOOL after the analysis.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_AnalyzeIQ", CharSet = CharSet.Ansi)]
        internal static extern int AnalyzeIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double dx, double dt, ComplexSingle[] rawData, int npts, bool reset, out bool averagingDone);
        /// <summary>
        /// The spectrum counterpart of AnalyzeIQ, with the same trailing reset flag and
        /// averagingDone output.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_AnalyzeSpectrum", CharSet = CharSet.Ansi)]
        internal static extern int AnalyzeSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double startFrequency, double frequencyIncrement, float[] rawData, int npts, bool reset, out bool averagingDone);
        /// <summary>
        /// The measurement mode is passed as a raw int.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccCfgMeasurementMode", CharSet = CharSet.Ansi)]
        internal static extern int ModAccConfigureMeasurementMode(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementMode);
        /// <summary>
        /// The enable flag here is an int, not a bool. It is marshaled as a 4-byte int, which
        /// matches the size of the BOOL used for bool parameters.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccCfgNoiseCompensationEnabled", CharSet = CharSet.Ansi)]
        internal static extern int ModAccConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int noiseCompensationEnabled);
        /// <summary>
        /// Three ints by position: enable, count, type. The enable flag and the type are both ints,
        /// so confusing their order would not be caught at compile time.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgAveraging", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        /// <summary>
        /// One int selects the method, and its meaning is defined by the driver.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgMeasurementMethod", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureMeasurementMethod(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementMethod);
        /// <summary>
        /// The same int-as-flag pattern as the ModAcc noise compensation setting, under the ACP
        /// entry point.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgNoiseCompensationEnabled", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int noiseCompensationEnabled);
        /// <summary>
        /// The four offset-count setters below share one shape: a handle, a selector and a single
        /// int count, each sent to its own export.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgNumberOfENDCOffsets", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureNumberOfEndcOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfEndcOffsets);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgNumberOfEUTRAOffsets", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureNumberOfEutraOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfEutraOffsets);
        /// <summary>
        /// The NR member of the offset-count group.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgNumberOfNROffsets", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureNumberOfNROffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfNROffsets);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgNumberOfUTRAOffsets", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureNumberOfUtraOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfUtraOffsets);
        /// <summary>
        /// rbwAuto is an int flag, followed by the bandwidth as a double and the filter type as an
        /// int. The same three-argument shape recurs for OBW and CHP.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgRBWFilter", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureRbwFilter(RFmxInstrMXHandle instrumentHandle, string selectorString, int rbwAuto, double rbw, int rbwFilterType);
        /// <summary>
        /// The auto flag comes first as an int, followed by the interval in seconds or the driver's
        /// unit. Whether the interval is used while auto is on is decided by the driver.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgSweepTime", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        /// <summary>
        /// The power unit is chosen by an int code passed straight through.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPCfgPowerUnits", CharSet = CharSet.Ansi)]
        internal static extern int AcpConfigurePowerUnits(RFmxInstrMXHandle instrumentHandle, string selectorString, int powerUnits);
        /// <summary>
        /// The same averaging triple as ACP, sent to the PVT export.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_PVTCfgAveraging", CharSet = CharSet.Ansi)]
        internal static extern int PvtConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_PVTCfgMeasurementMethod", CharSet = CharSet.Ansi)]
        internal static extern int PvtConfigureMeasurementMethod(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementMethod);
        /// <summary>
        /// Two doubles, before and after, by position. Swapping them compiles but exchanges the two
        /// exclusion periods.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_PVTCfgOFFPowerExclusionPeriods", CharSet = CharSet.Ansi)]
        internal static extern int PvtConfigureOffPowerExclusionPeriods(RFmxInstrMXHandle instrumentHandle, string selectorString, double offPowerExclusionBefore, double offPowerExclusionAfter);
        /// <summary>
        /// Averaging triple for OBW, in the same order as every other averaging setter in the
        /// class.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_OBWCfgAveraging", CharSet = CharSet.Ansi)]
        internal static extern int ObwConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        /// <summary>
        /// RBW triple for OBW, matching the ACP and CHP declarations argument for argument.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_OBWCfgRBWFilter", CharSet = CharSet.Ansi)]
        internal static extern int ObwConfigureRbwFilter(RFmxInstrMXHandle instrumentHandle, string selectorString, int rbwAuto, double rbw, int rbwFilterType);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_OBWCfgSweepTime", CharSet = CharSet.Ansi)]
        internal static extern int ObwConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        /// <summary>
        /// Averaging triple for SEM.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgAveraging", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        /// <summary>
        /// Array form of the rated output power. The array goes as a pointer, so arraySize is the
        /// only count the driver receives and must not exceed the array's length.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgComponentCarrierRatedOutputPowerArray", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureRatedOutputPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] componentCarrierRatedOutputPower, int arraySize);
        /// <summary>
        /// Scalar counterpart of the array form above. The selector string decides which carrier
        /// the single value applies to.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgComponentCarrierRatedOutputPower", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureRatedOutputPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double componentCarrierRatedOutputPower);
        /// <summary>
        /// Sets how many SEM offsets exist. The per-offset array setters below take their own
        /// arraySize, and nothing here ties that count to this one.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgNumberOfOffsets", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfOffsets);
        /// <summary>
        /// Start and stop arrays share the single arraySize, so both must hold at least that many
        /// elements. For example, with arraySize 3, the driver reads three starts and three stops.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetAbsoluteLimitArray", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetAbsoluteLimitArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetAbsoluteLimit", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetAbsoluteLimit(RFmxInstrMXHandle instrumentHandle, string selectorString, double absoluteLimitStart, double absoluteLimitStop);
        /// <summary>
        /// The int array gives one bandwidth integral per offset. As with the other array forms,
        /// arraySize is the only length the driver receives.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetBandwidthIntegralArray", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetBandwidthIntegralArray(RFmxInstrMXHandle instrumentHandle, string selectorString, int[] bandwidthIntegral, int arraySize);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetBandwidthIntegral", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetBandwidthIntegral(RFmxInstrMXHandle instrumentHandle, string selectorString, int bandwidthIntegral);
        /// <summary>
        /// Three parallel arrays share one arraySize: two of doubles and one of int sidebands.
        /// Index i across all three describes one offset.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetFrequencyArray", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize);
        /// <summary>
        /// Scalar form of the frequency setter for one offset selected by the selector string. The
        /// arguments are in the same order as the array form.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetFrequency", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetSideband);
        /// <summary>
        /// An int array of fail-mask choices, one per offset, counted by arraySize.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetLimitFailMaskArray", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetLimitFailMaskArray(RFmxInstrMXHandle instrumentHandle, string selectorString, int[] limitFailMask, int arraySize);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetLimitFailMask", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetLimitFailMask(RFmxInstrMXHandle instrumentHandle, string selectorString, int limitFailMask);
        /// <summary>
        /// Two parallel arrays, one of double bandwidths and one of int filter types, sharing one
        /// count.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetRBWFilterArray", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetRbwFilterArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] offsetRbw, int[] offsetRbwFilterType, int arraySize);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetRBWFilter", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetRbwFilter(RFmxInstrMXHandle instrumentHandle, string selectorString, double offsetRbw, int offsetRbwFilterType);
        /// <summary>
        /// Same shape as the absolute limit arrays: start and stop doubles sharing one arraySize.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetRelativeLimitArray", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetRelativeLimitArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgOffsetRelativeLimit", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureOffsetRelativeLimit(RFmxInstrMXHandle instrumentHandle, string selectorString, double relativeLimitStart, double relativeLimitStop);
        /// <summary>
        /// Sweep time pair for SEM: an int auto flag and a double interval.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgSweepTime", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        /// <summary>
        /// The mask type is passed as a raw int.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMCfgUplinkMaskType", CharSet = CharSet.Ansi)]
        internal static extern int SemConfigureUplinkMaskType(RFmxInstrMXHandle instrumentHandle, string selectorString, int uplinkMaskType);
        /// <summary>
        /// Averaging triple for CHP.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CHPCfgAveraging", CharSet = CharSet.Ansi)]
        internal static extern int ChpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType);
        /// <summary>
        /// RBW triple for CHP.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CHPCfgRBWFilter", CharSet = CharSet.Ansi)]
        internal static extern int ChpConfigureRbwFilter(RFmxInstrMXHandle instrumentHandle, string selectorString, int rbwAuto, double rbw, int rbwFilterType);
        /// <summary>
        /// Sweep time pair for CHP, in the same order as the ACP, OBW and SEM versions.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CHPCfgSweepTime", CharSet = CharSet.Ansi)]
        internal static extern int ChpConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval);
        /// <summary>
        /// A single double by value.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfgExternalAttenuation", CharSet = CharSet.Ansi)]
        internal static extern int ConfigureExternalAttenuation(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation);
        /// <summary>
        /// A single double, the same value that ConfigureRF takes as its first argument.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfgFrequency", CharSet = CharSet.Ansi)]
        internal static extern int ConfigureFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfggNodeBCategory", CharSet = CharSet.Ansi)]
        internal static extern int ConfiguregNodeBCategory(RFmxInstrMXHandle instrumentHandle, string selectorString, int gNodeBCategory);
        /// <summary>
        /// A single double, the same value that ConfigureRF takes second.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfgReferenceLevel", CharSet = CharSet.Ansi)]
        internal static extern int ConfigureReferenceLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel);
        /// <summary>
        /// Three doubles by position: frequency, level, attenuation. Because all three share a
        /// type, a reordering compiles and silently misconfigures the RF settings.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CfgRF", CharSet = CharSet.Ansi)]
        internal static extern int ConfigureRF(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation);
        /// <summary>
        /// Fetch signatures put the timeout after the selector, and every result after it is an out
        /// parameter the driver writes. Out values should be used only when the status is not
        /// negative.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchComponentCarrierIQImpairments", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchComponentCarrierIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double componentCarrierIQOriginOffsetMean, out double componentCarrierIQGainImbalanceMean, out double componentCarrierIQQuadratureErrorMean);
        /// <summary>
        /// Two outs in order: the RMS mean, then the peak maximum. The EVM fetches below keep that
        /// same pair order.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchCompositeEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchCompositeEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double compositeRmsEvmMean, out double compositePeakEvmMaximum);
        /// <summary>
        /// Four outs alternating RMS and peak, first for magnitude and then for phase.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchCompositeMagnitudeAndPhaseError", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchCompositeMagnitudeAndPhaseError(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double compositeRmsMagnitudeErrorMean, out double compositePeakMagnitudeErrorMaximum, out double compositeRmsPhaseErrorMean, out double compositePeakPhaseErrorMaximum);
        /// <summary>
        /// A single out double for the mean frequency error.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchFrequencyErrorMean", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchFrequencyErrorMean(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double frequencyErrorMean);
        /// <summary>
        /// A single out double for the margin. Its array counterpart is
        /// ModAccFetchInBandEmissionMarginArray.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchInBandEmissionMargin", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchInBandEmissionMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double inBandEmissionMargin);
        /// <summary>
        /// Same RMS-then-peak pair as the composite EVM fetch, here for the PBCH data.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPBCHDataEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPbchDataEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pbchDataRmsEvmMean, out double pbchDataPeakEvmMaximum);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPBCHDMRSEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPbchDmrsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pbchDmrsRmsEvmMean, out double pbchDmrsPeakEvmMaximum);
        /// <summary>
        /// The PDSCH data pair. The DMRS and PTRS fetches that follow keep the identical layout.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPDSCHDataEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPdschDataEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pdschDataRmsEvmMean, out double pdschDataPeakEvmMaximum);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPDSCHDMRSEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPdschDmrsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pdschDmrsRmsEvmMean, out double pdschDmrsPeakEvmMaximum);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPDSCHPTRSEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPdschPtrsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pdschPtrsRmsEvmMean, out double pdschPtrsPeakEvmMaximum);
        /// <summary>
        /// Three outs in the order data, DMRS, PTRS. The array form takes three arrays in the same
        /// order.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPDSCHSymbolPower", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPdschSymbolPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pdschDataPowerMean, out double pdschDmrsPowerMean, out double pdschPtrsPowerMean);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPSSEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPssEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pssRmsEvmMean, out double pssPeakEvmMaximum);
        /// <summary>
        /// The PUSCH data pair, mirroring the PDSCH declarations.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPUSCHDataEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPuschDataEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double puschDataRmsEvmMean, out double puschDataPeakEvmMaximum);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPUSCHDMRSEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPuschDmrsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double puschDmrsRmsEvmMean, out double puschDmrsPeakEvmMaximum);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPUSCHPTRSEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPuschPtrsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double puschPtrsRmsEvmMean, out double puschPtrsPeakEvmMaximum);
        /// <summary>
        /// Three outs in the same order as the PDSCH symbol power fetch.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchPUSCHSymbolPower", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchPuschSymbolPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double puschDataPowerMean, out double puschDmrsPowerMean, out double puschPtrsPowerMean);
        /// <summary>
        /// Four ratio outs. The names pair range maxima with range minima, and the order must match
        /// the export because all four are doubles.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchSpectralFlatness", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchSpectralFlatness(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double range1MaximumToRange1Minimum, out double range2MaximumToRange2Minimum, out double range1MaximumToRange2Minimum, out double range2MaximumToRange1Minimum);
        /// <summary>
        /// The SSS pair, which completes the PSS/SSS set.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchSSSEVM", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchSssEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double sssRmsEvmMean, out double sssPeakEvmMaximum);
        /// <summary>
        /// Two doubles followed by two ints. The ints are subcarrier indices, so here, unlike the
        /// other fetches, the outs are of mixed type.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchSpectralFlatnessRange1", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchSpectralFlatnessRange1(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double range1Maximum, out double range1Minimum, out int range1MaximumSubcarrierIndex, out int range1MinimumSubcarrierIndex);
        /// <summary>
        /// Same layout as Range1, for the second range.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ModAccFetchSpectralFlatnessRange2", CharSet = CharSet.Ansi)]
        internal static extern int ModAccFetchSpectralFlatnessRange2(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double range2Maximum, out double range2Minimum, out int range2MaximumSubcarrierIndex, out int range2MinimumSubcarrierIndex);
        /// <summary>
        /// The absolute power comes before the relative power. The CHP component carrier fetch uses
        /// the same pair.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPFetchComponentCarrierMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int AcpFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double relativePower);
        /// <summary>
        /// Four doubles: lower and upper relative, then lower and upper absolute. The relative
        /// values come first, which is the reverse of the component carrier fetch.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPFetchOffsetMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int AcpFetchOffsetMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower);
        /// <summary>
        /// A single aggregated power out.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPFetchTotalAggregatedPower", CharSet = CharSet.Ansi)]
        internal static extern int AcpFetchTotalAggregatedPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAggregatedPower);
        /// <summary>
        /// Three outs: power, integration bandwidth, frequency. The SEM subblock fetch has the same
        /// shape.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPFetchSubblockMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int AcpFetchSubblockMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency);
        /// <summary>
        /// The average power comes before the peak power.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_TXPFetchMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int TxpFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum);
        /// <summary>
        /// The status is an int written first, followed by four doubles. The status value is the
        /// driver's, passed through unchanged.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_PVTFetchMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int PvtFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double absoluteOffPowerBefore, out double absoluteOffPowerAfter, out double absoluteONPower, out double burstWidth);
        /// <summary>
        /// Four outs: bandwidth, power, and the start and stop frequencies.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_OBWFetchMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int ObwFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency);
        /// <summary>
        /// Four doubles in the order absolute, peak absolute, peak frequency, relative.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchComponentCarrierMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double peakAbsolutePower, out double peakFrequency, out double relativePower);
        /// <summary>
        /// An int status followed by four doubles describing the margin point. The upper version
        /// below is identical except for its export.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchLowerOffsetMargin", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchLowerOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
        /// <summary>
        /// Five doubles: total absolute, total relative, peak absolute, peak frequency, peak
        /// relative.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchLowerOffsetPower", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchLowerOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);
        /// <summary>
        /// Only the int status, without the margin details that the offset margin fetches return.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchMeasurementStatus", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus);
        /// <summary>
        /// Same shape as the ACP and CHP aggregated-power fetches.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchTotalAggregatedPower", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchTotalAggregatedPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAggregatedPower);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchUpperOffsetMargin", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchUpperOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);
        /// <summary>
        /// The upper-offset twin of the lower-offset power fetch, with the same five-value order.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchUpperOffsetPower", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchUpperOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchSubblockMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchSubblockMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency);
        /// <summary>
        /// An absolute and a relative power pair, as in the ACP fetch.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CHPFetchComponentCarrierMeasurement", CharSet = CharSet.Ansi)]
        internal static extern int ChpFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double relativePower);
        /// <summary>
        /// A single subblock power out. The ACP and SEM versions follow with the same signature.
        /// </summary>
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CHPFetchSubblockPower", CharSet = CharSet.Ansi)]
        internal static extern int ChpFetchSubblockPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double subblockPower);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_CHPFetchTotalAggregatedPower", CharSet = CharSet.Ansi)]
        internal static extern int ChpFetchTotalAggregatedPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAggregatedPower);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_ACPFetchSubblockPower", CharSet = CharSet.Ansi)]
        internal static extern int AcpFetchSubblockPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double subblockPower);
        [DllImport(DriverLibrary, EntryPoint = "RFmxNR_SEMFetchSubblockPower", CharSet = CharSet.Ansi)]
        internal static extern int SemFetchSubblockPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double subblockPower);
        /// <summary>
        /// Array wrappers like this one pass each ref array on as a plain array argument. The
        /// driver writes into the caller's own array object, because these bodies never assign a
        /// new array to the ref parameter. arraySize and actualArraySize go through untouched, so
        /// any sizing is up to the caller.
        /// </summary>
        internal static int ModAccFetchCompositeMagnitudeAndPhaseErrorArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] compositeRmsMagnitudeErrorMean, ref double[] compositePeakMagnitudeErrorMaximum, ref double[] compositeRmsPhaseErrorMean, ref double[] compositePeakPhaseErrorMaximum, int arraySize, out int actualArraySize)
        {
            // All four arrays share the single arraySize, so each should hold at least that many
            // elements. actualArraySize reports the driver's count.
            return RFmxNR_ModAccFetchCompositeMagnitudeAndPhaseErrorArray(instrumentHandle, selectorString, timeout, compositeRmsMagnitudeErrorMean, compositePeakMagnitudeErrorMaximum, compositeRmsPhaseErrorMean, compositePeakPhaseErrorMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// One result array, a size going in and an actual size coming out: the simplest form of
        /// the wrapper pattern.
        /// </summary>
        internal static int ModAccFetchInBandEmissionMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] inBandEmissionMargin, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchInBandEmissionMarginArray(instrumentHandle, selectorString, timeout, inBandEmissionMargin, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Trace wrappers add x0 and dx as out doubles ahead of the buffers. The emission and mask
        /// arrays share one arraySize.
        /// </summary>
        internal static int ModAccFetchInBandEmissionTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] inBandEmission, ref float[] inBandEmissionMask, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchInBandEmissionTrace(instrumentHandle, selectorString, timeout, out x0, out dx, inBandEmission, inBandEmissionMask, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Constellation wrappers pass ComplexSingle arrays. The marshaling of that element type is
        /// decided by how ComplexSingle is declared, not by anything here.
        /// </summary>
        internal static int ModAccFetchPbchDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pbchDataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDataConstellationTrace(instrumentHandle, selectorString, timeout, pbchDataConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The RMS and peak arrays are filled in parallel under one count, matching the pair order
        /// of the scalar fetch.
        /// </summary>
        internal static int ModAccFetchPbchDataEvmArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] pbchDataRmsEvmMean, ref double[] pbchDataPeakEvmMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDataEVMArray(instrumentHandle, selectorString, timeout, pbchDataRmsEvmMean, pbchDataPeakEvmMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// A float trace plus x0 and dx outs, with the buffer sized by arraySize.
        /// </summary>
        internal static int ModAccFetchPbchDataRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDataRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDataRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, pbchDataRmsEvmPerSubcarrierMean, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The per-symbol counterpart of the subcarrier trace above, with an identical signature.
        /// </summary>
        internal static int ModAccFetchPbchDataRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDataRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, pbchDataRmsEvmPerSymbolMean, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The PBCH DMRS constellation, forwarded in the same way as the data constellation.
        /// </summary>
        internal static int ModAccFetchPbchDmrsConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pbchDmrsConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDMRSConstellationTrace(instrumentHandle, selectorString, timeout, pbchDmrsConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Array form of ModAccFetchPbchDmrsEvm, keeping the RMS-then-peak order.
        /// </summary>
        internal static int ModAccFetchPbchDmrsEvmArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] pbchDmrsRmsEvmMean, ref double[] pbchDmrsPeakEvmMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDMRSEVMArray(instrumentHandle, selectorString, timeout, pbchDmrsRmsEvmMean, pbchDmrsPeakEvmMaximum, arraySize, out actualArraySize);
        }
        internal static int ModAccFetchPbchDmrsRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDmrsRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDMRSRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, pbchDmrsRmsEvmPerSubcarrierMean, arraySize, out actualArraySize);
        }
        internal static int ModAccFetchPbchDmrsRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] pbchDmrsRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPBCHDMRSRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, pbchDmrsRmsEvmPerSymbolMean, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The modulation-specific constellation wrappers from here down differ only in the export
        /// they call. Each takes one ComplexSingle array and one count.
        /// </summary>
        internal static int ModAccFetchPdsch8PskConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] psk8Constellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCH8PSKConstellationTrace(instrumentHandle, selectorString, timeout, psk8Constellation, arraySize, out actualArraySize);
        }
        internal static int ModAccFetchPdsch1024QamConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] qam1024Constellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCH1024QAMConstellationTrace(instrumentHandle, selectorString, timeout, qam1024Constellation, arraySize, out actualArraySize);
        }
        internal static int ModAccFetchPdsch16QamConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] qam16Constellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCH16QAMConstellationTrace(instrumentHandle, selectorString, timeout, qam16Constellation, arraySize, out actualArraySize);
        }
        internal static int ModAccFetchPdsch256QamConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] qam256Constellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCH256QAMConstellationTrace(instrumentHandle, selectorString, timeout, qam256Constellation, arraySize, out actualArraySize);
        }
        internal static int ModAccFetchPdsch64QamConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] qam64Constellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCH64QAMConstellationTrace(instrumentHandle, selectorString, timeout, qam64Constellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// PDSCH data constellation: one array and one count.
        /// </summary>
        internal static int ModAccFetchPdschDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pdschDataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHDataConstellationTrace(instrumentHandle, selectorString, timeout, pdschDataConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Array form of the PDSCH data EVM pair.
        /// </summary>
        internal static int ModAccFetchPdschDataEvmArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] pdschDataRmsEvmMean, ref double[] pdschDataPeakEvmMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHDataEVMArray(instrumentHandle, selectorString, timeout, pdschDataRmsEvmMean, pdschDataPeakEvmMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The bits come back as signed bytes, one sbyte per element. The array is filled up to
        /// arraySize, and the count the driver produced is reported in actualArraySize.
        /// </summary>
        internal static int ModAccFetchPdschDemodulatedBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref sbyte[] bits, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHDemodulatedBits(instrumentHandle, selectorString, timeout, bits, arraySize, out actualArraySize);
        }
        /// <summary>
        /// PDSCH DMRS constellation, forwarded unchanged.
        /// </summary>
        internal static int ModAccFetchPdschDmrsConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pdschDmrsConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHDMRSConstellationTrace(instrumentHandle, selectorString, timeout, pdschDmrsConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Array form of the PDSCH DMRS EVM pair.
        /// </summary>
        internal static int ModAccFetchPdschDmrsEvmArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] pdschDmrsRmsEvmMean, ref double[] pdschDmrsPeakEvmMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHDMRSEVMArray(instrumentHandle, selectorString, timeout, pdschDmrsRmsEvmMean, pdschDmrsPeakEvmMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// PDSCH PTRS constellation, forwarded unchanged.
        /// </summary>
        internal static int ModAccFetchPdschPtrsConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pdschPtrsConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHPTRSConstellationTrace(instrumentHandle, selectorString, timeout, pdschPtrsConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Array form of the PDSCH PTRS EVM pair.
        /// </summary>
        internal static int ModAccFetchPdschPtrsEvmArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] pdschPtrsRmsEvmMean, ref double[] pdschPtrsPeakEvmMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHPTRSEVMArray(instrumentHandle, selectorString, timeout, pdschPtrsRmsEvmMean, pdschPtrsPeakEvmMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// QPSK constellation, with the same single-array shape as the other modulation traces.
        /// </summary>
        internal static int ModAccFetchPdschQpskConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] qpskConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHQPSKConstellationTrace(instrumentHandle, selectorString, timeout, qpskConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Three parallel arrays under one count, in the data, DMRS, PTRS order of the scalar
        /// fetch.
        /// </summary>
        internal static int ModAccFetchPdschSymbolPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] pdschDataPowerMean, ref double[] pdschDmrsPowerMean, ref double[] pdschPtrsPowerMean, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPDSCHSymbolPowerArray(instrumentHandle, selectorString, timeout, pdschDataPowerMean, pdschDmrsPowerMean, pdschPtrsPowerMean, arraySize, out actualArraySize);
        }
        /// <summary>
        /// A per-slot float trace with x0 and dx outs.
        /// </summary>
        internal static int ModAccFetchPeakEvmPerSlotMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] peakEvmPerSlotMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPeakEVMPerSlotMaximumTrace(instrumentHandle, selectorString, timeout, out x0, out dx, peakEvmPerSlotMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// A per-subcarrier float trace with the same layout.
        /// </summary>
        internal static int ModAccFetchPeakEvmPerSubcarrierMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] peakEvmPerSubcarrierMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPeakEVMPerSubcarrierMaximumTrace(instrumentHandle, selectorString, timeout, out x0, out dx, peakEvmPerSubcarrierMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// A per-symbol float trace with the same layout.
        /// </summary>
        internal static int ModAccFetchPeakEvmPerSymbolMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] peakEvmPerSymbolMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPeakEVMPerSymbolMaximumTrace(instrumentHandle, selectorString, timeout, out x0, out dx, peakEvmPerSymbolMaximum, arraySize, out actualArraySize);
        }
        /// <summary>
        /// PSS constellation, forwarded unchanged.
        /// </summary>
        internal static int ModAccFetchPssConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pssConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPSSConstellationTrace(instrumentHandle, selectorString, timeout, pssConstellation, arraySize, out actualArraySize);
        }
        /// <summary>
        /// Array form of the PSS EVM pair.
        /// </summary>
        internal static int ModAccFetchPssEvmArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] pssRmsEvmMean, ref double[] pssPeakEvmMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxNR_ModAccFetchPSSEVMArray(instrumentHandle, selectorString, timeout, pssRmsEvmMean, pssPeakEvmMaximum, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Declarations from here down name no EntryPoint, so the C# method name itself must equal
        /// the exported symbol. Renaming one breaks the binding at its first call. The float
        /// pointer form requires unsafe code, and the caller must pin a buffer of at least
        /// arraySize floats for the length of the call.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchPSSRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* pssRmsEvmPerSubcarrierMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Same pointer contract as the per-subcarrier trace: a pinned buffer of at least arraySize
        /// floats.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchPSSRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* pssRmsEvmPerSymbolMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Takes the array directly instead of a pointer, so the marshaler handles passing it. The
        /// count is still only arraySize.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPUSCHDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] puschDataConstellation, int arraySize, out int actualArraySize);
        /// <summary>
        /// The PUSCH demodulated bits, declared like the PDSCH bits export, with an sbyte array and
        /// a count.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPUSCHDemodulatedBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, sbyte[] bits, int arraySize, out int actualArraySize);
        /// <summary>
        /// PUSCH DMRS constellation, in array form.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPUSCHDMRSConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] puschDmrsConstellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPUSCHPTRSConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] puschPtrsConstellation, int arraySize, out int actualArraySize);
        /// <summary>
        /// The RMS EVM traces in this run all use the pinned float pointer contract with x0 and dx
        /// outs.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchRMSEVMPerSlotMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* rmsEvmPerSlotMeanPtr, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* rmsEvmPerSubcarrierMeanPtr, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* rmsEvmPerSymbolMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// The high and low per-symbol traces share the signature of the plain per-symbol trace.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchRMSEVMHighPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* rmsEvmHighPerSymbolMeanPtr, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchRMSEVMLowPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* rmsEvmLowPerSymbolMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Same pointer form, here for transient period locations.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchTransientPeriodLocationsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* transientPeriodLocationsPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Same pointer form, for the phase offset trace.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchPUSCHPhaseOffsetTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* puschPhaseOffsetPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Same pointer form, for the per-slot frequency error trace.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchFrequencyErrorPerSlotMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* frequencyErrorPerSlotMaximumPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Four double arrays under one count, in the same order as the scalar spectral flatness
        /// fetch.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchSpectralFlatnessArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] range1MaximumToRange1Minimum, double[] range2MaximumToRange2Minimum, double[] range1MaximumToRange2Minimum, double[] range2MaximumToRange1Minimum, int arraySize, out int actualArraySize);
        /// <summary>
        /// Three float pointers share one arraySize. Each must point at its own pinned buffer of at
        /// least that many floats, since the driver fills all three.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchSpectralFlatnessTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectralFlatnessPtr, float* spectralFlatnessLowerMaskPtr, float* spectralFlatnessUpperMaskPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// SSS constellation, in array form.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchSSSConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] sssConstellation, int arraySize, out int actualArraySize);
        /// <summary>
        /// The SSS EVM pair in array form, with double arrays instead of pointers.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchSSSEVMArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] sssRmsEvmMean, double[] sssPeakEvmMaximum, int arraySize, out int actualArraySize);
        /// <summary>
        /// Pointer-form per-subcarrier trace for SSS.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchSSSRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* sssRmsEvmPerSubcarrierMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Pointer-form per-symbol trace for SSS.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchSSSRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* sssRmsEvmPerSymbolMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Three double arrays sharing one count, with no x0 or dx, unlike the other in-band
        /// emission trace. The third array holds indices stored as doubles.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchSubblockInBandEmissionTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] subblockInBandEmission, double[] subblockInBandEmissionMask, double[] subblockInBandEmissionRBIndices, int arraySize, out int actualArraySize);
        /// <summary>
        /// Pointer-form per-subcarrier trace for gain imbalance.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* IQGainImbalancePerSubcarrierMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Pointer-form per-subcarrier trace for quadrature error.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* IQQuadratureErrorPerSubcarrierMeanPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// traceIndex is an int input placed before the outs. It picks which trace is returned into
        /// the pinned buffer.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ACPFetchAbsolutePowersTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, float* absolutePowersTracePtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Two double arrays under one count, in the absolute-then-relative order of the scalar ACP
        /// fetch.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ACPFetchComponentCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] absolutePower, double[] relativePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// Four arrays under one count, in the relative-then-absolute order of the scalar offset
        /// fetch.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ACPFetchOffsetMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] lowerRelativePower, double[] upperRelativePower, double[] lowerAbsolutePower, double[] upperAbsolutePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// Same layout as the absolute powers trace, including the traceIndex input.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ACPFetchRelativePowersTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, float* relativePowersTracePtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Spectrum trace into one pinned float buffer.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_ACPFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectrumPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Power trace into one pinned float buffer.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_TXPFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* powerPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// The int status array comes first and is followed by four double arrays, all under one
        /// arraySize.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_PVTFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int[] measurementStatus, double[] absoluteOffPowerBefore, double[] absoluteOffPowerAfter, double[] absoluteONPower, double[] burstWidth, int arraySize, out int actualArraySize);
        /// <summary>
        /// Two pinned float buffers, signal and limit, share one count.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_PVTFetchSignalPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* signalPowerPtr, float* absoluteLimitPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// A single pinned float buffer for the windowed power.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_PVTFetchWindowedSignalPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* windowedSignalPowerPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// OBW spectrum into one pinned float buffer.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_OBWFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectrumPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// Four double arrays in the order of the scalar SEM component carrier fetch.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_SEMFetchComponentCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] absolutePower, double[] peakAbsolutePower, double[] peakFrequency, double[] relativePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// An int status array plus four double arrays per lower offset, under one count.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_SEMFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int[] measurementStatus, double[] margin, double[] marginFrequency, double[] marginAbsolutePower, double[] marginRelativePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// Five double arrays, in the same order as the scalar lower offset power fetch.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_SEMFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] totalAbsolutePower, double[] totalRelativePower, double[] peakAbsolutePower, double[] peakFrequency, double[] peakRelativePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// Spectrum and composite mask pointers share one arraySize, and both buffers must be
        /// pinned and large enough.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_SEMFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectrumPtr, float* compositeMaskPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// The upper-offset twin of the lower margin array fetch.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_SEMFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int[] measurementStatus, double[] margin, double[] marginFrequency, double[] marginAbsolutePower, double[] marginRelativePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// The upper-offset twin of the lower power array fetch.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_SEMFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] totalAbsolutePower, double[] totalRelativePower, double[] peakAbsolutePower, double[] peakFrequency, double[] peakRelativePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// Two double arrays under one count, in the absolute-then-relative order.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_CHPFetchComponentCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] absolutePower, double[] relativePower, int arraySize, out int actualArraySize);
        /// <summary>
        /// CHP spectrum into one pinned float buffer.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern unsafe int RFmxNR_CHPFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectrumPtr, int arraySize, out int actualArraySize);
        /// <summary>
        /// The only declaration here that takes nothing but the handle, so it carries no selector.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle);
        /// <summary>
        /// The attribute identifier is a plain int, as with the typed getters and setters.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ResetAttribute(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier);
        /// <summary>
        /// Takes a StringBuilder buffer and an int size, and reports a size and an int flag through
        /// outs. Unlike the other string readers, it has no sizing wrapper here, so the caller must
        /// run the size and fill steps itself.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, string selectorString, System.Text.StringBuilder resultNamesBuffer, int resultNamesActualSize, out int resultNamesBufferSize, out int defaultResultExists);
        /// <summary>
        /// Takes a selector. The ModAcc version below takes only the handle.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrumentHandle, string selectorString);
        /// <summary>
        /// The validity result is an out int, not a bool, so the caller compares it against zero
        /// itself.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ACPValidateNoiseCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int noiseCalibrationDataValid);
        /// <summary>
        /// Same int validity output as the ACP version.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_CHPValidateNoiseCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int noiseCalibrationDataValid);
        /// <summary>
        /// Takes a list name and a step number, with no selector string and no outs. The result is
        /// only the status.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ValidateListStepNumber(RFmxInstrMXHandle instrumentHandle, string listName, int stepNumber);
        /// <summary>
        /// The validity is again an int output.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccValidateCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int calibrationDataValid);
        /// <summary>
        /// Handle only, unlike the ACP and CHP noise database clear, which takes a selector.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrumentHandle);
        /// <summary>
        /// Backing export for GetAttributeString. A null StringBuilder with size 0 makes it a size
        /// query, and a builder with matching capacity makes it a fill.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_GetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, System.Text.StringBuilder attrVal, int attrValBufferSize, out int attrValActualSize);
        /// <summary>
        /// Backing export for GetError. errorCode is written on every call, whether or not a buffer
        /// is supplied.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, System.Text.StringBuilder errorDescription, int errorDescriptionBufferSize, out int errorDescriptionActualSize);
        /// <summary>
        /// Backing export for GetErrorString, which takes the code as input.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, System.Text.StringBuilder errorDescription, int errorDescriptionBufferSize, out int errorDescriptionActualSize);
        /// <summary>
        /// Backing exports from here down take plain arrays. Arrays of primitive types such as
        /// double, float and sbyte are pinned rather than copied for the call, so the driver's
        /// writes land directly in the caller's arrays without any copy back.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchCompositeMagnitudeAndPhaseErrorArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] compositeRmsMagnitudeErrorMean, double[] compositePeakMagnitudeErrorMaximum, double[] compositeRmsPhaseErrorMean, double[] compositePeakPhaseErrorMaximum, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchInBandEmissionMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] inBandEmissionMargin, int arraySize, out int actualArraySize);
        /// <summary>
        /// Two float arrays share one count, as in the wrapper that forwards to this declaration.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchInBandEmissionTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] inBandEmission, float[] inBandEmissionMask, int arraySize, out int actualArraySize);
        /// <summary>
        /// Constellation backing exports take ComplexSingle arrays directly, and the wrappers above
        /// pass the caller's arrays straight into them.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] pbchDataConstellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDataEVMArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] pbchDataRmsEvmMean, double[] pbchDataPeakEvmMaximum, int arraySize, out int actualArraySize);
        /// <summary>
        /// A float array replaces the pointer used by the other per-subcarrier traces. The
        /// marshaler pins it, so no unsafe code is needed for this one.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDataRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] pbchDataRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] pbchDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDMRSConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] pbchDmrsConstellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDMRSEVMArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] pbchDmrsRmsEvmMean, double[] pbchDmrsPeakEvmMaximum, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDMRSRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] pbchDmrsRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPBCHDMRSRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] pbchDmrsRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);
        /// <summary>
        /// The modulation-specific constellation backing exports differ only in their names, which
        /// must match the exported symbols exactly because no EntryPoint is given.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCH8PSKConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] psk8Constellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCH1024QAMConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] qam1024Constellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCH16QAMConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] qam16Constellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCH256QAMConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] qam256Constellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCH64QAMConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] qam64Constellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] pdschDataConstellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHDataEVMArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] pdschDataRmsEvmMean, double[] pdschDataPeakEvmMaximum, int arraySize, out int actualArraySize);
        /// <summary>
        /// The sbyte array is pinned and filled in place, just like the numeric arrays.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHDemodulatedBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, sbyte[] bits, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHDMRSConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] pdschDmrsConstellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHDMRSEVMArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] pdschDmrsRmsEvmMean, double[] pdschDmrsPeakEvmMaximum, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHPTRSConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] pdschPtrsConstellation, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHPTRSEVMArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] pdschPtrsRmsEvmMean, double[] pdschPtrsPeakEvmMaximum, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHQPSKConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] qpskConstellation, int arraySize, out int actualArraySize);
        /// <summary>
        /// Three double arrays under one count, in the data, DMRS, PTRS order.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPDSCHSymbolPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] pdschDataPowerMean, double[] pdschDmrsPowerMean, double[] pdschPtrsPowerMean, int arraySize, out int actualArraySize);
        /// <summary>
        /// The peak EVM traces take float arrays rather than pointers, but keep the x0 and dx outs
        /// and the size pair.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPeakEVMPerSlotMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] peakEvmPerSlotMaximum, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPeakEVMPerSubcarrierMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] peakEvmPerSubcarrierMaximum, int arraySize, out int actualArraySize);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPeakEVMPerSymbolMaximumTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float[] peakEvmPerSymbolMaximum, int arraySize, out int actualArraySize);
        /// <summary>
        /// PSS constellation backing export, called by its wrapper above.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPSSConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ComplexSingle[] pssConstellation, int arraySize, out int actualArraySize);
        /// <summary>
        /// Backing export for ModAccFetchPssEvmArray: two double arrays filled in place under one
        /// count.
        /// </summary>
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxNR_ModAccFetchPSSEVMArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] pssRmsEvmMean, double[] pssPeakEvmMaximum, int arraySize, out int actualArraySize);
    }
}
