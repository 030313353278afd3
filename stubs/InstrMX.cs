// Stand-in for the instrument session of the RF signal-analyzer API (NationalInstruments.RFmx.InstrMX),
// which the NR personality is handed by its caller. A native session is opened on the instrument
// driver stand-in (stubs/driver); only the members the NR personality and its callers use are here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NationalInstruments.RFmx.InstrMX.Internal;

[assembly: InternalsVisibleTo("NationalInstruments.RFmx.NRMX")]
[assembly: InternalsVisibleTo("NationalInstruments.RFmx.NRMX.Tests")]

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>An instrument session: personalities such as NR add their signals to it.</summary>
    public sealed partial class RFmxInstrMX : IDisposable
    {
        private RFmxInstrMXHandle _handle;

        /// <summary>Opens a native session on the instrument named by resourceName.</summary>
        public RFmxInstrMX(string resourceName, string optionString)
        {
            IntPtr handle;
            RFmxInstrMXNativeImpl.TestForError(RFmxInstrMXNativeImpl.RFmxInstr_OpenSession(resourceName, optionString, out handle));
            _handle = new RFmxInstrMXHandle(handle);
            Impl = new RFmxInstrMXNativeImpl(this);
        }

        internal RFmxInstrMXImpl Impl { get; private set; }

        internal RFmxInstrMXHandle DangerousGetSafeHandle()
        {
            return _handle;
        }

        /// <summary>
        /// Called when the driver no longer knows this session: the handle is dropped without
        /// closing it on the driver.
        /// </summary>
        internal void RemoveCurrentResourceFromMap()
        {
            _handle.SetHandleAsInvalid();
        }

        /// <summary>Closes the session on the driver or device server.</summary>
        public void Close()
        {
            Impl.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }
}

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>The driver's session handle; releasing it closes the session.</summary>
    internal sealed class RFmxInstrMXHandle : SafeHandle
    {
        public RFmxInstrMXHandle() : base(IntPtr.Zero, true) { }

        internal RFmxInstrMXHandle(IntPtr handle, bool ownsHandle = true) : base(IntPtr.Zero, ownsHandle)
        {
            SetHandle(handle);
        }

        public override bool IsInvalid { get { return handle == IntPtr.Zero; } }

        protected override bool ReleaseHandle()
        {
            return RFmxInstrMXNativeImpl.RFmxInstr_CloseSession(handle) >= 0;
        }
    }

    /// <summary>Session-level calls that a personality makes on its instrument session.</summary>
    internal abstract class RFmxInstrMXImpl
    {
        /// <summary>The driver's status for a session handle it does not know.</summary>
        internal const int InvalidSessionErrorCode = -380100;

        internal static bool IsErrorCodeForInvalidHandle(int errorCode)
        {
            return errorCode == InvalidSessionErrorCode;
        }

        internal abstract int CheckIfSignalExists(string signalName, out bool exists, out int personality);
        internal abstract int CheckIfListExists(string listName, out bool exists, out int personality);
        internal abstract int CreateDefaultSignalConfiguration(string signalName, int personalityId);
        internal abstract void Close();
    }

    internal sealed class RFmxInstrMXNativeImpl : RFmxInstrMXImpl
    {
        internal const string DriverLibrary = "RFmxNRDriver";

        /// <summary>The handle that reaches the driver's errors of calls made without a session.</summary>
        internal static readonly RFmxInstrMXHandle NullInstrumentHandle = new RFmxInstrMXHandle(IntPtr.Zero, false);

        private readonly RFmxInstrMX _session;

        internal RFmxInstrMXNativeImpl(RFmxInstrMX session)
        {
            _session = session;
        }

        internal override int CheckIfSignalExists(string signalName, out bool exists, out int personality)
        {
            int found;
            int status = RFmxInstr_CheckIfSignalExists(_session.DangerousGetSafeHandle(), signalName, out found, out personality);
            exists = found != 0;
            return status;
        }

        internal override int CheckIfListExists(string listName, out bool exists, out int personality)
        {
            int found;
            int status = RFmxInstr_CheckIfListExists(_session.DangerousGetSafeHandle(), listName, out found, out personality);
            exists = found != 0;
            return status;
        }

        internal override int CreateDefaultSignalConfiguration(string signalName, int personalityId)
        {
            return RFmxInstr_CreateDefaultSignalConfiguration(_session.DangerousGetSafeHandle(), signalName, personalityId);
        }

        internal override void Close()
        {
            _session.DangerousGetSafeHandle().Dispose();
        }

        internal static int TestForError(int status)
        {
            if (status < 0)
            {
                throw new InvalidOperationException("The instrument session could not be opened." + Environment.NewLine + "Error Code: " + status);
            }
            return status;
        }

        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        internal static extern int RFmxInstr_OpenSession(string resourceName, string optionString, out IntPtr handle);
        [DllImport(DriverLibrary)]
        internal static extern int RFmxInstr_CloseSession(IntPtr handle);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxInstr_CheckIfSignalExists(RFmxInstrMXHandle handle, string signalName, out int exists, out int personality);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxInstr_CheckIfListExists(RFmxInstrMXHandle handle, string listName, out int exists, out int personality);
        [DllImport(DriverLibrary, CharSet = CharSet.Ansi)]
        private static extern int RFmxInstr_CreateDefaultSignalConfiguration(RFmxInstrMXHandle handle, string signalName, int personalityId);
    }
}
