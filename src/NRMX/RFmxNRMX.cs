using System.Threading;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.NRMX.Internal;

namespace NationalInstruments.RFmx.NRMX
{
    /// <summary>
    /// An NR signal configuration of an instrument session. Get one through the session's
    /// GetNRSignalConfiguration extension methods; a list is one through GetNRList.
    /// </summary>
    public class RFmxNRMX
    {
        /// <summary>The name under which callers and the session map know the default signal.</summary>
        internal const string DefaultSignalName = "default";
        /// <summary>The name under which the driver knows the default NR signal.</summary>
        internal const string DefaultSignalNameUserVisible = "default@NR";

        internal RFmxNRMXSignalConfigurationMode _signalConfigurationMode;
        internal string _listName;
        internal string _stepName;

        internal RFmxNRMX(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            SignalConfigurationName = signalName;
            _signalConfigurationMode = RFmxNRMXSignalConfigurationMode.Signal;
            Impl = IsGrpcSession(instrSession) ? new RFmxNRMXGrpcImpl(this, instrSession, signalName, cloning) : new RFmxNRMXNativeImpl(this, instrSession, signalName, cloning);
            Initialize();
        }

        /// <summary>Makes the list form; the list itself is this object.</summary>
        private protected RFmxNRMX(RFmxInstrMX instrSession, string listName)
        {
            _listName = listName;
            _signalConfigurationMode = RFmxNRMXSignalConfigurationMode.List;
            Impl = IsGrpcSession(instrSession) ? new RFmxNRMXGrpcImpl(this, instrSession, (RFmxNRMXList)this) : new RFmxNRMXNativeImpl(this, instrSession, (RFmxNRMXList)this);
            Initialize();
        }

        /// <summary>A session on a device server gets the gRPC implementation, a native session the native one.</summary>
        private static bool IsGrpcSession(RFmxInstrMX instrSession)
        {
            return instrSession.Impl is RFmxInstrMXGrpcImpl;
        }

        private void Initialize()
        {
            SessionFunctionLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            Properties = new RFmxNRMXProperties(this);
            ModAcc = new RFmxNRMXModAcc(this);
        }

        /// <summary>Serializes calls on this configuration: accessors hold it for reading.</summary>
        internal ReaderWriterLockSlim SessionFunctionLock { get; private set; }
        internal IRFmxNRMXImpl Impl { get; private set; }
        internal string SignalConfigurationName { get; private set; }

        /// <summary>Reads and writes properties by id, with a full selector string.</summary>
        public RFmxNRMXProperties Properties { get; private set; }

        /// <summary>The ModAcc (modulation accuracy) measurement.</summary>
        public RFmxNRMXModAcc ModAcc { get; private set; }
    }

    /// <summary>An NR list: a signal configuration whose selectors name the list.</summary>
    public sealed class RFmxNRMXList : RFmxNRMX
    {
        internal RFmxNRMXList(RFmxInstrMX instrSession, string listName) : base(instrSession, listName)
        {
        }
    }

    /// <summary>The ModAcc measurement of a signal configuration.</summary>
    public sealed class RFmxNRMXModAcc : RFmxNRMXSubObject
    {
        internal RFmxNRMXModAcc(RFmxNRMX session) : base(session)
        {
            Configuration = new RFmxNRMXModAccConfiguration(session);
        }

        public RFmxNRMXModAccConfiguration Configuration { get; private set; }
    }

    /// <summary>
    /// Property access by id. The selector string is passed to the driver as it is, so it must
    /// already name the signal or list ("signal::s1/sb0").
    /// </summary>
    public sealed class RFmxNRMXProperties
    {
        private readonly RFmxNRMX _session;

        internal RFmxNRMXProperties(RFmxNRMX session)
        {
            _session = session;
        }

        public int GetBool(RFmxNRMXPropertyId propertyId, string selectorString, out bool value)
        {
            return _session.Impl.GetAttributeI32(selectorString, (int)propertyId, out value);
        }

        public int SetBool(RFmxNRMXPropertyId propertyId, string selectorString, bool value)
        {
            return _session.Impl.SetAttributeI32(selectorString, (int)propertyId, value);
        }

        public int GetInt(RFmxNRMXPropertyId propertyId, string selectorString, out int value)
        {
            return _session.Impl.GetAttributeI32(selectorString, (int)propertyId, out value);
        }

        public int SetInt(RFmxNRMXPropertyId propertyId, string selectorString, int value)
        {
            return _session.Impl.SetAttributeI32(selectorString, (int)propertyId, value);
        }

        public int GetDouble(RFmxNRMXPropertyId propertyId, string selectorString, out double value)
        {
            return _session.Impl.GetAttributeF64(selectorString, (int)propertyId, out value);
        }

        public int SetDouble(RFmxNRMXPropertyId propertyId, string selectorString, double value)
        {
            return _session.Impl.SetAttributeF64(selectorString, (int)propertyId, value);
        }
    }

    /// <summary>The base of the objects that act on one signal configuration (and list).</summary>
    public abstract class RFmxNRMXSubObject
    {
        internal RFmxNRMXSubObject(RFmxNRMX session)
        {
            Session = session;
        }

        internal RFmxNRMXSubObject(RFmxNRMX session, RFmxNRMXList listSession) : this(session)
        {
            ListSession = listSession;
        }

        internal RFmxNRMX Session { get; private set; }
        internal RFmxNRMXList ListSession { get; private set; }
    }
}
