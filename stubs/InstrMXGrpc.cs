// Stand-in for the gRPC kind of the instrument session (NationalInstruments.RFmx.InstrMX): a session
// opened on a device server at an address the caller gives, and the shared connections to device
// servers through which personalities make their calls. Only the members the NR personality and
// its callers use are here.
using System;
using System.Collections.Generic;
using Grpc.Net.Client;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    public sealed partial class RFmxInstrMX
    {
        /// <summary>Opens a session on the instrument named by resourceName through the device server at deviceServer.</summary>
        public RFmxInstrMX(Uri deviceServer, string resourceName, string optionString)
        {
            Impl = new RFmxInstrMXGrpcImpl(deviceServer.ToString(), resourceName, optionString);
        }

        internal string GetGrpcConnectionChannelId()
        {
            return ((RFmxInstrMXGrpcImpl)Impl).SessionInfo.GrpcConnection.GrpcChannelId;
        }

        internal string GetGrpcSession()
        {
            return ((RFmxInstrMXGrpcImpl)Impl).SessionInfo.Session;
        }
    }
}

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>An object that holds a share of a device server connection.</summary>
    internal interface IGrpcConnectionObserver
    {
    }

    internal sealed class RFmxInstrMXGrpcImpl : RFmxInstrMXImpl, IGrpcConnectionObserver
    {
        internal RFmxInstrMXGrpcImpl(string channelId, string resourceName, string optionString)
        {
            RFmxInstrMXGrpcConnection connection = RFmxInstrMXGrpcConnections.GetInstance().RequestGrpcConnection(this, channelId);
            connection.AddClientIfNecessary(() => new RFmxInstr.RFmxInstrClient(connection.GrpcChannel));
            try
            {
                var response = connection.GetClient<RFmxInstr.RFmxInstrClient>().Initialize(new InitializeRequest { ResourceName = resourceName, OptionString = optionString ?? string.Empty });
                SessionInfo = new RFmxInstrMXGrpcSessionInfo(connection, response.Instrument);
            }
            catch
            {
                RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(this, channelId);
                throw;
            }
        }

        internal RFmxInstrMXGrpcSessionInfo SessionInfo { get; private set; }

        private RFmxInstr.RFmxInstrClient Client
        {
            get { return SessionInfo.GrpcConnection.GetClient<RFmxInstr.RFmxInstrClient>(); }
        }

        internal override int CheckIfSignalExists(string signalName, out bool exists, out int personality)
        {
            var response = Client.CheckIfSignalExists(new NameRequest { Instrument = SessionInfo.Session, Name = signalName });
            exists = response.Exists;
            personality = response.Personality;
            return response.Status;
        }

        internal override int CheckIfListExists(string listName, out bool exists, out int personality)
        {
            var response = Client.CheckIfListExists(new NameRequest { Instrument = SessionInfo.Session, Name = listName });
            exists = response.Exists;
            personality = response.Personality;
            return response.Status;
        }

        internal override int CreateDefaultSignalConfiguration(string signalName, int personalityId)
        {
            return Client.CreateDefaultSignalConfiguration(new CreateDefaultSignalConfigurationRequest { Instrument = SessionInfo.Session, Name = signalName, PersonalityId = personalityId }).Status;
        }

        internal override void Close()
        {
            if (SessionInfo != null)
            {
                Client.Close(new CloseRequest { Instrument = SessionInfo.Session });
                RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(this, SessionInfo.GrpcConnection.GrpcChannelId);
                SessionInfo = null;
            }
        }
    }
}

namespace NationalInstruments.RFmx.InstrGrpc.Internal
{
    /// <summary>A session on a device server: the connection and the session's name there.</summary>
    internal sealed class RFmxInstrMXGrpcSessionInfo
    {
        internal RFmxInstrMXGrpcSessionInfo(RFmxInstrMXGrpcConnection grpcConnection, string session)
        {
            GrpcConnection = grpcConnection;
            Session = session;
        }

        internal RFmxInstrMXGrpcConnection GrpcConnection { get; private set; }
        internal string Session { get; private set; }
    }

    /// <summary>One channel to a device server, shared by the objects that requested it, with one client of each kind.</summary>
    internal sealed class RFmxInstrMXGrpcConnection
    {
        private readonly Dictionary<Type, object> _clients = new Dictionary<Type, object>();
        internal readonly HashSet<IGrpcConnectionObserver> Observers = new HashSet<IGrpcConnectionObserver>();

        internal RFmxInstrMXGrpcConnection(string grpcChannelId)
        {
            GrpcChannelId = grpcChannelId;
            GrpcChannel = GrpcChannel.ForAddress(grpcChannelId);
        }

        internal string GrpcChannelId { get; private set; }
        internal GrpcChannel GrpcChannel { get; private set; }

        internal void AddClientIfNecessary<T>(Func<T> createClient)
        {
            lock (_clients)
            {
                if (!_clients.ContainsKey(typeof(T)))
                {
                    _clients[typeof(T)] = createClient();
                }
            }
        }

        internal T GetClient<T>()
        {
            lock (_clients)
            {
                return (T)_clients[typeof(T)];
            }
        }
    }

    /// <summary>The open device server connections, by channel id (the server's address).</summary>
    internal sealed class RFmxInstrMXGrpcConnections
    {
        private static readonly RFmxInstrMXGrpcConnections Instance = new RFmxInstrMXGrpcConnections();
        private readonly Dictionary<string, RFmxInstrMXGrpcConnection> _connections = new Dictionary<string, RFmxInstrMXGrpcConnection>();

        internal static RFmxInstrMXGrpcConnections GetInstance()
        {
            return Instance;
        }

        internal RFmxInstrMXGrpcConnection RequestGrpcConnection(IGrpcConnectionObserver observer, string grpcChannelId)
        {
            lock (_connections)
            {
                RFmxInstrMXGrpcConnection connection;
                if (!_connections.TryGetValue(grpcChannelId, out connection))
                {
                    connection = new RFmxInstrMXGrpcConnection(grpcChannelId);
                    _connections[grpcChannelId] = connection;
                }
                connection.Observers.Add(observer);
                return connection;
            }
        }

        /// <summary>Gives back a share; the channel closes when no share is left.</summary>
        internal void RelinquishGrpcConnection(IGrpcConnectionObserver observer, string grpcChannelId)
        {
            lock (_connections)
            {
                RFmxInstrMXGrpcConnection connection;
                if (_connections.TryGetValue(grpcChannelId, out connection) && connection.Observers.Remove(observer) && connection.Observers.Count == 0)
                {
                    _connections.Remove(grpcChannelId);
                    connection.GrpcChannel.Dispose();
                }
            }
        }
    }
}
