/*
 * Implements the NR signal and list operations by forwarding each one over gRPC through a
 * connection shared with the instrument session. Construction looks up the channel and session
 * from the instrument session, registers an NR client on the connection and may create the signal
 * on the server. Every later call is wrapped in TestForError, which turns an RpcException carrying
 * an "ni-error" trailer into a library exception. Before rethrowing, it drops local mappings for
 * handles, signals or lists the server no longer knows. Dispose removes the signal mapping and
 * hands the connection back.
 */
using System;
using System.Collections.Generic;

using Grpc.Core;
using NRDevice = NationalInstruments.Grpc.NiRFmxNR.NiRFmxNR;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.InstrGrpc.Internal;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    [System.Security.SecurityCritical]
    sealed partial class RFmxNRMXGrpcImpl : RFmxNRMXSubObject, IRFmxNRMXImpl, IDisposable, IGrpcConnectionObserver
    {
        /// <summary>
        /// Set by both constructors and cleared only by Dispose; TestForError and the existence
        /// checks reach the instrument through it via InstrSession.
        /// </summary>
        private RFmxInstrMX instrSession;
        /// <summary>
        /// Guards Dispose so the mapping removal and the connection release each run at most once.
        /// </summary>
        private bool isDisposed;
        /// <summary>
        /// Built once in InitializeGrpcSession and passed to every RPC helper, so it must be set
        /// before any call in this class.
        /// </summary>
        private RFmxInstrMXGrpcSessionInfo _grpcSessionInfo;
        /// <summary>
        /// Error code reported by TransformException for any RpcException that carries no usable
        /// "ni-error" trailer.
        /// </summary>
        private const int InternalSoftwareErrorCode = -380595;

        internal RFmxInstrMX InstrSession { get { return instrSession; } }

        /// <summary>
        /// Signal-mode constructor; when cloning is true it only wires up gRPC and skips every
        /// existence check and create call.
        /// </summary>
        internal RFmxNRMXGrpcImpl(RFmxNRMX session, RFmxInstrMX instrSession, string signalName, bool cloning)
            : base(session)
        {
            this.instrSession = instrSession;
            // Must run before the existence checks below, because the CreateSignalConfiguration
            // call in this branch reads _grpcSessionInfo.
            InitializeGrpcSession(instrSession);

            // The default name is case-sensitively compared here; any other name is created
            // through the NR gRPC service.
            if (!cloning && !signalName.Equals(RFmxNRMX.DefaultSignalName))
            {
                bool signalExists = false;
                int personality = 0;
                TestForError(() => { return instrSession.Impl.CheckIfSignalExists(signalName, out signalExists, out personality); });
                // A signal found under a different personality counts as missing, so creation is
                // still requested.
                if (!signalExists || personality != ((1<<8)))
                {
                    TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CreateSignalConfiguration(_grpcSessionInfo, signalName); });
                }
            }
            else if (!cloning && signalName.Equals(RFmxNRMX.DefaultSignalName))
            {
                bool signalExists = false;
                int personality = 0;
                // The default signal is checked and created under its user-visible name, not under
                // DefaultSignalName.
                TestForError(() => { return instrSession.Impl.CheckIfSignalExists(RFmxNRMX.DefaultSignalNameUserVisible, out signalExists, out personality); });
                if (!signalExists || personality != ((1<<8)))
                {
                    // The second argument is the base-2 log of the same 1<<8 value, truncated to
                    // int, plus one; a quotient of exactly 8 gives 9.
                    TestForError(() => { return instrSession.Impl.CreateDefaultSignalConfiguration(RFmxNRMX.DefaultSignalNameUserVisible, (int)(Math.Log(((1<<8)))/Math.Log(2))+1); });
                }
            }
        }

        /// <summary>
        /// List-mode constructor; it only sets up the gRPC session and does no existence check or
        /// creation.
        /// </summary>
        internal RFmxNRMXGrpcImpl(RFmxNRMX session, RFmxInstrMX instrSession, RFmxNRMXList listSession)
            : base(session, listSession)
        {
            this.instrSession = instrSession;
            InitializeGrpcSession(instrSession);
        }

        /// <summary>
        /// Reuses the instrument session's channel id and session, so NR calls run on the same
        /// server session as the instrument.
        /// </summary>
        private void InitializeGrpcSession(RFmxInstrMX instrSession)
        {
            var grpcChannelId = instrSession.GetGrpcConnectionChannelId();
            var grpcSession = instrSession.GetGrpcSession();

            // Registers this object as an observer of the connection; Dispose passes the same
            // observer and channel id when it relinquishes it.
            var grpcConnection = RFmxInstrMXGrpcConnections.GetInstance().RequestGrpcConnection(this, grpcChannelId);
            // Adds the NR client only if the connection does not hold one yet, so several NR
            // objects on one channel share a single client.
            grpcConnection.AddClientIfNecessary<NRDevice.NiRFmxNRClient>(() => new NRDevice.NiRFmxNRClient(grpcConnection.GrpcChannel));
            _grpcSessionInfo = new RFmxInstrMXGrpcSessionInfo(grpcConnection, grpcSession);
        }

        [System.Security.SecurityCritical]
        public int CloneSignalConfiguration(string newSignalName, out RFmxNRMX signalConfiguration)
        {
            // If the clone fails, TestForError throws, so the lookup below runs only after a
            // successful clone.
            int retVal = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);
            // The clone's name is resolved to an RFmxNRMX object on the same instrument session;
            // the return code from the clone is passed through unchanged.
            signalConfiguration = RFmxNRMXSignalConfiguration.GetNRSignalConfiguration(instrSession, newSignalName, true);
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // When ignoreDriverError is true no RPC is made and 0 is returned, so the server-side
            // signal is left as it is.
            return ignoreDriverError ? 0 : TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.DeleteSignalConfiguration(_grpcSessionInfo, Session.SignalConfigurationName); });
        }

        [System.Security.SecurityCritical]
        public int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CloneSignalConfiguration(_grpcSessionInfo, oldSignalName, newSignalName); });
        }

        [System.Security.SecurityCritical]
        public int CreateList(string listName)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CreateList(_grpcSessionInfo, listName); });
        }

        [System.Security.SecurityCritical]
        public int CreateListStep(string selectorString, out int createdStepIndex)
        {
            // A lambda cannot capture an out parameter, so the value goes through a local and is
            // copied out after the call.
            int tempCreatedStepIndex = 0;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CreateListStep(_grpcSessionInfo, selectorString, out tempCreatedStepIndex); });
            createdStepIndex = tempCreatedStepIndex;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int DeleteList(bool ignoreDriverError)
        {
            // The same short-circuit as DeleteSignalConfiguration: true returns 0 without asking
            // the server to delete the list.
            return ignoreDriverError ? 0 : TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.DeleteList(_grpcSessionInfo, this.Session._listName); });
        }

        [System.Security.SecurityCritical]
        public int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            // Each getter seeds a local with a default, lets the lambda fill it and copies it to
            // the out parameter; if the call throws, the out value is never assigned.
            string value = string.Empty;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.GetAttributeString(_grpcSessionInfo, selectorString, attributeID, out value); });
            attrVal = value;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int GetAttributeU32(string selectorString, int attributeID, out uint attrVal)
        {
            uint value = 0;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.GetAttributeU32(_grpcSessionInfo, selectorString, attributeID, out value); });
            attrVal = value;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            double value = 0;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.GetAttributeF64(_grpcSessionInfo, selectorString, attributeID, out value); });
            attrVal = value;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            int value = 0;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.GetAttributeI32(_grpcSessionInfo, selectorString, attributeID, out value); });
            attrVal = value;
            return retVal;
        }

        /// <summary>
        /// Boolean overload over the I32 attribute: any nonzero value read becomes true and 0
        /// becomes false.
        /// </summary>
        [System.Security.SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            int value = 0;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.GetAttributeI32(_grpcSessionInfo, selectorString, attributeID, out value); });
            attrVal = System.Convert.ToBoolean(value);
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.SetAttributeString(_grpcSessionInfo, selectorString, attributeID, attrVal); });
        }

        [System.Security.SecurityCritical]
        public int SetAttributeU32(string selectorString, int attributeID, uint attrVal)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.SetAttributeU32(_grpcSessionInfo, selectorString, attributeID, attrVal); });
        }

        [System.Security.SecurityCritical]
        public int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.SetAttributeF64(_grpcSessionInfo, selectorString, attributeID, attrVal); });
        }

        [System.Security.SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.SetAttributeI32(_grpcSessionInfo, selectorString, attributeID, attrVal); });
        }

        [System.Security.SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {
            // Boolean overload: true is sent as 1 and false as 0.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.SetAttributeI32(_grpcSessionInfo, selectorString, attributeID, System.Convert.ToInt32(attrVal)); });
        }

        [System.Security.SecurityCritical]
        public int GetError(out int errorCode, out string errorDescription)
        {
            int tempErrorCode = 0;
            string tempErrorDescription = string.Empty;
            // This goes through TestForError as well, so a failed GetError call raises an
            // exception instead of returning a code.
            int ret = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.GetError(_grpcSessionInfo, out tempErrorCode, out tempErrorDescription); });
            errorCode = tempErrorCode;
            errorDescription = tempErrorDescription;
            return ret;
        }

        [System.Security.SecurityCritical]
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            string tempErrorDescription = string.Empty;
            int ret = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.GetErrorString(_grpcSessionInfo, errorCode, out tempErrorDescription); });
            errorDescription = tempErrorDescription;
            return ret;
        }

        /// <summary>
        /// Runs one gRPC call and returns its status code; only RpcException is caught, and any
        /// other exception passes through untouched.
        /// </summary>
        internal int TestForError(Func<int> grpcMethod)
        {
            int retVal = 0;
            
            try
            {
                retVal = grpcMethod.Invoke();
            }
            catch(RpcException e)
            {
                int errorCode;
                // errorCode is the server's code from the trailer, or InternalSoftwareErrorCode
                // when no trailer could be read.
                Exception newException = TransformException(e, out errorCode);

                // An invalid-handle code is handled first; otherwise cleanup depends on whether
                // this session was created for a signal or for a list.
                bool exceptionRemovesHandle = RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(errorCode);
                if (exceptionRemovesHandle)
                {
                    // Several resources are within the same handle space, in which case we should only remove the current resource we were operating on.
                    InstrSession.RemoveCurrentResourceFromMap();
                }
                else if (Session._signalConfigurationMode == RFmxNRMXSignalConfigurationMode.Signal)
                {
                    // The server is queried again after the failure; if the signal is gone, only
                    // the local mapping is dropped.
                    if (!CheckIfCurrentSignalExists())
                    {
                        // Remove internal mapping but don't call destructor; signal config doesn't exist in session anymore so no need to call API functions
                        RFmxNRMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                    }
                }
                else if (Session._signalConfigurationMode == RFmxNRMXSignalConfigurationMode.List)
                {
                    // Lists are checked only in List mode, and signals only in Signal
                    // mode, so each session cleans up just the kind of resource it was created
                    // for.
                    if (!CheckIfCurrentListExists())
                    {
                        // Drops the local list mapping once the server no longer reports a list
                        // with this name and personality.
                        RFmxNRMXListUtility.RemoveList(InstrSession, ListSession);
                    }
                }

                // Cleanup always finishes before the converted exception is thrown, so callers see
                // the error with the mappings already updated.
                throw newException;
            }

            return retVal;
        }

        /// <summary>
        /// Only a StatusCode.Unknown failure whose "ni-error" trailer holds text is turned into a
        /// library exception; anything else is returned as the original RpcException.
        /// </summary>
        private static Exception TransformException(global::Grpc.Core.RpcException rpcException, out int errorCode)
        {
            if (rpcException.StatusCode == global::Grpc.Core.StatusCode.Unknown)
            {
                var trailerMetadata = rpcException.Trailers.Get("ni-error");
                var errCodeStr = trailerMetadata?.Value;
                if (!string.IsNullOrEmpty(errCodeStr))
                {
                    // The trailer text must parse as an int; a non-numeric value would make
                    // int.Parse throw a FormatException in place of the converted exception.
                    errorCode = int.Parse(errCodeStr);
                    return CreateException(FormatErrorDescription(errorCode, rpcException.Status.Detail), rpcException);
                }
            }

            errorCode = InternalSoftwareErrorCode;
            return rpcException;
        }

        static string FormatErrorDescription(int errorCode, string errorDescription)
        {
            // Builds the message as the detail, a newline, the "xErrorCode" resource text, ": "
            // and the code; a null detail becomes empty, so the result starts with the newline.
            return String.Format("{0}{1}{2}: {3}", errorDescription ?? String.Empty, Environment.NewLine, RFmxNRMXExceptionBuilder.GetResourceString("xErrorCode"), errorCode);
        }

        /// <summary>
        /// Queries the instrument session and returns true only for an existing signal whose
        /// personality equals 1&lt;&lt;8; the status code of the query is ignored.
        /// </summary>
        [System.Security.SecurityCritical]
        public bool CheckIfCurrentSignalExists()
        {
            bool isConfigured = false;

            bool signalExists;
            int personality;
            // Here the default name is compared ignoring case, then checked under its user-visible
            // name just as the constructor does.
            if (Session.SignalConfigurationName.Equals(RFmxNRMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                InstrSession.Impl.CheckIfSignalExists(RFmxNRMX.DefaultSignalNameUserVisible, out signalExists, out personality);
                isConfigured = signalExists && personality == ((1 << 8));
            }
            else
            {
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out signalExists, out personality);
                isConfigured = signalExists && personality == ((1 << 8));
            }

            return isConfigured;
        }

        /// <summary>
        /// Looks up the list by the session's list name; the status code is ignored and only a
        /// match on both existence and the 1&lt;&lt;8 personality returns true.
        /// </summary>
        [System.Security.SecurityCritical]
        public bool CheckIfCurrentListExists()
        {
            bool listExists;
            int personality;
            InstrSession.Impl.CheckIfListExists(Session._listName, out listExists, out personality);
            return listExists && personality == ((1 << 8));
        }

        /// <summary>
        /// Static variant for calls with no instance: it converts the exception the same way but
        /// does no mapping cleanup.
        /// </summary>
        internal static int StaticTestForError(Func<int> grpcMethod)
        {
            int retVal = 0;

            try
            {
                retVal = grpcMethod.Invoke();
            }
            catch (RpcException e)
            {
                int errorCode;
                Exception newException = TransformException(e, out errorCode);

                throw newException;
            }

            return retVal;
        }

        /// <summary>
        /// Every converted server error is built through RFmxNRMXExceptionBuilder, with the
        /// RpcException kept as the inner exception.
        /// </summary>
        private static Exception CreateException(string description, Exception inner)
        {
            return RFmxNRMXExceptionBuilder.RFmxException(description, inner);
        }

        [System.Security.SecuritySafeCritical]
        public void Dispose()
        {
            // Finalization is suppressed after the managed cleanup, because all the work happens
            // in the disposing branch.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing branch releases anything; with disposing false, the object is merely
        /// marked disposed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    if (instrSession != null)
                    {
                        // Removes the local signal mapping for this session, and then InstrSession
                        // is null for any later use.
                        RFmxNRMXSignalConfiguration.RemoveSignalConfiguration(instrSession, Session);
                        instrSession = null;
                    }

                    // Uses the channel id saved in _grpcSessionInfo, so it still works after
                    // instrSession has been cleared.
                    RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(this, _grpcSessionInfo.GrpcConnection.GrpcChannelId);
                }

                isDisposed = true;
            }
        }

        [System.Security.SecurityCritical]
        public int ModAccConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            // A null waveform sends offset 0, interval 0 and null data; otherwise offset and
            // interval are sent as seconds with the raw samples.
            double x0 = 0.0;
            double dx = 0.0;
            ComplexSingle[] complexWaveformData = null;
            if (referenceWaveform  != null)
            {
                x0 = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = referenceWaveform.GetRawData();
            }
            // x0 is the waveform's time offset and dx its sample interval, so a 1 µs interval is
            // sent as 1e-6.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccCfgReferenceWaveform(_grpcSessionInfo, selectorString, x0, dx, complexWaveformData); });
        }

        [System.Security.SecurityCritical]
        public int ModAccAutoLevel(string selectorString, double timeout)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccAutoLevel(_grpcSessionInfo, selectorString, timeout); });
        }

        [System.Security.SecurityCritical]
        public int AbortMeasurements(string selectorString)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.AbortMeasurements(_grpcSessionInfo, selectorString); });
        }

        [System.Security.SecurityCritical]
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, Int64 reserved)
        {
            double x0 = 0.0;
            double dx = 0.0;
            ComplexSingle[] complexWaveformData = null;
            if (iq  != null)
            {
                x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = iq.GetRawData();
            }
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.AnalyzeIQ1Waveform(_grpcSessionInfo, selectorString, resultName, x0, dx, complexWaveformData, reset, reserved); });
        }

        [System.Security.SecurityCritical]
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, Int64 reserved)
        {
            // For spectra, x0 is the start frequency and dx the frequency step taken straight from
            // the Spectrum, with no unit conversion.
            double x0 = 0.0;
            double dx = 0.0;
            float[] spectrumData = null;
            if (spectrum  != null)
            {
                x0 = spectrum.StartFrequency;
                dx = spectrum.FrequencyIncrement;
                spectrumData = spectrum.GetData();
            }
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.AnalyzeSpectrum1Waveform(_grpcSessionInfo, selectorString, resultName, x0, dx, spectrumData, reset, reserved); });
        }

        [System.Security.SecurityCritical]
        public int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
        {
            // The reference level starts at 0.0 and stays unset if the call throws.
            double referenceLevelTemp = 0.0;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.AutoLevel(_grpcSessionInfo, selectorString, measurementInterval, out referenceLevelTemp); });
            referenceLevel = referenceLevelTemp;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            // isDone reports the value returned by the RPC helper; a failed call throws instead of
            // leaving false.
            bool isDoneTemp = false;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CheckMeasurementStatus(_grpcSessionInfo, selectorString, out isDoneTemp); });
            isDone = isDoneTemp;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int ClearAllNamedResults(string selectorString)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ClearAllNamedResults(_grpcSessionInfo, selectorString); });
        }

        [System.Security.SecurityCritical]
        public int ClearNamedResult(string selectorString)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ClearNamedResult(_grpcSessionInfo, selectorString); });
        }

        [System.Security.SecurityCritical]
        public int Commit(string selectorString)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.Commit(_grpcSessionInfo, selectorString); });
        }

        [System.Security.SecurityCritical]
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CfgDigitalEdgeTrigger(_grpcSessionInfo, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger); });
        }

        [System.Security.SecurityCritical]
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CfgIQPowerEdgeTrigger(_grpcSessionInfo, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger); });
        }

        [System.Security.SecurityCritical]
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CfgSoftwareEdgeTrigger(_grpcSessionInfo, selectorString, triggerDelay, enableTrigger); });
        }

        [System.Security.SecurityCritical]
        public int CreateSignalConfiguration(string selectorString)
        {
            // Here selectorString is passed as the signal name to create, with no existence check
            // as in the constructor.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.CreateSignalConfiguration(_grpcSessionInfo, selectorString); });
        }

        [System.Security.SecurityCritical]
        public int DisableTrigger(string selectorString)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.DisableTrigger(_grpcSessionInfo, selectorString); });
        }

        [System.Security.SecurityCritical]
        public int Initiate(string selectorString, string resultName)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.Initiate(_grpcSessionInfo, selectorString, resultName); });
        }

        [System.Security.SecurityCritical]
        public int ResetToDefault(string selectorString)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ResetToDefault(_grpcSessionInfo, selectorString); });
        }

        [System.Security.SecurityCritical]
        public int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.SelectMeasurements(_grpcSessionInfo, selectorString, measurement, enableAllTraces); });
        }

        [System.Security.SecurityCritical]
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.WaitForMeasurementComplete(_grpcSessionInfo, selectorString, timeout); });
        }

        [System.Security.SecurityCritical]
        public int LoadFromGenerationConfigurationFile(string selectorString, string filePath, int configurationIndex)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.LoadFromGenerationConfigurationFile(_grpcSessionInfo, selectorString, filePath, configurationIndex); });
        }

        [System.Security.SecurityCritical]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            // Same unpacking as AnalyzeIQ1Waveform, but it returns through averagingDone whether
            // the server has finished averaging.
            double x0 = 0.0;
            double dx = 0.0;
            ComplexSingle[] complexWaveformData = null;
            if (iq  != null)
            {
                x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = iq.GetRawData();
            }
            bool averagingDoneTemp = false;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.AnalyzeIQ(_grpcSessionInfo, selectorString, resultName, x0, dx, complexWaveformData, reset, out averagingDoneTemp); });
            averagingDone = averagingDoneTemp;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            // Same spectrum unpacking as AnalyzeSpectrum1Waveform, plus the averagingDone flag
            // returned by the server.
            double x0 = 0.0;
            double dx = 0.0;
            float[] spectrumData = null;
            if (spectrum  != null)
            {
                x0 = spectrum.StartFrequency;
                dx = spectrum.FrequencyIncrement;
                spectrumData = spectrum.GetData();
            }
            bool averagingDoneTemp = false;
            int retVal = TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.AnalyzeSpectrum(_grpcSessionInfo, selectorString, resultName, x0, dx, spectrumData, reset, out averagingDoneTemp); });
            averagingDone = averagingDoneTemp;
            return retVal;
        }

        [System.Security.SecurityCritical]
        public int ModAccConfigureMeasurementMode(string selectorString, int measurementMode)
        {
            // The ModAcc, ACP and PVT configuration methods from here on each pass their arguments
            // unchanged to one RPC helper and return its status through TestForError.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccCfgMeasurementMode(_grpcSessionInfo, selectorString, measurementMode); });
        }

        [System.Security.SecurityCritical]
        public int ModAccConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
        {
            // The enabled flag stays an int here rather than a bool, and is sent as given.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ModAccCfgNoiseCompensationEnabled(_grpcSessionInfo, selectorString, noiseCompensationEnabled); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            // Averaging takes enabled, count and type as ints, sent in that order.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount, averagingType); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureMeasurementMethod(string selectorString, int measurementMethod)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgMeasurementMethod(_grpcSessionInfo, selectorString, measurementMethod); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgNoiseCompensationEnabled(_grpcSessionInfo, selectorString, noiseCompensationEnabled); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureNumberOfEndcOffsets(string selectorString, int numberOfEndcOffsets)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgNumberOfENDCOffsets(_grpcSessionInfo, selectorString, numberOfEndcOffsets); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureNumberOfEutraOffsets(string selectorString, int numberOfEutraOffsets)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgNumberOfEUTRAOffsets(_grpcSessionInfo, selectorString, numberOfEutraOffsets); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureNumberOfNROffsets(string selectorString, int numberOfNROffsets)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgNumberOfNROffsets(_grpcSessionInfo, selectorString, numberOfNROffsets); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureNumberOfUtraOffsets(string selectorString, int numberOfUtraOffsets)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgNumberOfUTRAOffsets(_grpcSessionInfo, selectorString, numberOfUtraOffsets); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            // rbwAuto is an int flag sent beside the explicit rbw value and the filter type.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgRBWFilter(_grpcSessionInfo, selectorString, rbwAuto, rbw, rbwFilterType); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            // sweepTimeAuto is an int flag sent beside the explicit interval.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgSweepTime(_grpcSessionInfo, selectorString, sweepTimeAuto, sweepTimeInterval); });
        }

        [System.Security.SecurityCritical]
        public int AcpConfigurePowerUnits(string selectorString, int powerUnits)
        {
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.ACPCfgPowerUnits(_grpcSessionInfo, selectorString, powerUnits); });
        }

        [System.Security.SecurityCritical]
        public int PvtConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            // PVT averaging takes the same three int arguments as ACP averaging but goes to its
            // own RPC helper.
            return TestForError(() => { return NRGrpc.Internal.RFmxNRMXGrpcMethods.PVTCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount, averagingType); });
        }
    }
}
