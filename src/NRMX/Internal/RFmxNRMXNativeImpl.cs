/*
 * Wraps the native measurement driver for one signal configuration or one list. Most public
 * methods pass the instrument handle of the owning RFmxInstrMX session and a selector string to an
 * RFmxNRMXNativeMethods entry point, then send the returned status through TestForError.
 * TestForError returns zero or positive (warning) statuses unchanged. On a negative status it
 * first drops the local registration of the current signal or list if the driver no longer reports
 * it, then throws. Array and trace fetches call the driver twice, first to learn the element count
 * and then to fill buffers of that size. Waveform and spectrum outputs get their timing or
 * frequency axis and one change notification after the fill. The constructors decide whether a
 * driver-side signal must be created, and Dispose unregisters the signal and clears the session
 * reference.
 */
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using System;
using System.Security;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    /// <summary>
    /// There are two constructors. One binds the wrapper to a signal configuration; the other binds
    /// it to a list through RFmxNRMXList. Session and ListSession come from RFmxNRMXSubObject.
    /// After a driver failure, TestForError reads Session's configuration mode to choose between
    /// the signal re-check and the list re-check.
    /// </summary>
    [SecurityCritical]
    internal sealed class RFmxNRMXNativeImpl : RFmxNRMXSubObject, IRFmxNRMXImpl, IDisposable
    {
        /// <summary>
        /// This session owns the native handle, and every driver call reads it through InstrHandle.
        /// Dispose sets it to null, so no method that reaches InstrHandle may be called after
        /// disposal.
        /// </summary>
        private RFmxInstrMX _instrSession;
        /// <summary>
        /// Dispose(bool) sets this once, so later Dispose calls skip the unregistration step.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// The error path reads the session through this property to remove the resource, the
        /// signal or the list. It returns null after Dispose has run.
        /// </summary>
        internal RFmxInstrMX InstrSession
        {
            get { return _instrSession; }
        }

        /// <summary>
        /// This asks the session for its handle on every access instead of storing one, so each
        /// native call uses whatever handle the session holds at that moment. Nearly every
        /// RFmxNRMXNativeMethods call in this class takes it as its first argument.
        /// </summary>
        internal RFmxInstrMXHandle InstrHandle
        {
            get { return InstrSession.DangerousGetSafeHandle(); }
        }

        /// <summary>
        /// This constructor binds the wrapper to one signal. Unless cloning is true, it also makes
        /// sure the driver holds a matching configuration. CloneSignalConfiguration passes true as
        /// the cloning flag after its native clone succeeds, so neither branch runs for a copy.
        /// signalName must not be null, because Equals is called on it before any other check.
        /// </summary>
        internal RFmxNRMXNativeImpl(RFmxNRMX session, RFmxInstrMX instrSession, string signalName, bool cloning) : base(session)
        {
            // The session is stored before any driver call. That way TestForError, which reads
            // InstrSession when a call fails, has a session if the existence query or the creation
            // below throws.
            _instrSession = instrSession;
            // A named signal is created only when the driver does not report it as existing with
            // personality 256. The default signal goes through the branch below, which uses its
            // user-visible name.
            if (!cloning && !signalName.Equals(RFmxNRMX.DefaultSignalName))
            {
                bool exists;
                int personality;
                // A negative status from the existence query throws at this point. The constructor
                // then aborts without creating anything.
                TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out exists, out personality));
                // Existing but with a personality other than 256 is handled the same as missing, so
                // the configuration is created again.
                if (!exists || personality != 256)
                {
                    // The configuration is created under the caller's own name. The default signal
                    // never reaches this line, because the outer condition excludes its name.
                    TestForError(RFmxNRMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
                }
            }
            else if (!cloning && signalName.Equals(RFmxNRMX.DefaultSignalName))
            {
                bool exists;
                int personality;
                // The default signal is looked up under DefaultSignalNameUserVisible, so
                // DefaultSignalName itself is never sent to the driver on this path.
                TestForError(instrSession.Impl.CheckIfSignalExists(RFmxNRMX.DefaultSignalNameUserVisible, out exists, out personality));
                if (!exists || personality != 256)
                {
                    // The integer argument is (int)Math.Log(256, 2) + 1. Log base 2 of 256 is 8,
                    // so 9 is passed. Unlike the named-signal branch, this branch creates through
                    // instrSession.Impl rather than RFmxNRMXNativeMethods.
                    TestForError(instrSession.Impl.CreateDefaultSignalConfiguration(RFmxNRMX.DefaultSignalNameUserVisible, (int)Math.Log(256, 2) + 1));
                }
            }
        }

        /// <summary>
        /// This constructor binds the wrapper to a list and makes no driver call. Unlike the signal
        /// constructor, it neither checks for nor creates anything on the driver side.
        /// </summary>
        internal RFmxNRMXNativeImpl(RFmxNRMX session, RFmxInstrMX instrSession, RFmxNRMXList listSession) : base(session, listSession)
        {
            // The list wrapper needs the session for the same reason the signal wrapper does:
            // InstrHandle and TestForError both go through it.
            _instrSession = instrSession;
        }

        #region signal_list_methods
        /// <summary>
        /// This copies the configuration the wrapper is bound to, Session.SignalConfigurationName,
        /// under newSignalName and returns a wrapper for the copy. If the native clone fails, the
        /// two-name overload throws, so GetNRSignalConfiguration is reached only after a successful
        /// clone. It is called with cloning set to true.
        /// </summary>
        [SecurityCritical]
        public int CloneSignalConfiguration(string newSignalName, out RFmxNRMX signalConfiguration)
        {
            int result = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);
            signalConfiguration = RFmxNRMXSignalConfiguration.GetNRSignalConfiguration(_instrSession, newSignalName, true);
            // This returns the clone's status, so a warning from the clone reaches the caller even
            // though a new wrapper was built.
            return result;
        }

        /// <summary>
        /// When ignoreDriverError is true, the native status is discarded entirely. Nothing is
        /// thrown, TestForError's re-check is skipped, and 0 comes back even when the driver
        /// reported an error or a warning. When it is false, a negative status throws through
        /// TestForError and a positive one is returned.
        /// </summary>
        [SecurityCritical]
        public int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // The configuration deleted is always the one this wrapper is bound to, never a name
            // chosen by the caller.
            int status = RFmxNRMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);
            if (!ignoreDriverError)
            {
                return TestForError(status);
            }
            return 0;
        }

        /// <summary>
        /// This clones between two explicit names and builds no wrapper for newSignalName. The
        /// one-argument overload above calls it and then fetches the wrapper itself.
        /// </summary>
        [SecurityCritical]
        public int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            int status = RFmxNRMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName);
            return TestForError(status);
        }

        /// <summary>
        /// This creates a driver-side list named listName. A negative status throws, and before
        /// that TestForError may drop this wrapper's own signal or list registration if the driver
        /// no longer reports it.
        /// </summary>
        [SecurityCritical]
        public int CreateList(string listName)
        {
            int status = RFmxNRMXNativeMethods.CreateList(InstrHandle, listName);
            return TestForError(status);
        }

        /// <summary>
        /// The driver writes the index of the step it added into createdStepIndex. The value is
        /// only meaningful when no exception is thrown.
        /// </summary>
        [SecurityCritical]
        public int CreateListStep(string selectorString, out int createdStepIndex)
        {
            int status = RFmxNRMXNativeMethods.CreateListStep(InstrHandle, selectorString, out createdStepIndex);
            return TestForError(status);
        }

        /// <summary>
        /// This deletes the list named by Session._listName rather than a caller-supplied name.
        /// ignoreDriverError works as in DeleteSignalConfiguration: true swallows any status and
        /// returns 0.
        /// </summary>
        [SecurityCritical]
        public int DeleteList(bool ignoreDriverError)
        {
            int status = RFmxNRMXNativeMethods.DeleteList(InstrHandle, Session._listName);
            if (!ignoreDriverError)
            {
                return TestForError(status);
            }
            return 0;
        }
        #endregion

        #region properties
        /// <summary>
        /// attributeID and selectorString pass through unchecked, so an unknown ID or a malformed
        /// selector surfaces only as a driver status. A negative status turns into an exception.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.GetAttributeString(InstrHandle, selectorString, attributeID, out attrVal));
        }

        /// <summary>
        /// This unsigned read follows the same rule: on success the driver writes attrVal and the
        /// non-negative status is returned.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeU32(string selectorString, int attributeID, out uint attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.GetAttributeU32(InstrHandle, selectorString, attributeID, out attrVal));
        }

        /// <summary>
        /// This double read follows the same pattern. If the call fails, TestForError throws and
        /// the caller receives no value.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.GetAttributeF64(InstrHandle, selectorString, attributeID, out attrVal));
        }

        /// <summary>
        /// This is the plain integer read. The bool overload below uses the same native call and
        /// converts afterwards.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrVal));
        }

        /// <summary>
        /// This reads the attribute as a 32-bit integer and maps it to bool with Convert.ToBoolean,
        /// which is true for any nonzero value. For example, 0 gives false, while 1 and 2 both give
        /// true.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            int i;
            // TestForError runs before the conversion, so a failed read throws before attrVal is
            // assigned.
            int result = TestForError(RFmxNRMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out i));
            attrVal = Convert.ToBoolean(i);
            return result;
        }

        /// <summary>
        /// The string is handed to the native layer as is. Null or empty strings are not filtered
        /// in managed code.
        /// </summary>
        [SecurityCritical]
        public int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.SetAttributeString(InstrHandle, selectorString, attributeID, attrVal));
        }

        /// <summary>
        /// This unsigned write returns the driver's status after TestForError has checked it.
        /// </summary>
        [SecurityCritical]
        public int SetAttributeU32(string selectorString, int attributeID, uint attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.SetAttributeU32(InstrHandle, selectorString, attributeID, attrVal));
        }

        /// <summary>
        /// This double write likewise forwards attrVal unchanged, with no range check.
        /// </summary>
        [SecurityCritical]
        public int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.SetAttributeF64(InstrHandle, selectorString, attributeID, attrVal));
        }

        /// <summary>
        /// This is the integer write. The bool overload below turns its value into an int and calls
        /// the same native function.
        /// </summary>
        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, attrVal));
        }

        /// <summary>
        /// Convert.ToInt32 turns true into 1 and false into 0. A later read through the bool getter
        /// therefore gives back the same value.
        /// </summary>
        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {
            return TestForError(RFmxNRMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, Convert.ToInt32(attrVal)));
        }
        #endregion

        #region error_management
        /// <summary>
        /// This reads the error recorded for this session. The status of this query goes through
        /// TestForError, so a failing error query throws like any other call. QueryError does not
        /// use this method; it calls the native GetError directly.
        /// </summary>
        [SecurityCritical]
        public int GetError(out int errorCode, out string errorDescription)
        {
            return TestForError(RFmxNRMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription));
        }

        /// <summary>
        /// This translates any errorCode to text through this session's handle.
        /// GetStaticErrorMessage does the same through NullInstrumentHandle and ignores the call's
        /// status.
        /// </summary>
        [SecurityCritical]
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            return TestForError(RFmxNRMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription));
        }

        /// <summary>
        /// This is the status check behind almost every driver call in the class. A status of zero
        /// or above is returned unchanged, so warnings reach callers as positive return values.
        /// Every negative status ends in an exception. What happens before the throw depends on
        /// whether RFmxInstrMXImpl classes the code as an invalid handle.
        /// </summary>
        [SecurityCritical]
        public int TestForError(int status)
        {
            if (status < 0)
            {
                // Invalid-handle codes take a separate path. The session's resource is removed
                // from the map, and the signal and list re-checks below are not run.
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status))
                {
                    // The exception is built before RemoveCurrentResourceFromMap. QueryError's
                    // GetError calls therefore run before the resource leaves the map.
                    Exception exception = GetException(status, false);
                    InstrSession.RemoveCurrentResourceFromMap();
                    throw exception;
                }

                // After a failure, the current signal or list is checked again on the driver side.
                // If it no longer exists with personality 256, its local registration is dropped so a
                // stale wrapper is not reused.
                if (Session._signalConfigurationMode == RFmxNRMXSignalConfigurationMode.Signal)
                {
                    // The re-check happens before the exception is built. A registration can
                    // therefore be removed even though the caller sees only the original driver
                    // error.
                    if (!CheckIfCurrentSignalExists())
                    {
                        RFmxNRMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                    }
                }
                else if (Session._signalConfigurationMode == RFmxNRMXSignalConfigurationMode.List)
                {
                    // ListSession is the list object passed to the list constructor. This branch
                    // depends on it being present whenever the mode is List.
                    if (!CheckIfCurrentListExists())
                    {
                        RFmxNRMXListUtility.RemoveList(InstrSession, ListSession);
                    }
                }

                // Every negative status that is not an invalid-handle code reaches this line,
                // whether or not a registration was removed. Passing false means an empty
                // description still produces an exception.
                throw GetException(status, false);
            }
            // Zero and positive statuses, including warnings, are handed back unchanged.
            return status;
        }

        /// <summary>
        /// This asks the driver whether this wrapper's signal still exists, translating the default
        /// signal's internal name the same way the constructor does. The result is true only when
        /// the signal exists with personality 256.
        /// </summary>
        [SecurityCritical]
        public bool CheckIfCurrentSignalExists()
        {
            bool exists = false;
            // The comparison ignores case, so any casing of DefaultSignalName is looked up under
            // DefaultSignalNameUserVisible.
            if (Session.SignalConfigurationName.Equals(RFmxNRMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                bool signalExists;
                int personality;
                // The status of the check call itself is ignored. signalExists is combined with the
                // personality so that only an existing configuration of personality 256 counts.
                InstrSession.Impl.CheckIfSignalExists(RFmxNRMX.DefaultSignalNameUserVisible, out signalExists, out personality);
                exists = signalExists && personality == 256;
            }
            else
            {
                bool signalExists;
                int personality;
                // A named signal is queried under its own name, with the same
                // existence-and-personality test as the default branch.
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out signalExists, out personality);
                exists = signalExists && personality == 256;
            }

            return exists;
        }

        /// <summary>
        /// In this class, only TestForError's List branch calls this check. It looks up
        /// Session._listName, the same name DeleteList deletes.
        /// </summary>
        [SecurityCritical]
        public bool CheckIfCurrentListExists()
        {
            bool exists;
            int personality;
            // Like the signal check, this counts the list as present only when it exists and its
            // personality is 256. The check call's own status is not examined.
            InstrSession.Impl.CheckIfListExists(Session._listName, out exists, out personality);
            return exists && personality == 256;
        }

        /// <summary>
        /// This builds an exception but does not throw it. The message is the queried description,
        /// a new line, the resource string "xErrorCode", a colon and the status. For status -1 and
        /// the description "Bad value", the second line is that resource text followed by ": -1".
        /// When returnNullIfDescriptionEmpty is true, a null or empty description yields null
        /// instead.
        /// </summary>
        [SecurityCritical]
        public Exception GetException(int status, bool returnNullIfDescriptionEmpty)
        {
            // QueryError prefers the error recorded for this session and falls back to the static
            // message table.
            string errorDescription = QueryError(status);
            if (returnNullIfDescriptionEmpty && String.IsNullOrEmpty(errorDescription))
            {
                return null;
            }
            else
            {
                // Environment.NewLine separates description and code, so the line break follows
                // the platform's convention.
                return CreateException(String.Format("{0}{1}{2}: {3}", errorDescription, Environment.NewLine, RFmxNRMXExceptionBuilder.GetResourceString("xErrorCode"), status));
            }
        }

        /// <summary>
        /// This finds the best description for status in up to three steps: the session's own
        /// error, then the error recorded without a session, then the static message. For example,
        /// if status is -1 and the session reports -2, the session-less query is tried. Its text is
        /// kept only if it reports exactly -1.
        /// </summary>
        [SecurityCritical]
        public string QueryError(int status)
        {
            string errDescription;
            int errCode = 0;
            // If the session-level GetError call itself fails, nothing it returned is used, and
            // the static message for status replaces it.
            if (RFmxNRMXNativeMethods.GetError(InstrHandle, out errCode, out errDescription) < 0)
            {
                errDescription = GetStaticErrorMessage(status);
            }
            else if (errCode != status)
            {
                // The session-less query is kept only when the call succeeds and its code equals
                // status. Either a failed call or a different code falls back to the static text.
                if (RFmxNRMXNativeMethods.GetError(RFmxInstrMXNativeImpl.NullInstrumentHandle, out errCode, out errDescription) < 0 || errCode != status)
                {
                    errDescription = GetStaticErrorMessage(status);
                }
            }
            // When the first GetError succeeds and errCode equals status, its description is
            // returned as is, even if empty.
            return errDescription;
        }

        /// <summary>
        /// This is the static counterpart of TestForError for code without a wrapper instance. It
        /// throws on a negative status with a message from GetStaticErrorMessage and does no
        /// resource or registration cleanup. Non-negative statuses are returned.
        /// </summary>
        internal static int StaticTestForError(int status)
        {
            if (status < 0)
            {
                throw StaticGetException(status, false);
            }
            return status;
        }

        /// <summary>
        /// The message layout matches GetException, but the description always comes from the
        /// static table rather than a session query.
        /// </summary>
        internal static Exception StaticGetException(int status, bool returnNullIfDescriptionEmpty)
        {
            // No session is involved, so an error text recorded for a particular session can never
            // appear in this message.
            string errorDescription = GetStaticErrorMessage(status);

            if (returnNullIfDescriptionEmpty && String.IsNullOrEmpty(errorDescription))
            {
                return null;
            }
            else
            {
                return CreateException(String.Format("{0}{1}{2}: {3}", errorDescription, Environment.NewLine, RFmxNRMXExceptionBuilder.GetResourceString("xErrorCode"), status));
            }
        }

        /// <summary>
        /// This looks the code up through NullInstrumentHandle, so it needs no open session. The
        /// status of GetErrorString is not checked; whatever the out parameter holds is returned,
        /// which may be null or empty.
        /// </summary>
        internal static string GetStaticErrorMessage(int errorCode)
        {
            string errorDescription;
            RFmxNRMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, errorCode, out errorDescription);
            return errorDescription;
        }

        /// <summary>
        /// GetException and StaticGetException both build their exceptions here, passing null as
        /// the second argument of RFmxException.
        /// </summary>
        private static Exception CreateException(string description)
        {
            return RFmxNRMXExceptionBuilder.RFmxException(description, null);
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// This follows the standard dispose pattern. The work happens in Dispose(true), and
        /// GC.SuppressFinalize stops the runtime from calling a finalizer for this object
        /// afterwards.
        /// </summary>
        [SecuritySafeCritical]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Repeated calls do nothing once _isDisposed is set. Only the disposing path touches
        /// _instrSession; with disposing false, the flag is set and managed objects are left as
        /// they are.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // A null session skips unregistration but still marks the wrapper disposed.
                    if (_instrSession != null)
                    {
                        // Unregistration goes through RemoveSignalConfiguration for both
                        // signal-bound and list-bound wrappers. This method makes no native call
                        // of its own.
                        RFmxNRMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                        _instrSession = null;
                    }
                }
                _isDisposed = true;
            }
        }
        #endregion

        /// <summary>
        /// This unpacks the waveform into the flat form the native call takes: start time and
        /// sample interval in seconds, the sample count and the raw complex samples. A null
        /// waveform is sent as t0 0, dt 0, a null array and count 0. For example, a waveform with a
        /// 1 microsecond offset, 10 ns spacing and 1000 samples sends 1e-6, 1e-8, the samples and
        /// 1000.
        /// </summary>
        [SecurityCritical]
        public int ModAccConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            double t0 = 0.0;
            double dt = 0.0;
            int npts = 0;
            ComplexSingle[] rawData = null;
            if (referenceWaveform != null)
            {
                // TotalSeconds converts the precision time spans to doubles, so timing finer than
                // a double can hold is rounded here.
                t0 = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
                // The count comes from SampleCount, not from the raw array's length, so the driver
                // is told the waveform's own sample count.
                npts = referenceWaveform.SampleCount;
                rawData = referenceWaveform.GetRawData();
            }
            return TestForError(RFmxNRMXNativeMethods.ModAccConfigureReferenceWaveform(InstrHandle, selectorString, t0, dt, rawData, npts));
        }

        /// <summary>
        /// timeout is forwarded unchanged. Any negative status, whatever its cause, becomes an
        /// exception through TestForError.
        /// </summary>
        [SecurityCritical]
        public int ModAccAutoLevel(string selectorString, double timeout)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccAutoLevel(InstrHandle, selectorString, timeout));
        }

        /// <summary>
        /// This passes only the selector. It does not touch any local registration unless the call
        /// fails and TestForError re-checks the signal or list.
        /// </summary>
        [SecurityCritical]
        public int AbortMeasurements(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.AbortMeasurements(InstrHandle, selectorString));
        }

        /// <summary>
        /// This uses the same waveform unpacking as ModAccConfigureReferenceWaveform. reset and
        /// reserved go to the driver as given. Unlike AnalyzeIQ, it reports no averagingDone flag.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            double t0 = 0.0;
            double dt = 0.0;
            int npts = 0;
            ComplexSingle[] rawData = null;
            if (iq != null)
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                npts = iq.SampleCount;
                rawData = iq.GetRawData();
            }
            return TestForError(RFmxNRMXNativeMethods.AnalyzeIQ1Waveform(InstrHandle, selectorString, resultName, t0, dt, rawData, npts, reset, reserved));
        }
        /// <summary>
        /// A spectrum is flattened to start frequency, frequency increment, point count and data,
        /// and a null spectrum sends zeros and a null array. For 1001 points starting at 1 GHz with
        /// 10 kHz spacing, the last point lies at 1 GHz + 1000 × 10 kHz = 1.01 GHz.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            int npts = 0;
            float[] rawData = null;
            if (spectrum != null)
            {
                startFrequency = (spectrum.StartFrequency);
                frequencyIncrement = spectrum.FrequencyIncrement;
                npts = spectrum.SampleCount;
                // GetData supplies the float values, while npts comes from SampleCount.
                rawData = spectrum.GetData();
            }
            return TestForError(RFmxNRMXNativeMethods.AnalyzeSpectrum1Waveform(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, rawData, npts, reset, reserved));
        }

        /// <summary>
        /// The driver writes the reference level it chose after measuring over measurementInterval
        /// into referenceLevel. The value is usable only when no exception is thrown.
        /// </summary>
        [SecurityCritical]
        public int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
        {
            return TestForError(RFmxNRMXNativeMethods.AutoLevel(InstrHandle, selectorString, measurementInterval, out referenceLevel));
        }

        /// <summary>
        /// The driver writes isDone. Unlike WaitForMeasurementComplete, this call takes no timeout.
        /// </summary>
        [SecurityCritical]
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            return TestForError(RFmxNRMXNativeMethods.CheckMeasurementStatus(InstrHandle, selectorString, out isDone));
        }

        /// <summary>
        /// The selector is forwarded unchanged, so which results it covers is up to the driver.
        /// </summary>
        [SecurityCritical]
        public int ClearAllNamedResults(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.ClearAllNamedResults(InstrHandle, selectorString));
        }

        /// <summary>
        /// This follows the same single-call pattern as ClearAllNamedResults. A failure throws
        /// through TestForError, and a warning is returned.
        /// </summary>
        [SecurityCritical]
        public int ClearNamedResult(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.ClearNamedResult(InstrHandle, selectorString));
        }

        /// <summary>
        /// This forwards the selector. If a later call finds the signal gone, TestForError drops
        /// the wrapper's registration then.
        /// </summary>
        [SecurityCritical]
        public int Commit(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.Commit(InstrHandle, selectorString));
        }

        /// <summary>
        /// digitalEdgeTriggerEdge is an integer code passed unchecked, and enableTrigger travels as
        /// a bool. A call with enableTrigger false still sends the source, edge and delay.
        /// </summary>
        [SecurityCritical]
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfigureDigitalEdgeTrigger(InstrHandle, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger));
        }

        /// <summary>
        /// All nine settings go to the driver in a single call. The slope, quiet-time mode and
        /// level type are integer codes with no managed-side validation.
        /// </summary>
        [SecurityCritical]
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfigureIQPowerEdgeTrigger(InstrHandle, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger));
        }

        /// <summary>
        /// This is the software-edge variant. It carries only the delay and the enable flag besides
        /// the selector.
        /// </summary>
        [SecurityCritical]
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfigureSoftwareEdgeTrigger(InstrHandle, selectorString, triggerDelay, enableTrigger));
        }

        /// <summary>
        /// This is the public form of the creation step in the named-signal constructor, taking the
        /// name through selectorString. It does not check existence first and builds no wrapper.
        /// </summary>
        [SecurityCritical]
        public int CreateSignalConfiguration(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.CreateSignalConfiguration(InstrHandle, selectorString));
        }

        /// <summary>
        /// This forwards the selector unchanged and returns the driver's non-negative status.
        /// </summary>
        [SecurityCritical]
        public int DisableTrigger(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.DisableTrigger(InstrHandle, selectorString));
        }

        /// <summary>
        /// resultName is forwarded with the selector unchanged. Empty or null names are not
        /// filtered here.
        /// </summary>
        [SecurityCritical]
        public int Initiate(string selectorString, string resultName)
        {
            return TestForError(RFmxNRMXNativeMethods.Initiate(InstrHandle, selectorString, resultName));
        }

        /// <summary>
        /// This forwards the selector. Any status below zero triggers the usual registration
        /// re-check in TestForError.
        /// </summary>
        [SecurityCritical]
        public int ResetToDefault(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.ResetToDefault(InstrHandle, selectorString));
        }

        /// <summary>
        /// measurement is an integer passed unchanged, and enableAllTraces is sent as a bool.
        /// </summary>
        [SecurityCritical]
        public int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
        {
            return TestForError(RFmxNRMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurement, enableAllTraces));
        }

        /// <summary>
        /// timeout goes to the driver unchanged. The call returns only after the driver does.
        /// </summary>
        [SecurityCritical]
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            return TestForError(RFmxNRMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout));
        }

        /// <summary>
        /// filePath and configurationIndex reach the driver as is. No existence or format check
        /// happens in managed code.
        /// </summary>
        [SecurityCritical]
        public int LoadFromGenerationConfigurationFile(string selectorString, string filePath, int configurationIndex)
        {
            return TestForError(RFmxNRMXNativeMethods.LoadFromGenerationConfigurationFile(InstrHandle, selectorString, filePath, configurationIndex));
        }

        /// <summary>
        /// This uses the same waveform unpacking as AnalyzeIQ1Waveform. The driver writes
        /// averagingDone, which is meaningful only when no exception is thrown.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            double t0 = 0.0;
            double dt = 0.0;
            int npts = 0;
            ComplexSingle[] rawData = null;
            if (iq != null)
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                npts = iq.SampleCount;
                rawData = iq.GetRawData();
            }
            return TestForError(RFmxNRMXNativeMethods.AnalyzeIQ(InstrHandle, selectorString, resultName, t0, dt, rawData, npts, reset, out averagingDone));
        }

        /// <summary>
        /// This uses the same spectrum flattening as AnalyzeSpectrum1Waveform, and the driver
        /// reports averagingDone.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            int npts = 0;
            float[] rawData = null;
            if (spectrum != null)
            {
                startFrequency = (spectrum.StartFrequency);
                frequencyIncrement = spectrum.FrequencyIncrement;
                npts = spectrum.SampleCount;
                rawData = spectrum.GetData();
            }
            return TestForError(RFmxNRMXNativeMethods.AnalyzeSpectrum(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, rawData, npts, reset, out averagingDone));
        }
        /// <summary>
        /// measurementMode is an integer code forwarded without validation.
        /// </summary>
        [SecurityCritical]
        public int ModAccConfigureMeasurementMode(string selectorString, int measurementMode)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccConfigureMeasurementMode(InstrHandle, selectorString, measurementMode));
        }

        /// <summary>
        /// noiseCompensationEnabled is an int, not a bool, so any integer value reaches the driver.
        /// </summary>
        [SecurityCritical]
        public int ModAccConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccConfigureNoiseCompensationEnabled(InstrHandle, selectorString, noiseCompensationEnabled));
        }

        /// <summary>
        /// averagingEnabled is an int passed alongside count and type, so values other than 0 and 1
        /// are not rejected here. A count of 0 is forwarded as well.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// measurementMethod is an integer code forwarded as is.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureMeasurementMethod(string selectorString, int measurementMethod)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureMeasurementMethod(InstrHandle, selectorString, measurementMethod));
        }

        /// <summary>
        /// The enabled flag travels as an int, like the averaging flags.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureNoiseCompensationEnabled(InstrHandle, selectorString, noiseCompensationEnabled));
        }

        /// <summary>
        /// The offset count is forwarded unchanged. Negative or zero counts are left for the driver
        /// to judge.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureNumberOfEndcOffsets(string selectorString, int numberOfEndcOffsets)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureNumberOfEndcOffsets(InstrHandle, selectorString, numberOfEndcOffsets));
        }

        /// <summary>
        /// This follows the same pattern as the other ACP offset-count setters: one integer, one
        /// selector, one status.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureNumberOfEutraOffsets(string selectorString, int numberOfEutraOffsets)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureNumberOfEutraOffsets(InstrHandle, selectorString, numberOfEutraOffsets));
        }

        /// <summary>
        /// The integer count goes straight to the driver with no range check.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureNumberOfNROffsets(string selectorString, int numberOfNROffsets)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureNumberOfNROffsets(InstrHandle, selectorString, numberOfNROffsets));
        }

        /// <summary>
        /// This has the same single-value shape as the other ACP offset-count setters.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureNumberOfUtraOffsets(string selectorString, int numberOfUtraOffsets)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureNumberOfUtraOffsets(InstrHandle, selectorString, numberOfUtraOffsets));
        }

        /// <summary>
        /// rbwAuto is an int flag. rbw and rbwFilterType are sent even when automatic mode is
        /// selected.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureRbwFilter(InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
        }

        /// <summary>
        /// sweepTimeAuto is an int flag, and sweepTimeInterval is forwarded whatever its value.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        /// <summary>
        /// powerUnits is an integer code passed through unchanged.
        /// </summary>
        [SecurityCritical]
        public int AcpConfigurePowerUnits(string selectorString, int powerUnits)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpConfigurePowerUnits(InstrHandle, selectorString, powerUnits));
        }

        /// <summary>
        /// This matches the ACP averaging setter: integer flag, count and type in one call.
        /// </summary>
        [SecurityCritical]
        public int PvtConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(RFmxNRMXNativeMethods.PvtConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// measurementMethod is an integer code the driver interprets.
        /// </summary>
        [SecurityCritical]
        public int PvtConfigureMeasurementMethod(string selectorString, int measurementMethod)
        {
            return TestForError(RFmxNRMXNativeMethods.PvtConfigureMeasurementMethod(InstrHandle, selectorString, measurementMethod));
        }

        /// <summary>
        /// Both exclusion periods are sent together as doubles, with no check that they are
        /// non-negative.
        /// </summary>
        [SecurityCritical]
        public int PvtConfigureOffPowerExclusionPeriods(string selectorString, double offPowerExclusionBefore, double offPowerExclusionAfter)
        {
            return TestForError(RFmxNRMXNativeMethods.PvtConfigureOffPowerExclusionPeriods(InstrHandle, selectorString, offPowerExclusionBefore, offPowerExclusionAfter));
        }

        /// <summary>
        /// This has the same averaging signature as ACP and PVT.
        /// </summary>
        [SecurityCritical]
        public int ObwConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(RFmxNRMXNativeMethods.ObwConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// This has the same shape as AcpConfigureRbwFilter: automatic flag, bandwidth and filter
        /// type in one call.
        /// </summary>
        [SecurityCritical]
        public int ObwConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError(RFmxNRMXNativeMethods.ObwConfigureRbwFilter(InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
        }

        /// <summary>
        /// This matches the ACP sweep-time setter.
        /// </summary>
        [SecurityCritical]
        public int ObwConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxNRMXNativeMethods.ObwConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        /// <summary>
        /// This has the same averaging shape as the other measurements.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// A zero-length array is replaced by null before the call, while arraySize is sent as
        /// given, and a null array stays null. Passing new double[0] with arraySize 0 therefore
        /// reaches the driver exactly like passing null.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureRatedOutputPowerArray(string selectorString, double[] componentCarrierRatedOutputPower, int arraySize)
        {
            // The array is not copied or resized to arraySize. A length-3 array with arraySize 2
            // is forwarded as the full array, and the count is still 2.
            return TestForError(RFmxNRMXNativeMethods.SemConfigureRatedOutputPowerArray(InstrHandle, selectorString, ((componentCarrierRatedOutputPower != null) && (componentCarrierRatedOutputPower.Length == 0)) ? null : componentCarrierRatedOutputPower, arraySize));
        }

        /// <summary>
        /// This scalar form of the rated output power takes a single double and no array mapping.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureRatedOutputPower(string selectorString, double componentCarrierRatedOutputPower)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureRatedOutputPower(InstrHandle, selectorString, componentCarrierRatedOutputPower));
        }

        /// <summary>
        /// numberOfOffsets is forwarded with no range check.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureNumberOfOffsets(InstrHandle, selectorString, numberOfOffsets));
        }

        /// <summary>
        /// Each limit array is mapped on its own: an empty array becomes null and any other array
        /// passes through. A single arraySize covers both arrays, so start {-10, -12} with stop
        /// {-15, -17} and arraySize 2 is sent as two pairs.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetAbsoluteLimitArray(string selectorString, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetAbsoluteLimitArray(InstrHandle, selectorString, ((absoluteLimitStart != null) && (absoluteLimitStart.Length == 0)) ? null : absoluteLimitStart, ((absoluteLimitStop != null) && (absoluteLimitStop.Length == 0)) ? null : absoluteLimitStop, arraySize));
        }

        /// <summary>
        /// The scalar form takes one start and one stop limit, with no array handling.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetAbsoluteLimit(string selectorString, double absoluteLimitStart, double absoluteLimitStop)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetAbsoluteLimit(InstrHandle, selectorString, absoluteLimitStart, absoluteLimitStop));
        }

        /// <summary>
        /// This uses the same empty-to-null rule as the other array setters, applied to an int
        /// array.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetBandwidthIntegralArray(string selectorString, int[] bandwidthIntegral, int arraySize)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetBandwidthIntegralArray(InstrHandle, selectorString, ((bandwidthIntegral != null) && (bandwidthIntegral.Length == 0)) ? null : bandwidthIntegral, arraySize));
        }

        /// <summary>
        /// The single bandwidthIntegral value is forwarded unchanged.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetBandwidthIntegral(string selectorString, int bandwidthIntegral)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetBandwidthIntegral(InstrHandle, selectorString, bandwidthIntegral));
        }

        /// <summary>
        /// Each of the three arrays is mapped separately, empty to null and otherwise unchanged,
        /// and one arraySize is sent for all of them. For example, starts {1e6, 2e6}, stops {1.5e6,
        /// 3e6}, sidebands {0, 1} and arraySize 2 go to the driver together. The lengths are not
        /// compared with each other or with arraySize.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetFrequencyArray(InstrHandle, selectorString, ((offsetStartFrequency != null) && (offsetStartFrequency.Length == 0)) ? null : offsetStartFrequency, ((offsetStopFrequency != null) && (offsetStopFrequency.Length == 0)) ? null : offsetStopFrequency, ((offsetSideband != null) && (offsetSideband.Length == 0)) ? null : offsetSideband, arraySize));
        }

        /// <summary>
        /// This is the scalar form: one start frequency, one stop frequency and an integer sideband
        /// code.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetFrequency(string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetSideband)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetFrequency(InstrHandle, selectorString, offsetStartFrequency, offsetStopFrequency, offsetSideband));
        }

        /// <summary>
        /// The mask array is mapped empty to null. Its integer codes are not validated here.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetLimitFailMaskArray(string selectorString, int[] limitFailMask, int arraySize)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetLimitFailMaskArray(InstrHandle, selectorString, ((limitFailMask != null) && (limitFailMask.Length == 0)) ? null : limitFailMask, arraySize));
        }

        /// <summary>
        /// The integer code is forwarded as is.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetLimitFailMask(string selectorString, int limitFailMask)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetLimitFailMask(InstrHandle, selectorString, limitFailMask));
        }

        /// <summary>
        /// offsetRbw and offsetRbwFilterType are mapped independently. If only one is empty, that
        /// one becomes null while the other is still sent.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRbwFilterArray(string selectorString, double[] offsetRbw, int[] offsetRbwFilterType, int arraySize)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetRbwFilterArray(InstrHandle, selectorString, ((offsetRbw != null) && (offsetRbw.Length == 0)) ? null : offsetRbw, ((offsetRbwFilterType != null) && (offsetRbwFilterType.Length == 0)) ? null : offsetRbwFilterType, arraySize));
        }

        /// <summary>
        /// The scalar form forwards one bandwidth and one filter-type code.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRbwFilter(string selectorString, double offsetRbw, int offsetRbwFilterType)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetRbwFilter(InstrHandle, selectorString, offsetRbw, offsetRbwFilterType));
        }

        /// <summary>
        /// This uses the same paired mapping as the absolute-limit array setter: each empty array
        /// becomes null, and one arraySize applies to both.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetRelativeLimitArray(InstrHandle, selectorString, ((relativeLimitStart != null) && (relativeLimitStart.Length == 0)) ? null : relativeLimitStart, ((relativeLimitStop != null) && (relativeLimitStop.Length == 0)) ? null : relativeLimitStop, arraySize));
        }

        /// <summary>
        /// The scalar relative limits pass through unchanged.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureOffsetRelativeLimit(string selectorString, double relativeLimitStart, double relativeLimitStop)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureOffsetRelativeLimit(InstrHandle, selectorString, relativeLimitStart, relativeLimitStop));
        }

        /// <summary>
        /// This matches the ACP and OBW sweep-time setters.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        /// <summary>
        /// uplinkMaskType is an integer code with no managed check.
        /// </summary>
        [SecurityCritical]
        public int SemConfigureUplinkMaskType(string selectorString, int uplinkMaskType)
        {
            return TestForError(RFmxNRMXNativeMethods.SemConfigureUplinkMaskType(InstrHandle, selectorString, uplinkMaskType));
        }

        /// <summary>
        /// This is the CHP averaging setter, with the same int flag, count and type as the others.
        /// </summary>
        [SecurityCritical]
        public int ChpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(RFmxNRMXNativeMethods.ChpConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// This is the CHP form of the RBW setter: automatic flag, bandwidth and filter type.
        /// </summary>
        [SecurityCritical]
        public int ChpConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            return TestForError(RFmxNRMXNativeMethods.ChpConfigureRbwFilter(InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
        }

        /// <summary>
        /// This is the CHP sweep-time setter, with the same parameters as its ACP, OBW and SEM
        /// counterparts.
        /// </summary>
        [SecurityCritical]
        public int ChpConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxNRMXNativeMethods.ChpConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        /// <summary>
        /// externalAttenuation goes to the driver as a double with no sign or range check.
        /// </summary>
        [SecurityCritical]
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfigureExternalAttenuation(InstrHandle, selectorString, externalAttenuation));
        }

        /// <summary>
        /// centerFrequency is forwarded unchanged.
        /// </summary>
        [SecurityCritical]
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfigureFrequency(InstrHandle, selectorString, centerFrequency));
        }

        /// <summary>
        /// The category is an integer passed as is.
        /// </summary>
        [SecurityCritical]
        public int ConfiguregNodeBCategory(string selectorString, int gNodeBCategory)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfiguregNodeBCategory(InstrHandle, selectorString, gNodeBCategory));
        }

        /// <summary>
        /// referenceLevel is forwarded unchanged.
        /// </summary>
        [SecurityCritical]
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfigureReferenceLevel(InstrHandle, selectorString, referenceLevel));
        }

        /// <summary>
        /// This sends center frequency, reference level and external attenuation in one call,
        /// rather than three separate Configure calls.
        /// </summary>
        [SecurityCritical]
        public int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            return TestForError(RFmxNRMXNativeMethods.ConfigureRF(InstrHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation));
        }

        /// <summary>
        /// The driver writes all three means into the out parameters. If the call fails,
        /// TestForError throws and the caller receives none of them.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchComponentCarrierIQImpairments(string selectorString, double timeout, out double componentCarrierIQOriginOffsetMean, out double componentCarrierIQGainImbalanceMean, out double componentCarrierIQQuadratureErrorMean)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchComponentCarrierIQImpairments(InstrHandle, selectorString, timeout, out componentCarrierIQOriginOffsetMean, out componentCarrierIQGainImbalanceMean, out componentCarrierIQQuadratureErrorMean));
        }

        /// <summary>
        /// This fetches two scalars in one call. timeout is forwarded unchanged.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchCompositeEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositePeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchCompositeEvm(InstrHandle, selectorString, timeout, out compositeRmsEvmMean, out compositePeakEvmMaximum));
        }

        /// <summary>
        /// The four error figures arrive together from one native call. Either all of them are
        /// usable or an exception is thrown.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchCompositeMagnitudeAndPhaseError(string selectorString, double timeout, out double compositeRmsMagnitudeErrorMean, out double compositePeakMagnitudeErrorMaximum, out double compositeRmsPhaseErrorMean, out double compositePeakPhaseErrorMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchCompositeMagnitudeAndPhaseError(InstrHandle, selectorString, timeout, out compositeRmsMagnitudeErrorMean, out compositePeakMagnitudeErrorMaximum, out compositeRmsPhaseErrorMean, out compositePeakPhaseErrorMaximum));
        }

        /// <summary>
        /// This is a single-value fetch through the usual status check.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchFrequencyErrorMean(InstrHandle, selectorString, timeout, out frequencyErrorMean));
        }

        /// <summary>
        /// The driver writes the margin into inBandEmissionMargin. A negative status throws before
        /// the caller can read it.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchInBandEmissionMargin(string selectorString, double timeout, out double inBandEmissionMargin)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchInBandEmissionMargin(InstrHandle, selectorString, timeout, out inBandEmissionMargin));
        }

        /// <summary>
        /// This fetches the mean and maximum pair, like the other EVM fetches.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDataEvm(string selectorString, double timeout, out double pbchDataRmsEvmMean, out double pbchDataPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataEvm(InstrHandle, selectorString, timeout, out pbchDataRmsEvmMean, out pbchDataPeakEvmMaximum));
        }

        /// <summary>
        /// The pair of values comes from one call. A warning status is returned with the values.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDmrsEvm(string selectorString, double timeout, out double pbchDmrsRmsEvmMean, out double pbchDmrsPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsEvm(InstrHandle, selectorString, timeout, out pbchDmrsRmsEvmMean, out pbchDmrsPeakEvmMaximum));
        }

        /// <summary>
        /// This has the same two-value shape as the other EVM fetches.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDataEvm(string selectorString, double timeout, out double pdschDataRmsEvmMean, out double pdschDataPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDataEvm(InstrHandle, selectorString, timeout, out pdschDataRmsEvmMean, out pdschDataPeakEvmMaximum));
        }

        /// <summary>
        /// The RMS mean and peak maximum arrive together from one call.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDmrsEvm(string selectorString, double timeout, out double pdschDmrsRmsEvmMean, out double pdschDmrsPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDmrsEvm(InstrHandle, selectorString, timeout, out pdschDmrsRmsEvmMean, out pdschDmrsPeakEvmMaximum));
        }

        /// <summary>
        /// This follows the same mean and maximum pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschPtrsEvm(string selectorString, double timeout, out double pdschPtrsRmsEvmMean, out double pdschPtrsPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschPtrsEvm(InstrHandle, selectorString, timeout, out pdschPtrsRmsEvmMean, out pdschPtrsPeakEvmMaximum));
        }

        /// <summary>
        /// The three power means are written by one native call.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschSymbolPower(string selectorString, double timeout, out double pdschDataPowerMean, out double pdschDmrsPowerMean, out double pdschPtrsPowerMean)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschSymbolPower(InstrHandle, selectorString, timeout, out pdschDataPowerMean, out pdschDmrsPowerMean, out pdschPtrsPowerMean));
        }

        /// <summary>
        /// This fetches two values under the same status rule as the other scalar fetches.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPssEvm(string selectorString, double timeout, out double pssRmsEvmMean, out double pssPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPssEvm(InstrHandle, selectorString, timeout, out pssRmsEvmMean, out pssPeakEvmMaximum));
        }

        /// <summary>
        /// This has the same shape as the other data EVM fetches, for a different channel.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschDataEvm(string selectorString, double timeout, out double puschDataRmsEvmMean, out double puschDataPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDataEvm(InstrHandle, selectorString, timeout, out puschDataRmsEvmMean, out puschDataPeakEvmMaximum));
        }

        /// <summary>
        /// This follows the same two-value pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschDmrsEvm(string selectorString, double timeout, out double puschDmrsRmsEvmMean, out double puschDmrsPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDmrsEvm(InstrHandle, selectorString, timeout, out puschDmrsRmsEvmMean, out puschDmrsPeakEvmMaximum));
        }

        /// <summary>
        /// This follows the same two-value pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschPtrsEvm(string selectorString, double timeout, out double puschPtrsRmsEvmMean, out double puschPtrsPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschPtrsEvm(InstrHandle, selectorString, timeout, out puschPtrsRmsEvmMean, out puschPtrsPeakEvmMaximum));
        }

        /// <summary>
        /// The three power means come from a single driver call.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschSymbolPower(string selectorString, double timeout, out double puschDataPowerMean, out double puschDmrsPowerMean, out double puschPtrsPowerMean)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschSymbolPower(InstrHandle, selectorString, timeout, out puschDataPowerMean, out puschDmrsPowerMean, out puschPtrsPowerMean));
        }

        /// <summary>
        /// The driver writes all four ratio values in one call.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSpectralFlatness(string selectorString, double timeout, out double range1MaximumToRange1Minimum, out double range2MaximumToRange2Minimum, out double range1MaximumToRange2Minimum, out double range2MaximumToRange1Minimum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchSpectralFlatness(InstrHandle, selectorString, timeout, out range1MaximumToRange1Minimum, out range2MaximumToRange2Minimum, out range1MaximumToRange2Minimum, out range2MaximumToRange1Minimum));
        }

        /// <summary>
        /// This has the same mean and maximum pair as the other EVM fetches.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSssEvm(string selectorString, double timeout, out double sssRmsEvmMean, out double sssPeakEvmMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchSssEvm(InstrHandle, selectorString, timeout, out sssRmsEvmMean, out sssPeakEvmMaximum));
        }

        /// <summary>
        /// This fetches two doubles and two int subcarrier indices together.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSpectralFlatnessRange1(string selectorString, double timeout, out double range1Maximum, out double range1Minimum, out int range1MaximumSubcarrierIndex, out int range1MinimumSubcarrierIndex)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchSpectralFlatnessRange1(InstrHandle, selectorString, timeout, out range1Maximum, out range1Minimum, out range1MaximumSubcarrierIndex, out range1MinimumSubcarrierIndex));
        }

        /// <summary>
        /// This has the same shape as the range 1 fetch.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSpectralFlatnessRange2(string selectorString, double timeout, out double range2Maximum, out double range2Minimum, out int range2MaximumSubcarrierIndex, out int range2MinimumSubcarrierIndex)
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccFetchSpectralFlatnessRange2(InstrHandle, selectorString, timeout, out range2Maximum, out range2Minimum, out range2MaximumSubcarrierIndex, out range2MinimumSubcarrierIndex));
        }

        /// <summary>
        /// Absolute and relative powers come back from one call.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpFetchMeasurement(InstrHandle, selectorString, timeout, out absolutePower, out relativePower));
        }

        /// <summary>
        /// The four offset powers are written together by the driver.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchOffsetMeasurement(string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpFetchOffsetMeasurement(InstrHandle, selectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower));
        }

        /// <summary>
        /// This is a single-value fetch.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpFetchTotalAggregatedPower(InstrHandle, selectorString, timeout, out totalAggregatedPower));
        }

        /// <summary>
        /// This fetches three doubles in one call: power, integration bandwidth and frequency.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchSubblockMeasurement(string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpFetchSubblockMeasurement(InstrHandle, selectorString, timeout, out subblockPower, out integrationBandwidth, out frequency));
        }

        /// <summary>
        /// The mean and maximum arrive together from one call.
        /// </summary>
        [SecurityCritical]
        public int TxpFetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            return TestForError(RFmxNRMXNativeMethods.TxpFetchMeasurement(InstrHandle, selectorString, timeout, out averagePowerMean, out peakPowerMaximum));
        }

        /// <summary>
        /// The status arrives as an int and is cast to RFmxNRMXPvtMeasurementStatus without a range
        /// check. A code with no named member still comes through as its numeric value.
        /// </summary>
        [SecurityCritical]
        public int PvtFetchMeasurement(string selectorString, double timeout, out RFmxNRMXPvtMeasurementStatus measurementStatus, out double absoluteOffPowerBefore, out double absoluteOffPowerAfter, out double absoluteONPower, out double burstWidth)
        {
            int tempMeasurementStatus;
            // The cast happens after TestForError, so on failure the exception leaves
            // measurementStatus unassigned.
            int result = TestForError(RFmxNRMXNativeMethods.PvtFetchMeasurement(InstrHandle, selectorString, timeout, out tempMeasurementStatus, out absoluteOffPowerBefore, out absoluteOffPowerAfter, out absoluteONPower, out burstWidth));
            measurementStatus = (RFmxNRMXPvtMeasurementStatus)tempMeasurementStatus;
            return result;
        }

        /// <summary>
        /// The four OBW results come from one native call.
        /// </summary>
        [SecurityCritical]
        public int ObwFetchMeasurement(string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency)
        {
            return TestForError(RFmxNRMXNativeMethods.ObwFetchMeasurement(InstrHandle, selectorString, timeout, out occupiedBandwidth, out absolutePower, out startFrequency, out stopFrequency));
        }

        /// <summary>
        /// This fetches four values in one call.
        /// </summary>
        [SecurityCritical]
        public int SemFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double peakAbsolutePower, out double peakFrequency, out double relativePower)
        {
            return TestForError(RFmxNRMXNativeMethods.SemFetchMeasurement(InstrHandle, selectorString, timeout, out absolutePower, out peakAbsolutePower, out peakFrequency, out relativePower));
        }

        /// <summary>
        /// The integer status is cast to the lower-offset enum after a successful call. Undefined
        /// codes are kept as their numbers.
        /// </summary>
        [SecurityCritical]
        public int SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxNRMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int tempMeasurementStatus;
            int result = TestForError(RFmxNRMXNativeMethods.SemFetchLowerOffsetMargin(InstrHandle, selectorString, timeout, out tempMeasurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
            measurementStatus = (RFmxNRMXSemLowerOffsetMeasurementStatus)tempMeasurementStatus;
            return result;
        }

        /// <summary>
        /// The five lower-offset power values are written together by one call.
        /// </summary>
        [SecurityCritical]
        public int SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            return TestForError(RFmxNRMXNativeMethods.SemFetchLowerOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
        }

        /// <summary>
        /// Only the status is fetched, cast from int after TestForError passes.
        /// </summary>
        [SecurityCritical]
        public int SemFetchMeasurementStatus(string selectorString, double timeout, out RFmxNRMXSemMeasurementStatus measurementStatus)
        {
            int tempMeasurementStatus;
            int result = TestForError(RFmxNRMXNativeMethods.SemFetchMeasurementStatus(InstrHandle, selectorString, timeout, out tempMeasurementStatus));
            measurementStatus = (RFmxNRMXSemMeasurementStatus)tempMeasurementStatus;
            return result;
        }

        /// <summary>
        /// This is a single-value fetch.
        /// </summary>
        [SecurityCritical]
        public int SemFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            return TestForError(RFmxNRMXNativeMethods.SemFetchTotalAggregatedPower(InstrHandle, selectorString, timeout, out totalAggregatedPower));
        }

        /// <summary>
        /// This mirrors the lower-offset margin fetch, casting to the upper-offset enum.
        /// </summary>
        [SecurityCritical]
        public int SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxNRMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int tempMeasurementStatus;
            int result = TestForError(RFmxNRMXNativeMethods.SemFetchUpperOffsetMargin(InstrHandle, selectorString, timeout, out tempMeasurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
            measurementStatus = (RFmxNRMXSemUpperOffsetMeasurementStatus)tempMeasurementStatus;
            return result;
        }

        /// <summary>
        /// This mirrors the lower-offset power fetch for the upper side.
        /// </summary>
        [SecurityCritical]
        public int SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            return TestForError(RFmxNRMXNativeMethods.SemFetchUpperOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
        }

        /// <summary>
        /// This has the same three-value subblock shape as the ACP variant.
        /// </summary>
        [SecurityCritical]
        public int SemFetchSubblockMeasurement(string selectorString, double timeout, out double subblockPower, out double integrationBandwidth, out double frequency)
        {
            return TestForError(RFmxNRMXNativeMethods.SemFetchSubblockMeasurement(InstrHandle, selectorString, timeout, out subblockPower, out integrationBandwidth, out frequency));
        }

        /// <summary>
        /// Absolute and relative power come back together.
        /// </summary>
        [SecurityCritical]
        public int ChpFetchMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            return TestForError(RFmxNRMXNativeMethods.ChpFetchMeasurement(InstrHandle, selectorString, timeout, out absolutePower, out relativePower));
        }

        /// <summary>
        /// This is a single-value fetch.
        /// </summary>
        [SecurityCritical]
        public int ChpFetchSubblockPower(string selectorString, double timeout, out double subblockPower)
        {
            return TestForError(RFmxNRMXNativeMethods.ChpFetchSubblockPower(InstrHandle, selectorString, timeout, out subblockPower));
        }

        /// <summary>
        /// This is a single-value fetch.
        /// </summary>
        [SecurityCritical]
        public int ChpFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            return TestForError(RFmxNRMXNativeMethods.ChpFetchTotalAggregatedPower(InstrHandle, selectorString, timeout, out totalAggregatedPower));
        }

        /// <summary>
        /// This is the ACP form of the subblock power fetch.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchSubblockPower(string selectorString, double timeout, out double subblockPower)
        {
            return TestForError(RFmxNRMXNativeMethods.AcpFetchSubblockPower(InstrHandle, selectorString, timeout, out subblockPower));
        }

        /// <summary>
        /// This is the SEM form of the subblock power fetch.
        /// </summary>
        [SecurityCritical]
        public int SemFetchSubblockPower(string selectorString, double timeout, out double subblockPower)
        {
            return TestForError(RFmxNRMXNativeMethods.SemFetchSubblockPower(InstrHandle, selectorString, timeout, out subblockPower));
        }

        /// <summary>
        /// This is a two-pass fetch. The first call passes null arrays and size 0, so the driver
        /// only reports the element count in arraySize. Each caller array is reused if its length
        /// already equals that count and replaced otherwise. With arraySize 6, for example, a
        /// length-4 array is replaced by a new length-6 array, while a length-6 array is
        /// overwritten in place. The second call fills the arrays; the count it reports goes into
        /// tempArraySize and is not used afterwards.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchCompositeMagnitudeAndPhaseErrorArray(string selectorString, double timeout, ref double[] compositeRmsMagnitudeErrorMean, ref double[] compositePeakMagnitudeErrorMaximum, ref double[] compositeRmsPhaseErrorMean, ref double[] compositePeakPhaseErrorMaximum)
        {
            int status;
            double[] tempCompositeRmsMagnitudeErrorMean = null, tempCompositePeakMagnitudeErrorMaximum = null, tempCompositeRmsPhaseErrorMean = null, tempCompositePeakPhaseErrorMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchCompositeMagnitudeAndPhaseErrorArray(InstrHandle, selectorString, timeout, ref tempCompositeRmsMagnitudeErrorMean, ref tempCompositePeakMagnitudeErrorMaximum, ref tempCompositeRmsPhaseErrorMean, ref tempCompositePeakPhaseErrorMaximum, tempArraySize, out arraySize));
            // TestForError throws on every negative status, so this test always passes once
            // execution gets here. A positive warning from the first call still enters the branch.
            if (status >= 0)
            {
                compositeRmsMagnitudeErrorMean = (compositeRmsMagnitudeErrorMean == null || compositeRmsMagnitudeErrorMean.Length != arraySize) ? new Double[arraySize] : compositeRmsMagnitudeErrorMean;
                compositePeakMagnitudeErrorMaximum = (compositePeakMagnitudeErrorMaximum == null || compositePeakMagnitudeErrorMaximum.Length != arraySize) ? new Double[arraySize] : compositePeakMagnitudeErrorMaximum;
                compositeRmsPhaseErrorMean = (compositeRmsPhaseErrorMean == null || compositeRmsPhaseErrorMean.Length != arraySize) ? new Double[arraySize] : compositeRmsPhaseErrorMean;
                compositePeakPhaseErrorMaximum = (compositePeakPhaseErrorMaximum == null || compositePeakPhaseErrorMaximum.Length != arraySize) ? new Double[arraySize] : compositePeakPhaseErrorMaximum;
                // The method returns the second call's status. A warning from the first call is
                // lost if the second returns 0.
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchCompositeMagnitudeAndPhaseErrorArray(InstrHandle, selectorString, timeout, ref compositeRmsMagnitudeErrorMean, ref compositePeakMagnitudeErrorMaximum, ref compositeRmsPhaseErrorMean, ref compositePeakPhaseErrorMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This uses the two-pass sizing with a single array. An arraySize of 0 leaves the caller
        /// with a zero-length array.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchInBandEmissionMarginArray(string selectorString, double timeout, ref double[] inBandEmissionMargin)
        {
            int status;
            double[] tempInBandEmissionMargin = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchInBandEmissionMarginArray(InstrHandle, selectorString, timeout, ref tempInBandEmissionMargin, tempArraySize, out arraySize));
            if (status >= 0)
            {
                // A caller array of matching length is reused and filled in place. Otherwise the
                // caller receives a new array.
                inBandEmissionMargin = (inBandEmissionMargin == null || inBandEmissionMargin.Length != arraySize) ? new Double[arraySize] : inBandEmissionMargin;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchInBandEmissionMarginArray(InstrHandle, selectorString, timeout, ref inBandEmissionMargin, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This fetches two waveforms that share one timing, again in two passes: first for the
        /// count, then into buffers taken from each waveform's service.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchInBandEmissionTrace(string selectorString, double timeout, ref AnalogWaveform<float> inBandEmission, ref AnalogWaveform<float> inBandEmissionMask)
        {
            int status;
            float[] tempInBandEmission = null;
            float[] tempInBandEmissionMask = null;
            int tempArraySize = 0, arraySize = 0;
            double tempXIncrement = 0.0, tempT0 = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchInBandEmissionTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempInBandEmission, ref tempInBandEmissionMask, tempArraySize, out arraySize));
            if (status >= 0)
            {
                // A null caller waveform is replaced by a new one sized to arraySize. A waveform
                // the caller supplies is reused whatever its current size.
                inBandEmission = inBandEmission ?? new AnalogWaveform<float>(arraySize);
                var tempInBandEmissionWaveformService = ((IServiceProvider)inBandEmission).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                // InvalidateData runs before RequestBuffer. The array that RequestBuffer returns
                // replaces the null temporary, and the second native call receives that array.
                tempInBandEmissionWaveformService.InvalidateData();
                tempInBandEmission = tempInBandEmissionWaveformService.RequestBuffer(arraySize).Array;
                inBandEmissionMask = inBandEmissionMask ?? new AnalogWaveform<float>(arraySize);
                var tempInBandEmissionMaskWaveformService = ((IServiceProvider)inBandEmissionMask).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                tempInBandEmissionMaskWaveformService.InvalidateData();
                tempInBandEmissionMask = tempInBandEmissionMaskWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchInBandEmissionTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempInBandEmission, ref tempInBandEmissionMask, arraySize, out tempArraySize));
                // Both waveforms get the same timing, built from the one t0 and x-increment pair
                // the second call returned. Timing is applied through the NoChangedEvent setter,
                // and OnChanged is called once per waveform over all of its samples.
                tempInBandEmissionWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                // If the second native call fails, TestForError throws before these lines. The
                // waveform is then left invalidated and keeps its old timing.
                tempInBandEmissionWaveformService.OnChanged(0, inBandEmission.SampleCount, Restricted.WaveformChangeType.All);
                tempInBandEmissionMaskWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                tempInBandEmissionMaskWaveformService.OnChanged(0, inBandEmissionMask.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// Complex constellation points use the same two-pass sizing as the numeric arrays. A
        /// length match reuses the caller's array.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pbchDataConstellation)
        {
            int status;
            ComplexSingle[] tempPbchDataConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataConstellationTrace(InstrHandle, selectorString, timeout, ref tempPbchDataConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                // With arraySize 0, an empty ComplexSingle array is returned rather than null.
                pbchDataConstellation = (pbchDataConstellation == null || pbchDataConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : pbchDataConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataConstellationTrace(InstrHandle, selectorString, timeout, ref pbchDataConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// Both EVM arrays are sized from the same count. A caller array of the wrong length is
        /// replaced even if the other one is reused.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDataEvmArray(string selectorString, double timeout, ref double[] pbchDataRmsEvmMean, ref double[] pbchDataPeakEvmMaximum)
        {
            int status;
            double[] tempPbchDataRmsEvmMean = null, tempPbchDataPeakEvmMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataEvmArray(InstrHandle, selectorString, timeout, ref tempPbchDataRmsEvmMean, ref tempPbchDataPeakEvmMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pbchDataRmsEvmMean = (pbchDataRmsEvmMean == null || pbchDataRmsEvmMean.Length != arraySize) ? new Double[arraySize] : pbchDataRmsEvmMean;
                pbchDataPeakEvmMaximum = (pbchDataPeakEvmMaximum == null || pbchDataPeakEvmMaximum.Length != arraySize) ? new Double[arraySize] : pbchDataPeakEvmMaximum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataEvmArray(InstrHandle, selectorString, timeout, ref pbchDataRmsEvmMean, ref pbchDataPeakEvmMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This fetches a single trace into a waveform in two passes. Timing comes from the t0 and
        /// increment values of the second call. With t0 0 and increment 1, for example, sample k
        /// sits at x = k.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDataRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDataRmsEvmPerSubcarrierMean)
        {
            int status;
            float[] tempPbchDataRmsEvmPerSubcarrierMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDataRmsEvmPerSubcarrierMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                // A null waveform is created with arraySize samples. An existing one is kept and
                // its buffer is requested at that size.
                pbchDataRmsEvmPerSubcarrierMean = pbchDataRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(arraySize);
                var outputPbchDataRmsEvmPerSubcarrierMeanWaveformService = ((IServiceProvider)pbchDataRmsEvmPerSubcarrierMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPbchDataRmsEvmPerSubcarrierMeanWaveformService.InvalidateData();
                tempPbchDataRmsEvmPerSubcarrierMean = outputPbchDataRmsEvmPerSubcarrierMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDataRmsEvmPerSubcarrierMean, arraySize, out tempArraySize));
                // The timing values from the first call are overwritten by the second call and
                // never used.
                outputPbchDataRmsEvmPerSubcarrierMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPbchDataRmsEvmPerSubcarrierMeanWaveformService.OnChanged(0, pbchDataRmsEvmPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This uses the same waveform pattern as the per-subcarrier trace: size, invalidate, fill,
        /// set timing, then notify.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDataRmsEvmPerSymbolMean)
        {
            int status;
            float[] tempPbchDataRmsEvmPerSymbolMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDataRmsEvmPerSymbolMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                // The caller's waveform object is kept when it is not null, so references the
                // caller holds see the new data.
                pbchDataRmsEvmPerSymbolMean = pbchDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(arraySize);
                var outputPbchDataRmsEvmPerSymbolMeanWaveformService = ((IServiceProvider)pbchDataRmsEvmPerSymbolMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPbchDataRmsEvmPerSymbolMeanWaveformService.InvalidateData();
                tempPbchDataRmsEvmPerSymbolMean = outputPbchDataRmsEvmPerSymbolMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDataRmsEvmPerSymbolMean, arraySize, out tempArraySize));
                outputPbchDataRmsEvmPerSymbolMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPbchDataRmsEvmPerSymbolMeanWaveformService.OnChanged(0, pbchDataRmsEvmPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with two-pass sizing.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pbchDmrsConstellation)
        {
            int status;
            ComplexSingle[] tempPbchDmrsConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsConstellationTrace(InstrHandle, selectorString, timeout, ref tempPbchDmrsConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pbchDmrsConstellation = (pbchDmrsConstellation == null || pbchDmrsConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : pbchDmrsConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsConstellationTrace(InstrHandle, selectorString, timeout, ref pbchDmrsConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// Two arrays share one count from the first pass.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDmrsEvmArray(string selectorString, double timeout, ref double[] pbchDmrsRmsEvmMean, ref double[] pbchDmrsPeakEvmMaximum)
        {
            int status;
            double[] tempPbchDmrsRmsEvmMean = null, tempPbchDmrsPeakEvmMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsEvmArray(InstrHandle, selectorString, timeout, ref tempPbchDmrsRmsEvmMean, ref tempPbchDmrsPeakEvmMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pbchDmrsRmsEvmMean = (pbchDmrsRmsEvmMean == null || pbchDmrsRmsEvmMean.Length != arraySize) ? new Double[arraySize] : pbchDmrsRmsEvmMean;
                pbchDmrsPeakEvmMaximum = (pbchDmrsPeakEvmMaximum == null || pbchDmrsPeakEvmMaximum.Length != arraySize) ? new Double[arraySize] : pbchDmrsPeakEvmMaximum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsEvmArray(InstrHandle, selectorString, timeout, ref pbchDmrsRmsEvmMean, ref pbchDmrsPeakEvmMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This uses the waveform pattern. OnChanged covers the waveform's whole SampleCount after
        /// the fill.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDmrsRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDmrsRmsEvmPerSubcarrierMean)
        {
            int status;
            float[] tempPbchDmrsRmsEvmPerSubcarrierMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDmrsRmsEvmPerSubcarrierMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pbchDmrsRmsEvmPerSubcarrierMean = pbchDmrsRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(arraySize);
                var outputPbchDmrsRmsEvmPerSubcarrierMeanWaveformService = ((IServiceProvider)pbchDmrsRmsEvmPerSubcarrierMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPbchDmrsRmsEvmPerSubcarrierMeanWaveformService.InvalidateData();
                tempPbchDmrsRmsEvmPerSubcarrierMean = outputPbchDmrsRmsEvmPerSubcarrierMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDmrsRmsEvmPerSubcarrierMean, arraySize, out tempArraySize));
                outputPbchDmrsRmsEvmPerSubcarrierMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPbchDmrsRmsEvmPerSubcarrierMeanWaveformService.OnChanged(0, pbchDmrsRmsEvmPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same two-pass waveform fetch as the other per-symbol traces.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPbchDmrsRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pbchDmrsRmsEvmPerSymbolMean)
        {
            int status;
            float[] tempPbchDmrsRmsEvmPerSymbolMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDmrsRmsEvmPerSymbolMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pbchDmrsRmsEvmPerSymbolMean = pbchDmrsRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(arraySize);
                var outputPbchDmrsRmsEvmPerSymbolMeanWaveformService = ((IServiceProvider)pbchDmrsRmsEvmPerSymbolMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPbchDmrsRmsEvmPerSymbolMeanWaveformService.InvalidateData();
                tempPbchDmrsRmsEvmPerSymbolMean = outputPbchDmrsRmsEvmPerSymbolMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPbchDmrsRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPbchDmrsRmsEvmPerSymbolMean, arraySize, out tempArraySize));
                outputPbchDmrsRmsEvmPerSymbolMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPbchDmrsRmsEvmPerSymbolMeanWaveformService.OnChanged(0, pbchDmrsRmsEvmPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch. A caller array of matching length is filled in place.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdsch8PskConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] psk8Constellation)
        {
            int status;
            ComplexSingle[] tempPsk8Constellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch8PskConstellationTrace(InstrHandle, selectorString, timeout, ref tempPsk8Constellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                psk8Constellation = (psk8Constellation == null || psk8Constellation.Length != arraySize) ? new ComplexSingle[arraySize] : psk8Constellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch8PskConstellationTrace(InstrHandle, selectorString, timeout, ref psk8Constellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This follows the same sizing rule. With arraySize 0, a new empty array is handed back.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdsch1024QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam1024Constellation)
        {
            int status;
            ComplexSingle[] tempQam1024Constellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch1024QamConstellationTrace(InstrHandle, selectorString, timeout, ref tempQam1024Constellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                qam1024Constellation = (qam1024Constellation == null || qam1024Constellation.Length != arraySize) ? new ComplexSingle[arraySize] : qam1024Constellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch1024QamConstellationTrace(InstrHandle, selectorString, timeout, ref qam1024Constellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdsch16QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam16Constellation)
        {
            int status;
            ComplexSingle[] tempQam16Constellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch16QamConstellationTrace(InstrHandle, selectorString, timeout, ref tempQam16Constellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                qam16Constellation = (qam16Constellation == null || qam16Constellation.Length != arraySize) ? new ComplexSingle[arraySize] : qam16Constellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch16QamConstellationTrace(InstrHandle, selectorString, timeout, ref qam16Constellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch. A length mismatch replaces the caller's array.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdsch256QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam256Constellation)
        {
            int status;
            ComplexSingle[] tempQam256Constellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch256QamConstellationTrace(InstrHandle, selectorString, timeout, ref tempQam256Constellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                qam256Constellation = (qam256Constellation == null || qam256Constellation.Length != arraySize) ? new ComplexSingle[arraySize] : qam256Constellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch256QamConstellationTrace(InstrHandle, selectorString, timeout, ref qam256Constellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdsch64QamConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qam64Constellation)
        {
            int status;
            ComplexSingle[] tempQam64Constellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch64QamConstellationTrace(InstrHandle, selectorString, timeout, ref tempQam64Constellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                qam64Constellation = (qam64Constellation == null || qam64Constellation.Length != arraySize) ? new ComplexSingle[arraySize] : qam64Constellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdsch64QamConstellationTrace(InstrHandle, selectorString, timeout, ref qam64Constellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// The caller's array is reused only when its length equals the reported count.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschDataConstellation)
        {
            int status;
            ComplexSingle[] tempPdschDataConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDataConstellationTrace(InstrHandle, selectorString, timeout, ref tempPdschDataConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pdschDataConstellation = (pdschDataConstellation == null || pdschDataConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : pdschDataConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDataConstellationTrace(InstrHandle, selectorString, timeout, ref pdschDataConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// Both arrays take the count from the first pass.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDataEvmArray(string selectorString, double timeout, ref double[] pdschDataRmsEvmMean, ref double[] pdschDataPeakEvmMaximum)
        {
            int status;
            double[] tempPdschDataRmsEvmMean = null, tempPdschDataPeakEvmMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDataEvmArray(InstrHandle, selectorString, timeout, ref tempPdschDataRmsEvmMean, ref tempPdschDataPeakEvmMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pdschDataRmsEvmMean = (pdschDataRmsEvmMean == null || pdschDataRmsEvmMean.Length != arraySize) ? new Double[arraySize] : pdschDataRmsEvmMean;
                pdschDataPeakEvmMaximum = (pdschDataPeakEvmMaximum == null || pdschDataPeakEvmMaximum.Length != arraySize) ? new Double[arraySize] : pdschDataPeakEvmMaximum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDataEvmArray(InstrHandle, selectorString, timeout, ref pdschDataRmsEvmMean, ref pdschDataPeakEvmMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// The bits are fetched as signed bytes, one per element, with the same two-pass sizing. A
        /// caller array of matching length is reused.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDemodulatedBits(string selectorString, double timeout, ref SByte[] bits)
        {
            int status;
            SByte[] tempBits = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDemodulatedBits(InstrHandle, selectorString, timeout, ref tempBits, tempArraySize, out arraySize));
            if (status >= 0)
            {
                bits = (bits == null || bits.Length != arraySize) ? new SByte[arraySize] : bits;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDemodulatedBits(InstrHandle, selectorString, timeout, ref bits, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschDmrsConstellation)
        {
            int status;
            ComplexSingle[] tempPdschDmrsConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDmrsConstellationTrace(InstrHandle, selectorString, timeout, ref tempPdschDmrsConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pdschDmrsConstellation = (pdschDmrsConstellation == null || pdschDmrsConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : pdschDmrsConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDmrsConstellationTrace(InstrHandle, selectorString, timeout, ref pdschDmrsConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is the two-array EVM fetch, with each array reused or replaced independently.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschDmrsEvmArray(string selectorString, double timeout, ref double[] pdschDmrsRmsEvmMean, ref double[] pdschDmrsPeakEvmMaximum)
        {
            int status;
            double[] tempPdschDmrsRmsEvmMean = null, tempPdschDmrsPeakEvmMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDmrsEvmArray(InstrHandle, selectorString, timeout, ref tempPdschDmrsRmsEvmMean, ref tempPdschDmrsPeakEvmMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pdschDmrsRmsEvmMean = (pdschDmrsRmsEvmMean == null || pdschDmrsRmsEvmMean.Length != arraySize) ? new Double[arraySize] : pdschDmrsRmsEvmMean;
                pdschDmrsPeakEvmMaximum = (pdschDmrsPeakEvmMaximum == null || pdschDmrsPeakEvmMaximum.Length != arraySize) ? new Double[arraySize] : pdschDmrsPeakEvmMaximum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschDmrsEvmArray(InstrHandle, selectorString, timeout, ref pdschDmrsRmsEvmMean, ref pdschDmrsPeakEvmMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschPtrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pdschPtrsConstellation)
        {
            int status;
            ComplexSingle[] tempPdschPtrsConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschPtrsConstellationTrace(InstrHandle, selectorString, timeout, ref tempPdschPtrsConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pdschPtrsConstellation = (pdschPtrsConstellation == null || pdschPtrsConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : pdschPtrsConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschPtrsConstellationTrace(InstrHandle, selectorString, timeout, ref pdschPtrsConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This follows the same two-array rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschPtrsEvmArray(string selectorString, double timeout, ref double[] pdschPtrsRmsEvmMean, ref double[] pdschPtrsPeakEvmMaximum)
        {
            int status;
            double[] tempPdschPtrsRmsEvmMean = null, tempPdschPtrsPeakEvmMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschPtrsEvmArray(InstrHandle, selectorString, timeout, ref tempPdschPtrsRmsEvmMean, ref tempPdschPtrsPeakEvmMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pdschPtrsRmsEvmMean = (pdschPtrsRmsEvmMean == null || pdschPtrsRmsEvmMean.Length != arraySize) ? new Double[arraySize] : pdschPtrsRmsEvmMean;
                pdschPtrsPeakEvmMaximum = (pdschPtrsPeakEvmMaximum == null || pdschPtrsPeakEvmMaximum.Length != arraySize) ? new Double[arraySize] : pdschPtrsPeakEvmMaximum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschPtrsEvmArray(InstrHandle, selectorString, timeout, ref pdschPtrsRmsEvmMean, ref pdschPtrsPeakEvmMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschQpskConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] qpskConstellation)
        {
            int status;
            ComplexSingle[] tempQpskConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschQpskConstellationTrace(InstrHandle, selectorString, timeout, ref tempQpskConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                qpskConstellation = (qpskConstellation == null || qpskConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : qpskConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschQpskConstellationTrace(InstrHandle, selectorString, timeout, ref qpskConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// All three power arrays are sized from one count and filled by the second call.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPdschSymbolPowerArray(string selectorString, double timeout, ref double[] pdschDataPowerMean, ref double[] pdschDmrsPowerMean, ref double[] pdschPtrsPowerMean)
        {
            int status;
            double[] tempPdschDataPowerMean = null, tempPdschDmrsPowerMean = null, tempPdschPtrsPowerMean = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschSymbolPowerArray(InstrHandle, selectorString, timeout, ref tempPdschDataPowerMean, ref tempPdschDmrsPowerMean, ref tempPdschPtrsPowerMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pdschDataPowerMean = (pdschDataPowerMean == null || pdschDataPowerMean.Length != arraySize) ? new Double[arraySize] : pdschDataPowerMean;
                pdschDmrsPowerMean = (pdschDmrsPowerMean == null || pdschDmrsPowerMean.Length != arraySize) ? new Double[arraySize] : pdschDmrsPowerMean;
                pdschPtrsPowerMean = (pdschPtrsPowerMean == null || pdschPtrsPowerMean.Length != arraySize) ? new Double[arraySize] : pdschPtrsPowerMean;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPdschSymbolPowerArray(InstrHandle, selectorString, timeout, ref pdschDataPowerMean, ref pdschDmrsPowerMean, ref pdschPtrsPowerMean, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a waveform fetch. Timing is taken from the second call, and the change
        /// notification covers every sample.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPeakEvmPerSlotMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSlotMaximum)
        {
            int status;
            float[] tempPeakEvmPerSlotMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPeakEvmPerSlotMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPeakEvmPerSlotMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                peakEvmPerSlotMaximum = peakEvmPerSlotMaximum ?? new AnalogWaveform<float>(arraySize);
                var outputPeakEvmPerSlotMaximumWaveformService = ((IServiceProvider)peakEvmPerSlotMaximum).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPeakEvmPerSlotMaximumWaveformService.InvalidateData();
                tempPeakEvmPerSlotMaximum = outputPeakEvmPerSlotMaximumWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPeakEvmPerSlotMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPeakEvmPerSlotMaximum, arraySize, out tempArraySize));
                outputPeakEvmPerSlotMaximumWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPeakEvmPerSlotMaximumWaveformService.OnChanged(0, peakEvmPerSlotMaximum.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern as the per-slot trace.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPeakEvmPerSubcarrierMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSubcarrierMaximum)
        {
            int status;
            float[] tempPeakEvmPerSubcarrierMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPeakEvmPerSubcarrierMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPeakEvmPerSubcarrierMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                peakEvmPerSubcarrierMaximum = peakEvmPerSubcarrierMaximum ?? new AnalogWaveform<float>(arraySize);
                var outputPeakEvmPerSubcarrierMaximumWaveformService = ((IServiceProvider)peakEvmPerSubcarrierMaximum).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPeakEvmPerSubcarrierMaximumWaveformService.InvalidateData();
                tempPeakEvmPerSubcarrierMaximum = outputPeakEvmPerSubcarrierMaximumWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPeakEvmPerSubcarrierMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPeakEvmPerSubcarrierMaximum, arraySize, out tempArraySize));
                outputPeakEvmPerSubcarrierMaximumWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPeakEvmPerSubcarrierMaximumWaveformService.OnChanged(0, peakEvmPerSubcarrierMaximum.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPeakEvmPerSymbolMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> peakEvmPerSymbolMaximum)
        {
            int status;
            float[] tempPeakEvmPerSymbolMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPeakEvmPerSymbolMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPeakEvmPerSymbolMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                peakEvmPerSymbolMaximum = peakEvmPerSymbolMaximum ?? new AnalogWaveform<float>(arraySize);
                var outputPeakEvmPerSymbolMaximumWaveformService = ((IServiceProvider)peakEvmPerSymbolMaximum).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPeakEvmPerSymbolMaximumWaveformService.InvalidateData();
                tempPeakEvmPerSymbolMaximum = outputPeakEvmPerSymbolMaximumWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPeakEvmPerSymbolMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPeakEvmPerSymbolMaximum, arraySize, out tempArraySize));
                outputPeakEvmPerSymbolMaximumWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPeakEvmPerSymbolMaximumWaveformService.OnChanged(0, peakEvmPerSymbolMaximum.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPssConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pssConstellation)
        {
            int status;
            ComplexSingle[] tempPssConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssConstellationTrace(InstrHandle, selectorString, timeout, ref tempPssConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pssConstellation = (pssConstellation == null || pssConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : pssConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssConstellationTrace(InstrHandle, selectorString, timeout, ref pssConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// Two arrays come from one count.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPssEvmArray(string selectorString, double timeout, ref double[] pssRmsEvmMean, ref double[] pssPeakEvmMaximum)
        {
            int status;
            double[] tempPssRmsEvmMean = null, tempPssPeakEvmMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssEvmArray(InstrHandle, selectorString, timeout, ref tempPssRmsEvmMean, ref tempPssPeakEvmMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pssRmsEvmMean = (pssRmsEvmMean == null || pssRmsEvmMean.Length != arraySize) ? new Double[arraySize] : pssRmsEvmMean;
                pssPeakEvmMaximum = (pssPeakEvmMaximum == null || pssPeakEvmMaximum.Length != arraySize) ? new Double[arraySize] : pssPeakEvmMaximum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssEvmArray(InstrHandle, selectorString, timeout, ref pssRmsEvmMean, ref pssPeakEvmMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This uses the waveform pattern with the same invalidate-then-fill order.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPssRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pssRmsEvmPerSubcarrierMean)
        {
            int status;
            float[] tempPssRmsEvmPerSubcarrierMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPssRmsEvmPerSubcarrierMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pssRmsEvmPerSubcarrierMean = pssRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(arraySize);
                var outputPssRmsEvmPerSubcarrierMeanWaveformService = ((IServiceProvider)pssRmsEvmPerSubcarrierMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPssRmsEvmPerSubcarrierMeanWaveformService.InvalidateData();
                tempPssRmsEvmPerSubcarrierMean = outputPssRmsEvmPerSubcarrierMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPssRmsEvmPerSubcarrierMean, arraySize, out tempArraySize));
                outputPssRmsEvmPerSubcarrierMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPssRmsEvmPerSubcarrierMeanWaveformService.OnChanged(0, pssRmsEvmPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPssRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> pssRmsEvmPerSymbolMean)
        {
            int status;
            float[] tempPssRmsEvmPerSymbolMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPssRmsEvmPerSymbolMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                pssRmsEvmPerSymbolMean = pssRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(arraySize);
                var outputPssRmsEvmPerSymbolMeanWaveformService = ((IServiceProvider)pssRmsEvmPerSymbolMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPssRmsEvmPerSymbolMeanWaveformService.InvalidateData();
                tempPssRmsEvmPerSymbolMean = outputPssRmsEvmPerSymbolMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPssRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPssRmsEvmPerSymbolMean, arraySize, out tempArraySize));
                outputPssRmsEvmPerSymbolMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPssRmsEvmPerSymbolMeanWaveformService.OnChanged(0, pssRmsEvmPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschDataConstellation)
        {
            int status;
            ComplexSingle[] tempPuschDataConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDataConstellationTrace(InstrHandle, selectorString, timeout, ref tempPuschDataConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                puschDataConstellation = (puschDataConstellation == null || puschDataConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : puschDataConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDataConstellationTrace(InstrHandle, selectorString, timeout, ref puschDataConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This uses the same signed-byte sizing as the PDSCH bits fetch.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschDemodulatedBits(string selectorString, double timeout, ref SByte[] bits)
        {
            int status;
            SByte[] tempBits = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDemodulatedBits(InstrHandle, selectorString, timeout, ref tempBits, tempArraySize, out arraySize));
            if (status >= 0)
            {
                bits = (bits == null || bits.Length != arraySize) ? new SByte[arraySize] : bits;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDemodulatedBits(InstrHandle, selectorString, timeout, ref bits, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschDmrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschDmrsConstellation)
        {
            int status;
            ComplexSingle[] tempPuschDmrsConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDmrsConstellationTrace(InstrHandle, selectorString, timeout, ref tempPuschDmrsConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                puschDmrsConstellation = (puschDmrsConstellation == null || puschDmrsConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : puschDmrsConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschDmrsConstellationTrace(InstrHandle, selectorString, timeout, ref puschDmrsConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschPtrsConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] puschPtrsConstellation)
        {
            int status;
            ComplexSingle[] tempPuschPtrsConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschPtrsConstellationTrace(InstrHandle, selectorString, timeout, ref tempPuschPtrsConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                puschPtrsConstellation = (puschPtrsConstellation == null || puschPtrsConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : puschPtrsConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschPtrsConstellationTrace(InstrHandle, selectorString, timeout, ref puschPtrsConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a waveform fetch. A null waveform gets a new one of arraySize samples.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchRmsEvmPerSlotMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSlotMean)
        {
            int status;
            float[] tempRmsEvmPerSlotMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmPerSlotMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmPerSlotMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                rmsEvmPerSlotMean = rmsEvmPerSlotMean ?? new AnalogWaveform<float>(arraySize);
                var outputRmsEvmPerSlotMeanWaveformService = ((IServiceProvider)rmsEvmPerSlotMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputRmsEvmPerSlotMeanWaveformService.InvalidateData();
                tempRmsEvmPerSlotMean = outputRmsEvmPerSlotMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmPerSlotMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmPerSlotMean, arraySize, out tempArraySize));
                outputRmsEvmPerSlotMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputRmsEvmPerSlotMeanWaveformService.OnChanged(0, rmsEvmPerSlotMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSubcarrierMean)
        {
            int status;
            float[] tempRmsEvmPerSubcarrierMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmPerSubcarrierMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                rmsEvmPerSubcarrierMean = rmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(arraySize);
                var outputRmsEvmPerSubcarrierMeanWaveformService = ((IServiceProvider)rmsEvmPerSubcarrierMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputRmsEvmPerSubcarrierMeanWaveformService.InvalidateData();
                tempRmsEvmPerSubcarrierMean = outputRmsEvmPerSubcarrierMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmPerSubcarrierMean, arraySize, out tempArraySize));
                outputRmsEvmPerSubcarrierMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputRmsEvmPerSubcarrierMeanWaveformService.OnChanged(0, rmsEvmPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmPerSymbolMean)
        {
            int status;
            float[] tempRmsEvmPerSymbolMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmPerSymbolMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                rmsEvmPerSymbolMean = rmsEvmPerSymbolMean ?? new AnalogWaveform<float>(arraySize);
                var outputRmsEvmPerSymbolMeanWaveformService = ((IServiceProvider)rmsEvmPerSymbolMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputRmsEvmPerSymbolMeanWaveformService.InvalidateData();
                tempRmsEvmPerSymbolMean = outputRmsEvmPerSymbolMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmPerSymbolMean, arraySize, out tempArraySize));
                outputRmsEvmPerSymbolMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputRmsEvmPerSymbolMeanWaveformService.OnChanged(0, rmsEvmPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchRmsEvmHighPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmHighPerSymbolMean)
        {
            int status;
            float[] tempRmsEvmHighPerSymbolMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmHighPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmHighPerSymbolMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                rmsEvmHighPerSymbolMean = rmsEvmHighPerSymbolMean ?? new AnalogWaveform<float>(arraySize);
                var outputRmsEvmHighPerSymbolMeanWaveformService = ((IServiceProvider)rmsEvmHighPerSymbolMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputRmsEvmHighPerSymbolMeanWaveformService.InvalidateData();
                tempRmsEvmHighPerSymbolMean = outputRmsEvmHighPerSymbolMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmHighPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmHighPerSymbolMean, arraySize, out tempArraySize));
                outputRmsEvmHighPerSymbolMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputRmsEvmHighPerSymbolMeanWaveformService.OnChanged(0, rmsEvmHighPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchRmsEvmLowPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> rmsEvmLowPerSymbolMean)
        {
            int status;
            float[] tempRmsEvmLowPerSymbolMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmLowPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmLowPerSymbolMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                rmsEvmLowPerSymbolMean = rmsEvmLowPerSymbolMean ?? new AnalogWaveform<float>(arraySize);
                var outputRmsEvmLowPerSymbolMeanWaveformService = ((IServiceProvider)rmsEvmLowPerSymbolMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputRmsEvmLowPerSymbolMeanWaveformService.InvalidateData();
                tempRmsEvmLowPerSymbolMean = outputRmsEvmLowPerSymbolMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchRmsEvmLowPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempRmsEvmLowPerSymbolMean, arraySize, out tempArraySize));
                outputRmsEvmLowPerSymbolMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputRmsEvmLowPerSymbolMeanWaveformService.OnChanged(0, rmsEvmLowPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// The locations are returned as float samples in a waveform, with the same two-pass timing
        /// handling.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchTransientPeriodLocationsTrace(string selectorString, double timeout, ref AnalogWaveform<float> transientPeriodLocations)
        {
            int status;
            float[] tempTransientPeriodLocations = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchTransientPeriodLocationsTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempTransientPeriodLocations, tempArraySize, out arraySize));
            if (status >= 0)
            {
                transientPeriodLocations = transientPeriodLocations ?? new AnalogWaveform<float>(arraySize);
                var outputTransientPeriodLocationsWaveformService = ((IServiceProvider)transientPeriodLocations).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputTransientPeriodLocationsWaveformService.InvalidateData();
                tempTransientPeriodLocations = outputTransientPeriodLocationsWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchTransientPeriodLocationsTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempTransientPeriodLocations, arraySize, out tempArraySize));
                outputTransientPeriodLocationsWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputTransientPeriodLocationsWaveformService.OnChanged(0, transientPeriodLocations.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchPuschPhaseOffsetTrace(string selectorString, double timeout, ref AnalogWaveform<float> puschPhaseOffset)
        {
            int status;
            float[] tempPuschPhaseOffset = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschPhaseOffsetTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPuschPhaseOffset, tempArraySize, out arraySize));
            if (status >= 0)
            {
                puschPhaseOffset = puschPhaseOffset ?? new AnalogWaveform<float>(arraySize);
                var outputPuschPhaseOffsetWaveformService = ((IServiceProvider)puschPhaseOffset).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPuschPhaseOffsetWaveformService.InvalidateData();
                tempPuschPhaseOffset = outputPuschPhaseOffsetWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchPuschPhaseOffsetTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPuschPhaseOffset, arraySize, out tempArraySize));
                outputPuschPhaseOffsetWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPuschPhaseOffsetWaveformService.OnChanged(0, puschPhaseOffset.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchFrequencyErrorPerSlotMaximumTrace(string selectorString, double timeout, ref AnalogWaveform<float> frequencyErrorPerSlotMaximum)
        {
            int status;
            float[] tempFrequencyErrorPerSlotMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchFrequencyErrorPerSlotMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempFrequencyErrorPerSlotMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                frequencyErrorPerSlotMaximum = frequencyErrorPerSlotMaximum ?? new AnalogWaveform<float>(arraySize);
                var outputFrequencyErrorPerSlotMaximumWaveformService = ((IServiceProvider)frequencyErrorPerSlotMaximum).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputFrequencyErrorPerSlotMaximumWaveformService.InvalidateData();
                tempFrequencyErrorPerSlotMaximum = outputFrequencyErrorPerSlotMaximumWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchFrequencyErrorPerSlotMaximumTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempFrequencyErrorPerSlotMaximum, arraySize, out tempArraySize));
                outputFrequencyErrorPerSlotMaximumWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputFrequencyErrorPerSlotMaximumWaveformService.OnChanged(0, frequencyErrorPerSlotMaximum.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// Four arrays share one count from the first pass. Each one is reused or replaced on its
        /// own length.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSpectralFlatnessArray(string selectorString, double timeout, ref double[] range1MaximumToRange1Minimum, ref double[] range2MaximumToRange2Minimum, ref double[] range1MaximumToRange2Minimum, ref double[] range2MaximumToRange1Minimum)
        {
            int status;
            double[] tempRange1MaximumToRange1Minimum = null, tempRange2MaximumToRange2Minimum = null, tempRange1MaximumToRange2Minimum = null, tempRange2MaximumToRange1Minimum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSpectralFlatnessArray(InstrHandle, selectorString, timeout, ref tempRange1MaximumToRange1Minimum, ref tempRange2MaximumToRange2Minimum, ref tempRange1MaximumToRange2Minimum, ref tempRange2MaximumToRange1Minimum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                range1MaximumToRange1Minimum = (range1MaximumToRange1Minimum == null || range1MaximumToRange1Minimum.Length != arraySize) ? new Double[arraySize] : range1MaximumToRange1Minimum;
                range2MaximumToRange2Minimum = (range2MaximumToRange2Minimum == null || range2MaximumToRange2Minimum.Length != arraySize) ? new Double[arraySize] : range2MaximumToRange2Minimum;
                range1MaximumToRange2Minimum = (range1MaximumToRange2Minimum == null || range1MaximumToRange2Minimum.Length != arraySize) ? new Double[arraySize] : range1MaximumToRange2Minimum;
                range2MaximumToRange1Minimum = (range2MaximumToRange1Minimum == null || range2MaximumToRange1Minimum.Length != arraySize) ? new Double[arraySize] : range2MaximumToRange1Minimum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSpectralFlatnessArray(InstrHandle, selectorString, timeout, ref range1MaximumToRange1Minimum, ref range2MaximumToRange2Minimum, ref range1MaximumToRange2Minimum, ref range2MaximumToRange1Minimum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This fetches three spectra that share one frequency axis. Each gets a buffer from its
        /// own service, and all three receive the start frequency and increment of the second call.
        /// For example, a start of -1e6 with increment 1e3 puts point k at -1e6 + k × 1e3.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSpectralFlatnessTrace(string selectorString, double timeout, ref Spectrum<float> spectralFlatness, ref Spectrum<float> spectralFlatnessLowerMask, ref Spectrum<float> spectralFlatnessUpperMask)
        {
            int status;
            float[] tempSpectralFlatness = null;
            float[] tempSpectralFlatnessLowerMask = null;
            float[] tempSpectralFlatnessUpperMask = null;
            int tempArraySize = 0, arraySize = 0;
            double tempStartFrequency = 0.0, tempFrequencyIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSpectralFlatnessTrace(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectralFlatness, ref tempSpectralFlatnessLowerMask, ref tempSpectralFlatnessUpperMask, tempArraySize, out arraySize));
            if (status >= 0)
            {
                // A null spectrum is created with arraySize points, while an existing one is
                // reused.
                spectralFlatness = spectralFlatness ?? new Spectrum<float>(arraySize);
                var outputSpectralFlatnessSpectrumService = ((IServiceProvider)spectralFlatness).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputSpectralFlatnessSpectrumService.InvalidateData();
                tempSpectralFlatness = outputSpectralFlatnessSpectrumService.RequestBuffer(arraySize).Array;
                spectralFlatnessLowerMask = spectralFlatnessLowerMask ?? new Spectrum<float>(arraySize);
                var outputSpectralFlatnessLowerMaskSpectrumService = ((IServiceProvider)spectralFlatnessLowerMask).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputSpectralFlatnessLowerMaskSpectrumService.InvalidateData();
                tempSpectralFlatnessLowerMask = outputSpectralFlatnessLowerMaskSpectrumService.RequestBuffer(arraySize).Array;
                spectralFlatnessUpperMask = spectralFlatnessUpperMask ?? new Spectrum<float>(arraySize);
                var outputSpectralFlatnessUpperMaskSpectrumService = ((IServiceProvider)spectralFlatnessUpperMask).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputSpectralFlatnessUpperMaskSpectrumService.InvalidateData();
                tempSpectralFlatnessUpperMask = outputSpectralFlatnessUpperMaskSpectrumService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSpectralFlatnessTrace(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectralFlatness, ref tempSpectralFlatnessLowerMask, ref tempSpectralFlatnessUpperMask, arraySize, out tempArraySize));
                // The start frequency and increment are set through NoChangedEvent setters, and
                // OnChanged then runs once per spectrum.
                outputSpectralFlatnessSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputSpectralFlatnessSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputSpectralFlatnessSpectrumService.OnChanged(0, spectralFlatness.SampleCount, Restricted.SpectrumChangeType.All);
                outputSpectralFlatnessLowerMaskSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputSpectralFlatnessLowerMaskSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputSpectralFlatnessLowerMaskSpectrumService.OnChanged(0, spectralFlatnessLowerMask.SampleCount, Restricted.SpectrumChangeType.All);
                outputSpectralFlatnessUpperMaskSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputSpectralFlatnessUpperMaskSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputSpectralFlatnessUpperMaskSpectrumService.OnChanged(0, spectralFlatnessUpperMask.SampleCount, Restricted.SpectrumChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a constellation fetch with the same two-pass rule.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSssConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] sssConstellation)
        {
            int status;
            ComplexSingle[] tempSssConstellation = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssConstellationTrace(InstrHandle, selectorString, timeout, ref tempSssConstellation, tempArraySize, out arraySize));
            if (status >= 0)
            {
                sssConstellation = (sssConstellation == null || sssConstellation.Length != arraySize) ? new ComplexSingle[arraySize] : sssConstellation;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssConstellationTrace(InstrHandle, selectorString, timeout, ref sssConstellation, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is the two-array EVM fetch.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSssEvmArray(string selectorString, double timeout, ref double[] sssRmsEvmMean, ref double[] sssPeakEvmMaximum)
        {
            int status;
            double[] tempSssRmsEvmMean = null, tempSssPeakEvmMaximum = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssEvmArray(InstrHandle, selectorString, timeout, ref tempSssRmsEvmMean, ref tempSssPeakEvmMaximum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                sssRmsEvmMean = (sssRmsEvmMean == null || sssRmsEvmMean.Length != arraySize) ? new Double[arraySize] : sssRmsEvmMean;
                sssPeakEvmMaximum = (sssPeakEvmMaximum == null || sssPeakEvmMaximum.Length != arraySize) ? new Double[arraySize] : sssPeakEvmMaximum;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssEvmArray(InstrHandle, selectorString, timeout, ref sssRmsEvmMean, ref sssPeakEvmMaximum, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSssRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> sssRmsEvmPerSubcarrierMean)
        {
            int status;
            float[] tempSssRmsEvmPerSubcarrierMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempSssRmsEvmPerSubcarrierMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                sssRmsEvmPerSubcarrierMean = sssRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(arraySize);
                var outputSssRmsEvmPerSubcarrierMeanWaveformService = ((IServiceProvider)sssRmsEvmPerSubcarrierMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputSssRmsEvmPerSubcarrierMeanWaveformService.InvalidateData();
                tempSssRmsEvmPerSubcarrierMean = outputSssRmsEvmPerSubcarrierMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempSssRmsEvmPerSubcarrierMean, arraySize, out tempArraySize));
                outputSssRmsEvmPerSubcarrierMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputSssRmsEvmPerSubcarrierMeanWaveformService.OnChanged(0, sssRmsEvmPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSssRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> sssRmsEvmPerSymbolMean)
        {
            int status;
            float[] tempSssRmsEvmPerSymbolMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempSssRmsEvmPerSymbolMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                sssRmsEvmPerSymbolMean = sssRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(arraySize);
                var outputSssRmsEvmPerSymbolMeanWaveformService = ((IServiceProvider)sssRmsEvmPerSymbolMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputSssRmsEvmPerSymbolMeanWaveformService.InvalidateData();
                tempSssRmsEvmPerSymbolMean = outputSssRmsEvmPerSymbolMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSssRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempSssRmsEvmPerSymbolMean, arraySize, out tempArraySize));
                outputSssRmsEvmPerSymbolMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputSssRmsEvmPerSymbolMeanWaveformService.OnChanged(0, sssRmsEvmPerSymbolMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a two-pass fetch of three double arrays. The RB indices also arrive as doubles,
        /// all sized from one count.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchSubblockInBandEmissionTrace(string selectorString, double timeout, ref double[] subblockInBandEmission, ref double[] subblockInBandEmissionMask, ref double[] subblockInBandEmissionRBIndices)
        {
            int status;
            double[] tempSubblockInBandEmission = null, tempSubblockInBandEmissionMask = null, tempSubblockInBandEmissionRBIndices = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSubblockInBandEmissionTrace(InstrHandle, selectorString, timeout, ref tempSubblockInBandEmission, ref tempSubblockInBandEmissionMask, ref tempSubblockInBandEmissionRBIndices, tempArraySize, out arraySize));
            if (status >= 0)
            {
                subblockInBandEmission = (subblockInBandEmission == null || subblockInBandEmission.Length != arraySize) ? new Double[arraySize] : subblockInBandEmission;
                subblockInBandEmissionMask = (subblockInBandEmissionMask == null || subblockInBandEmissionMask.Length != arraySize) ? new Double[arraySize] : subblockInBandEmissionMask;
                subblockInBandEmissionRBIndices = (subblockInBandEmissionRBIndices == null || subblockInBandEmissionRBIndices.Length != arraySize) ? new Double[arraySize] : subblockInBandEmissionRBIndices;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchSubblockInBandEmissionTrace(InstrHandle, selectorString, timeout, ref subblockInBandEmission, ref subblockInBandEmissionMask, ref subblockInBandEmissionRBIndices, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a waveform fetch. The parameter name starts with a capital, but the pattern
        /// matches the others.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> IQGainImbalancePerSubcarrierMean)
        {
            int status;
            float[] tempIQGainImbalancePerSubcarrierMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempIQGainImbalancePerSubcarrierMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                IQGainImbalancePerSubcarrierMean = IQGainImbalancePerSubcarrierMean ?? new AnalogWaveform<float>(arraySize);
                var outputIQGainImbalancePerSubcarrierMeanWaveformService = ((IServiceProvider)IQGainImbalancePerSubcarrierMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputIQGainImbalancePerSubcarrierMeanWaveformService.InvalidateData();
                tempIQGainImbalancePerSubcarrierMean = outputIQGainImbalancePerSubcarrierMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchIQGainImbalancePerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempIQGainImbalancePerSubcarrierMean, arraySize, out tempArraySize));
                outputIQGainImbalancePerSubcarrierMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputIQGainImbalancePerSubcarrierMeanWaveformService.OnChanged(0, IQGainImbalancePerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the same waveform fetch pattern.
        /// </summary>
        [SecurityCritical]
        public int ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> IQQuadratureErrorPerSubcarrierMean)
        {
            int status;
            float[] tempIQQuadratureErrorPerSubcarrierMean = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempIQQuadratureErrorPerSubcarrierMean, tempArraySize, out arraySize));
            if (status >= 0)
            {
                IQQuadratureErrorPerSubcarrierMean = IQQuadratureErrorPerSubcarrierMean ?? new AnalogWaveform<float>(arraySize);
                var outputIQQuadratureErrorPerSubcarrierMeanWaveformService = ((IServiceProvider)IQQuadratureErrorPerSubcarrierMean).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputIQQuadratureErrorPerSubcarrierMeanWaveformService.InvalidateData();
                tempIQQuadratureErrorPerSubcarrierMean = outputIQQuadratureErrorPerSubcarrierMeanWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempIQQuadratureErrorPerSubcarrierMean, arraySize, out tempArraySize));
                outputIQQuadratureErrorPerSubcarrierMeanWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputIQQuadratureErrorPerSubcarrierMeanWaveformService.OnChanged(0, IQQuadratureErrorPerSubcarrierMean.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a spectrum fetch for one trace. traceIndex is sent in both passes, so the size
        /// and the data refer to the same trace.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchAbsolutePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> absolutePowersTrace)
        {
            int status;
            float[] tempAbsolutePowersTrace = null;
            int tempArraySize = 0, arraySize = 0;
            double tempStartFrequency = 0.0, tempFrequencyIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.AcpFetchAbsolutePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out tempStartFrequency, out tempFrequencyIncrement, ref tempAbsolutePowersTrace, tempArraySize, out arraySize));
            if (status >= 0)
            {
                absolutePowersTrace = absolutePowersTrace ?? new Spectrum<float>(arraySize);
                var outputAbsolutePowersTraceSpectrumService = ((IServiceProvider)absolutePowersTrace).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputAbsolutePowersTraceSpectrumService.InvalidateData();
                tempAbsolutePowersTrace = outputAbsolutePowersTraceSpectrumService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.AcpFetchAbsolutePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out tempStartFrequency, out tempFrequencyIncrement, ref tempAbsolutePowersTrace, arraySize, out tempArraySize));
                outputAbsolutePowersTraceSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputAbsolutePowersTraceSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputAbsolutePowersTraceSpectrumService.OnChanged(0, absolutePowersTrace.SampleCount, Restricted.SpectrumChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// Absolute and relative power arrays share one count.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            int status;
            double[] tempAbsolutePower = null, tempRelativePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.AcpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref tempAbsolutePower, ref tempRelativePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                absolutePower = (absolutePower == null || absolutePower.Length != arraySize) ? new Double[arraySize] : absolutePower;
                relativePower = (relativePower == null || relativePower.Length != arraySize) ? new Double[arraySize] : relativePower;
                status = TestForError(RFmxNRMXNativeMethods.AcpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref absolutePower, ref relativePower, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// Four offset arrays share one count.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower)
        {
            int status;
            double[] tempLowerRelativePower = null, tempUpperRelativePower = null, tempLowerAbsolutePower = null, tempUpperAbsolutePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.AcpFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref tempLowerRelativePower, ref tempUpperRelativePower, ref tempLowerAbsolutePower, ref tempUpperAbsolutePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                lowerRelativePower = (lowerRelativePower == null || lowerRelativePower.Length != arraySize) ? new Double[arraySize] : lowerRelativePower;
                upperRelativePower = (upperRelativePower == null || upperRelativePower.Length != arraySize) ? new Double[arraySize] : upperRelativePower;
                lowerAbsolutePower = (lowerAbsolutePower == null || lowerAbsolutePower.Length != arraySize) ? new Double[arraySize] : lowerAbsolutePower;
                upperAbsolutePower = (upperAbsolutePower == null || upperAbsolutePower.Length != arraySize) ? new Double[arraySize] : upperAbsolutePower;
                status = TestForError(RFmxNRMXNativeMethods.AcpFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref lowerRelativePower, ref upperRelativePower, ref lowerAbsolutePower, ref upperAbsolutePower, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This uses the same per-trace spectrum pattern as the absolute-powers fetch.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchRelativePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> relativePowersTrace)
        {
            int status;
            float[] tempRelativePowersTrace = null;
            int tempArraySize = 0, arraySize = 0;
            double tempStartFrequency = 0.0, tempFrequencyIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.AcpFetchRelativePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out tempStartFrequency, out tempFrequencyIncrement, ref tempRelativePowersTrace, tempArraySize, out arraySize));
            if (status >= 0)
            {
                relativePowersTrace = relativePowersTrace ?? new Spectrum<float>(arraySize);
                var outputRelativePowersTraceSpectrumService = ((IServiceProvider)relativePowersTrace).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputRelativePowersTraceSpectrumService.InvalidateData();
                tempRelativePowersTrace = outputRelativePowersTraceSpectrumService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.AcpFetchRelativePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out tempStartFrequency, out tempFrequencyIncrement, ref tempRelativePowersTrace, arraySize, out tempArraySize));
                outputRelativePowersTraceSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputRelativePowersTraceSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputRelativePowersTraceSpectrumService.OnChanged(0, relativePowersTrace.SampleCount, Restricted.SpectrumChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a single spectrum fetch. Start frequency and increment come from the second
        /// call.
        /// </summary>
        [SecurityCritical]
        public int AcpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int status;
            float[] tempSpectrum = null;
            int tempArraySize = 0, arraySize = 0;
            double tempStartFrequency = 0.0, tempFrequencyIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.AcpFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(arraySize);
                var outputSpectrumSpectrumService = ((IServiceProvider)spectrum).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputSpectrumSpectrumService.InvalidateData();
                tempSpectrum = outputSpectrumSpectrumService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.AcpFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, arraySize, out tempArraySize));
                outputSpectrumSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputSpectrumSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputSpectrumSpectrumService.OnChanged(0, spectrum.SampleCount, Restricted.SpectrumChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a power trace in a waveform, with timing from the second call and the usual
        /// invalidate, fill and notify order.
        /// </summary>
        [SecurityCritical]
        public int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            int status;
            float[] tempPower = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                power = power ?? new AnalogWaveform<float>(arraySize);
                var outputPowerWaveformService = ((IServiceProvider)power).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputPowerWaveformService.InvalidateData();
                tempPower = outputPowerWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempPower, arraySize, out tempArraySize));
                outputPowerWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputPowerWaveformService.OnChanged(0, power.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a two-pass fetch in which the status array is handled apart from the double
        /// arrays. The ints always go into a fresh array, and ConvertAll builds a new enum array.
        /// The caller's measurementStatus array is therefore replaced on every successful call,
        /// even when its length already matches, while the double arrays follow the
        /// reuse-if-same-length rule.
        /// </summary>
        [SecurityCritical]
        public int PvtFetchMeasurementArray(string selectorString, double timeout, ref RFmxNRMXPvtMeasurementStatus[] measurementStatus, ref double[] absoluteOffPowerBefore, ref double[] absoluteOffPowerAfter, ref double[] absoluteONPower, ref double[] burstWidth)
        {
            int status;
            int[] tempMeasurementStatus = null;
            double[] tempAbsoluteOffPowerBefore = null, tempAbsoluteOffPowerAfter = null, tempAbsoluteONPower = null, tempBurstWidth = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.PvtFetchMeasurementArray(InstrHandle, selectorString, timeout, ref tempMeasurementStatus, ref tempAbsoluteOffPowerBefore, ref tempAbsoluteOffPowerAfter, ref tempAbsoluteONPower, ref tempBurstWidth, tempArraySize, out arraySize));
            if (status >= 0)
            {
                // The temporary is always newly allocated at arraySize, because the caller's enum
                // array cannot be passed to the native call.
                tempMeasurementStatus = new Int32[arraySize];
                absoluteOffPowerBefore = (absoluteOffPowerBefore == null || absoluteOffPowerBefore.Length != arraySize) ? new Double[arraySize] : absoluteOffPowerBefore;
                absoluteOffPowerAfter = (absoluteOffPowerAfter == null || absoluteOffPowerAfter.Length != arraySize) ? new Double[arraySize] : absoluteOffPowerAfter;
                absoluteONPower = (absoluteONPower == null || absoluteONPower.Length != arraySize) ? new Double[arraySize] : absoluteONPower;
                burstWidth = (burstWidth == null || burstWidth.Length != arraySize) ? new Double[arraySize] : burstWidth;
                status = TestForError(RFmxNRMXNativeMethods.PvtFetchMeasurementArray(InstrHandle, selectorString, timeout, ref tempMeasurementStatus, ref absoluteOffPowerBefore, ref absoluteOffPowerAfter, ref absoluteONPower, ref burstWidth, arraySize, out tempArraySize));
                // This runs only if the second call succeeds. Undefined integer codes are kept as
                // their numeric enum values.
                measurementStatus = Array.ConvertAll(tempMeasurementStatus, (value) => (RFmxNRMXPvtMeasurementStatus)value);
            }
            return status;
        }

        /// <summary>
        /// Two waveforms share one timing. Each gets a buffer from its own service, and both
        /// receive the t0 and increment of the second call.
        /// </summary>
        [SecurityCritical]
        public int PvtFetchSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> signalPower, ref AnalogWaveform<float> absoluteLimit)
        {
            int status;
            float[] tempSignalPower = null;
            float[] tempAbsoluteLimit = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.PvtFetchSignalPowerTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempSignalPower, ref tempAbsoluteLimit, tempArraySize, out arraySize));
            if (status >= 0)
            {
                signalPower = signalPower ?? new AnalogWaveform<float>(arraySize);
                var outputSignalPowerWaveformService = ((IServiceProvider)signalPower).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputSignalPowerWaveformService.InvalidateData();
                tempSignalPower = outputSignalPowerWaveformService.RequestBuffer(arraySize).Array;
                absoluteLimit = absoluteLimit ?? new AnalogWaveform<float>(arraySize);
                var outputAbsoluteLimitWaveformService = ((IServiceProvider)absoluteLimit).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputAbsoluteLimitWaveformService.InvalidateData();
                tempAbsoluteLimit = outputAbsoluteLimitWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.PvtFetchSignalPowerTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempSignalPower, ref tempAbsoluteLimit, arraySize, out tempArraySize));
                outputSignalPowerWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputSignalPowerWaveformService.OnChanged(0, signalPower.SampleCount, Restricted.WaveformChangeType.All);
                outputAbsoluteLimitWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputAbsoluteLimitWaveformService.OnChanged(0, absoluteLimit.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is a single waveform fetch with the same pattern.
        /// </summary>
        [SecurityCritical]
        public int PvtFetchWindowedSignalPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> windowedSignalPower)
        {
            int status;
            float[] tempWindowedSignalPower = null;
            int tempArraySize = 0, arraySize = 0;
            double tempT0 = 0.0, tempXIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.PvtFetchWindowedSignalPowerTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempWindowedSignalPower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                windowedSignalPower = windowedSignalPower ?? new AnalogWaveform<float>(arraySize);
                var outputWindowedSignalPowerWaveformService = ((IServiceProvider)windowedSignalPower).GetService(typeof(Restricted.IAnalogWaveformService2<float>)) as Restricted.IAnalogWaveformService2<float>;
                outputWindowedSignalPowerWaveformService.InvalidateData();
                tempWindowedSignalPower = outputWindowedSignalPowerWaveformService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.PvtFetchWindowedSignalPowerTrace(InstrHandle, selectorString, timeout, out tempT0, out tempXIncrement, ref tempWindowedSignalPower, arraySize, out tempArraySize));
                outputWindowedSignalPowerWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(tempXIncrement), new PrecisionTimeSpan(tempT0)));
                outputWindowedSignalPowerWaveformService.OnChanged(0, windowedSignalPower.SampleCount, Restricted.WaveformChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This is the OBW spectrum fetch, the same as ACP and CHP.
        /// </summary>
        [SecurityCritical]
        public int ObwFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int status;
            float[] tempSpectrum = null;
            int tempArraySize = 0, arraySize = 0;
            double tempStartFrequency = 0.0, tempFrequencyIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ObwFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(arraySize);
                var outputSpectrumSpectrumService = ((IServiceProvider)spectrum).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputSpectrumSpectrumService.InvalidateData();
                tempSpectrum = outputSpectrumSpectrumService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ObwFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, arraySize, out tempArraySize));
                outputSpectrumSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputSpectrumSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputSpectrumSpectrumService.OnChanged(0, spectrum.SampleCount, Restricted.SpectrumChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// Four result arrays are sized from one count.
        /// </summary>
        [SecurityCritical]
        public int SemFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] relativePower)
        {
            int status;
            double[] tempAbsolutePower = null, tempPeakAbsolutePower = null, tempPeakFrequency = null, tempRelativePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.SemFetchMeasurementArray(InstrHandle, selectorString, timeout, ref tempAbsolutePower, ref tempPeakAbsolutePower, ref tempPeakFrequency, ref tempRelativePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                absolutePower = (absolutePower == null || absolutePower.Length != arraySize) ? new Double[arraySize] : absolutePower;
                peakAbsolutePower = (peakAbsolutePower == null || peakAbsolutePower.Length != arraySize) ? new Double[arraySize] : peakAbsolutePower;
                peakFrequency = (peakFrequency == null || peakFrequency.Length != arraySize) ? new Double[arraySize] : peakFrequency;
                relativePower = (relativePower == null || relativePower.Length != arraySize) ? new Double[arraySize] : relativePower;
                status = TestForError(RFmxNRMXNativeMethods.SemFetchMeasurementArray(InstrHandle, selectorString, timeout, ref absolutePower, ref peakAbsolutePower, ref peakFrequency, ref relativePower, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// The status array is always rebuilt, as in PvtFetchMeasurementArray, while the four
        /// double arrays are reused when their lengths match.
        /// </summary>
        [SecurityCritical]
        public int SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxNRMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int status;
            int[] tempMeasurementStatus = null;
            double[] tempMargin = null, tempMarginFrequency = null, tempMarginAbsolutePower = null, tempMarginRelativePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.SemFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref tempMeasurementStatus, ref tempMargin, ref tempMarginFrequency, ref tempMarginAbsolutePower, ref tempMarginRelativePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                tempMeasurementStatus = new Int32[arraySize];
                margin = (margin == null || margin.Length != arraySize) ? new Double[arraySize] : margin;
                marginFrequency = (marginFrequency == null || marginFrequency.Length != arraySize) ? new Double[arraySize] : marginFrequency;
                marginAbsolutePower = (marginAbsolutePower == null || marginAbsolutePower.Length != arraySize) ? new Double[arraySize] : marginAbsolutePower;
                marginRelativePower = (marginRelativePower == null || marginRelativePower.Length != arraySize) ? new Double[arraySize] : marginRelativePower;
                status = TestForError(RFmxNRMXNativeMethods.SemFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref tempMeasurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, arraySize, out tempArraySize));
                measurementStatus = Array.ConvertAll(tempMeasurementStatus, (value) => (RFmxNRMXSemLowerOffsetMeasurementStatus)value);
            }
            return status;
        }

        /// <summary>
        /// Five arrays share one count from the first pass.
        /// </summary>
        [SecurityCritical]
        public int SemFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int status;
            double[] tempTotalAbsolutePower = null, tempTotalRelativePower = null, tempPeakAbsolutePower = null, tempPeakFrequency = null, tempPeakRelativePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.SemFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref tempTotalAbsolutePower, ref tempTotalRelativePower, ref tempPeakAbsolutePower, ref tempPeakFrequency, ref tempPeakRelativePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                totalAbsolutePower = (totalAbsolutePower == null || totalAbsolutePower.Length != arraySize) ? new Double[arraySize] : totalAbsolutePower;
                totalRelativePower = (totalRelativePower == null || totalRelativePower.Length != arraySize) ? new Double[arraySize] : totalRelativePower;
                peakAbsolutePower = (peakAbsolutePower == null || peakAbsolutePower.Length != arraySize) ? new Double[arraySize] : peakAbsolutePower;
                peakFrequency = (peakFrequency == null || peakFrequency.Length != arraySize) ? new Double[arraySize] : peakFrequency;
                peakRelativePower = (peakRelativePower == null || peakRelativePower.Length != arraySize) ? new Double[arraySize] : peakRelativePower;
                status = TestForError(RFmxNRMXNativeMethods.SemFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// The spectrum and composite mask share one frequency axis, which is set on both after the
        /// second call.
        /// </summary>
        [SecurityCritical]
        public int SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask)
        {
            int status;
            float[] tempSpectrum = null;
            float[] tempCompositeMask = null;
            int tempArraySize = 0, arraySize = 0;
            double tempStartFrequency = 0.0, tempFrequencyIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.SemFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, ref tempCompositeMask, tempArraySize, out arraySize));
            if (status >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(arraySize);
                var outputSpectrumSpectrumService = ((IServiceProvider)spectrum).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputSpectrumSpectrumService.InvalidateData();
                tempSpectrum = outputSpectrumSpectrumService.RequestBuffer(arraySize).Array;
                compositeMask = compositeMask ?? new Spectrum<float>(arraySize);
                var outputCompositeMaskSpectrumService = ((IServiceProvider)compositeMask).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputCompositeMaskSpectrumService.InvalidateData();
                tempCompositeMask = outputCompositeMaskSpectrumService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.SemFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, ref tempCompositeMask, arraySize, out tempArraySize));
                outputSpectrumSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputSpectrumSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputSpectrumSpectrumService.OnChanged(0, spectrum.SampleCount, Restricted.SpectrumChangeType.All);
                outputCompositeMaskSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputCompositeMaskSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputCompositeMaskSpectrumService.OnChanged(0, compositeMask.SampleCount, Restricted.SpectrumChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This mirrors the lower-offset margin array fetch with the upper-offset enum.
        /// </summary>
        [SecurityCritical]
        public int SemFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxNRMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int status;
            int[] tempMeasurementStatus = null;
            double[] tempMargin = null, tempMarginFrequency = null, tempMarginAbsolutePower = null, tempMarginRelativePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.SemFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref tempMeasurementStatus, ref tempMargin, ref tempMarginFrequency, ref tempMarginAbsolutePower, ref tempMarginRelativePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                tempMeasurementStatus = new Int32[arraySize];
                margin = (margin == null || margin.Length != arraySize) ? new Double[arraySize] : margin;
                marginFrequency = (marginFrequency == null || marginFrequency.Length != arraySize) ? new Double[arraySize] : marginFrequency;
                marginAbsolutePower = (marginAbsolutePower == null || marginAbsolutePower.Length != arraySize) ? new Double[arraySize] : marginAbsolutePower;
                marginRelativePower = (marginRelativePower == null || marginRelativePower.Length != arraySize) ? new Double[arraySize] : marginRelativePower;
                status = TestForError(RFmxNRMXNativeMethods.SemFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref tempMeasurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, arraySize, out tempArraySize));
                measurementStatus = Array.ConvertAll(tempMeasurementStatus, (value) => (RFmxNRMXSemUpperOffsetMeasurementStatus)value);
            }
            return status;
        }

        /// <summary>
        /// This mirrors the lower-offset power array fetch.
        /// </summary>
        [SecurityCritical]
        public int SemFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int status;
            double[] tempTotalAbsolutePower = null, tempTotalRelativePower = null, tempPeakAbsolutePower = null, tempPeakFrequency = null, tempPeakRelativePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.SemFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref tempTotalAbsolutePower, ref tempTotalRelativePower, ref tempPeakAbsolutePower, ref tempPeakFrequency, ref tempPeakRelativePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                totalAbsolutePower = (totalAbsolutePower == null || totalAbsolutePower.Length != arraySize) ? new Double[arraySize] : totalAbsolutePower;
                totalRelativePower = (totalRelativePower == null || totalRelativePower.Length != arraySize) ? new Double[arraySize] : totalRelativePower;
                peakAbsolutePower = (peakAbsolutePower == null || peakAbsolutePower.Length != arraySize) ? new Double[arraySize] : peakAbsolutePower;
                peakFrequency = (peakFrequency == null || peakFrequency.Length != arraySize) ? new Double[arraySize] : peakFrequency;
                peakRelativePower = (peakRelativePower == null || peakRelativePower.Length != arraySize) ? new Double[arraySize] : peakRelativePower;
                status = TestForError(RFmxNRMXNativeMethods.SemFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is a two-array fetch with one count.
        /// </summary>
        [SecurityCritical]
        public int ChpFetchMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            int status;
            double[] tempAbsolutePower = null, tempRelativePower = null;
            int tempArraySize = 0, arraySize = 0;
            status = TestForError(RFmxNRMXNativeMethods.ChpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref tempAbsolutePower, ref tempRelativePower, tempArraySize, out arraySize));
            if (status >= 0)
            {
                absolutePower = (absolutePower == null || absolutePower.Length != arraySize) ? new Double[arraySize] : absolutePower;
                relativePower = (relativePower == null || relativePower.Length != arraySize) ? new Double[arraySize] : relativePower;
                status = TestForError(RFmxNRMXNativeMethods.ChpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref absolutePower, ref relativePower, arraySize, out tempArraySize));
            }
            return status;
        }

        /// <summary>
        /// This is the CHP spectrum fetch, with the same steps as the ACP and OBW versions.
        /// </summary>
        [SecurityCritical]
        public int ChpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int status;
            float[] tempSpectrum = null;
            int tempArraySize = 0, arraySize = 0;
            double tempStartFrequency = 0.0, tempFrequencyIncrement = 0.0;
            status = TestForError(RFmxNRMXNativeMethods.ChpFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, tempArraySize, out arraySize));
            if (status >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(arraySize);
                var outputSpectrumSpectrumService = ((IServiceProvider)spectrum).GetService(typeof(Restricted.ISpectrumService<float>)) as Restricted.ISpectrumService<float>;
                outputSpectrumSpectrumService.InvalidateData();
                tempSpectrum = outputSpectrumSpectrumService.RequestBuffer(arraySize).Array;
                status = TestForError(RFmxNRMXNativeMethods.ChpFetchSpectrum(InstrHandle, selectorString, timeout, out tempStartFrequency, out tempFrequencyIncrement, ref tempSpectrum, arraySize, out tempArraySize));
                outputSpectrumSpectrumService.SetStartFrequencyNoChangedEvent(tempStartFrequency);
                outputSpectrumSpectrumService.SetFrequencyIncrementNoChangedEvent(tempFrequencyIncrement);
                outputSpectrumSpectrumService.OnChanged(0, spectrum.SampleCount, Restricted.SpectrumChangeType.All);
            }
            return status;
        }

        /// <summary>
        /// This takes only the handle, with no selector, and follows the usual status rule.
        /// </summary>
        [SecurityCritical]
        public int SendSoftwareEdgeTrigger()
        {
            return TestForError(RFmxNRMXNativeMethods.SendSoftwareEdgeTrigger(InstrHandle));
        }

        /// <summary>
        /// The enum is cast to int for the native call. Any value of RFmxNRMXPropertyId, named or
        /// not, is forwarded.
        /// </summary>
        [SecurityCritical]
        public int ResetAttribute(string selectorString, RFmxNRMXPropertyId attributeIdentifier)
        {
            return TestForError(RFmxNRMXNativeMethods.ResetAttribute(InstrHandle, selectorString, (int)attributeIdentifier));
        }

        /// <summary>
        /// The native call returns all result names as one comma-separated string plus an int flag.
        /// TestForError's return value is dropped and the raw status is returned, which is the same
        /// value whenever TestForError does not throw. For example, "r1,r2" with flag 1 gives
        /// {"r1", "r2"} and true.
        /// </summary>
        [SecurityCritical]
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            int result = 0;
            string tempResultNames;
            int tempDefaultResultExists;
            result = RFmxNRMXNativeMethods.GetAllNamedResultNames(InstrHandle, selectorString, out tempResultNames, out tempDefaultResultExists);
            TestForError(result);
            resultNames = SplitStringByComma(tempResultNames);
            // Convert.ToBoolean maps any nonzero flag to true.
            defaultResultExists = Convert.ToBoolean(tempDefaultResultExists);
            return result;
        }

        /// <summary>
        /// RemoveEmptyEntries drops empty pieces. "r1,,r2," gives {"r1", "r2"}, and an empty string
        /// gives an empty array. Spaces are not trimmed, so "r1, r2" gives "r1" and " r2".
        /// </summary>
        internal static string[] SplitStringByComma(string commaSeparatedString)
        {
            return commaSeparatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// This forwards the selector, and the usual status rule applies.
        /// </summary>
        [SecurityCritical]
        public int ClearNoiseCalibrationDatabase(string selectorString)
        {
            return TestForError(RFmxNRMXNativeMethods.ClearNoiseCalibrationDatabase(InstrHandle, selectorString));
        }

        /// <summary>
        /// This takes only the handle and no selector.
        /// </summary>
        [SecurityCritical]
        public int ModAccClearNoiseCalibrationDatabase()
        {
            return TestForError(RFmxNRMXNativeMethods.ModAccClearNoiseCalibrationDatabase(InstrHandle));
        }

        /// <summary>
        /// The validity value arrives as an int and is cast to RFmxNRMXAcpNoiseCalibrationDataValid
        /// after a successful call, without a range check.
        /// </summary>
        [SecurityCritical]
        public int AcpValidateNoiseCalibrationData(string selectorString, out RFmxNRMXAcpNoiseCalibrationDataValid noiseCalibrationDataValid)
        {
            int noiseCalibrationDataValidTemp;
            var result = TestForError(RFmxNRMXNativeMethods.AcpValidateNoiseCalibrationData(InstrHandle, selectorString, out noiseCalibrationDataValidTemp));
            noiseCalibrationDataValid = (RFmxNRMXAcpNoiseCalibrationDataValid)noiseCalibrationDataValidTemp;
            return result;
        }

        /// <summary>
        /// This uses the same int-to-enum cast as the ACP variant, here for
        /// RFmxNRMXChpNoiseCalibrationDataValid.
        /// </summary>
        [SecurityCritical]
        public int ChpValidateNoiseCalibrationData(string selectorString, out RFmxNRMXChpNoiseCalibrationDataValid noiseCalibrationDataValid)
        {
            int noiseCalibrationDataValidTemp;
            var result = TestForError(RFmxNRMXNativeMethods.ChpValidateNoiseCalibrationData(InstrHandle, selectorString, out noiseCalibrationDataValidTemp));
            noiseCalibrationDataValid = (RFmxNRMXChpNoiseCalibrationDataValid)noiseCalibrationDataValidTemp;
            return result;
        }

        /// <summary>
        /// listName and stepNumber go to the driver unchecked. An invalid step shows up only as a
        /// negative status and therefore as an exception.
        /// </summary>
        [SecurityCritical]
        public int ValidateListStepNumber(string listName, int stepNumber)
        {
            return TestForError(RFmxNRMXNativeMethods.ValidateListStepNumber(InstrHandle, listName, stepNumber));
        }

        /// <summary>
        /// The int result is cast to RFmxNRMXModAccCalibrationDataValid after TestForError passes.
        /// On failure, calibrationDataValid is never assigned.
        /// </summary>
        [SecurityCritical]
        public int ModAccValidateCalibrationData(string selectorString, out RFmxNRMXModAccCalibrationDataValid calibrationDataValid)
        {
            int result;
            int calibrationDataValidTemp;
            result = TestForError(RFmxNRMXNativeMethods.ModAccValidateCalibrationData(InstrHandle, selectorString, out calibrationDataValidTemp));
            calibrationDataValid = (RFmxNRMXModAccCalibrationDataValid)calibrationDataValidTemp;
            return result;
        }
    }
}
