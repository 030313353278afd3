// Part of the device server stand-in: its calls into the instrument driver stand-in, the sessions it
// opened there by name, and the translation of a negative driver status into status Unknown with the
// "ni-error" trailer.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Grpc.Core;

namespace NationalInstruments.DeviceServer
{
    internal static class Driver
    {
        private const string Library = "RFmxNRDriver";
        private static readonly ConcurrentDictionary<string, IntPtr> Sessions = new ConcurrentDictionary<string, IntPtr>();
        private static int _sessionCount;

        internal static string AddSession(IntPtr handle)
        {
            string name = "session" + Interlocked.Increment(ref _sessionCount);
            Sessions[name] = handle;
            return name;
        }

        internal static IntPtr RemoveSession(string name)
        {
            IntPtr handle;
            Sessions.TryRemove(name, out handle);
            return handle;
        }

        /// <summary>The driver handle of a session; an unknown name gives the null handle, which the driver refuses.</summary>
        internal static IntPtr Handle(string name)
        {
            IntPtr handle;
            return Sessions.TryGetValue(name, out handle) ? handle : IntPtr.Zero;
        }

        /// <summary>Returns a status of zero or more; a negative one is thrown with the driver's description.</summary>
        internal static int Check(IntPtr handle, int status)
        {
            if (status >= 0)
            {
                return status;
            }
            int code, size;
            GetError(handle, out code, null, 0, out size);
            var description = new StringBuilder(size);
            GetError(handle, out code, description, size, out size);
            throw new RpcException(new Status(StatusCode.Unknown, description.ToString()), new Metadata { { "ni-error", status.ToString() } });
        }

        [DllImport(Library, EntryPoint = "RFmxInstr_OpenSession", CharSet = CharSet.Ansi)]
        internal static extern int OpenSession(string resourceName, string optionString, out IntPtr handle);
        [DllImport(Library, EntryPoint = "RFmxInstr_CloseSession")]
        internal static extern int CloseSession(IntPtr handle);
        [DllImport(Library, EntryPoint = "RFmxInstr_CheckIfSignalExists", CharSet = CharSet.Ansi)]
        internal static extern int CheckIfSignalExists(IntPtr handle, string name, out int exists, out int personality);
        [DllImport(Library, EntryPoint = "RFmxInstr_CheckIfListExists", CharSet = CharSet.Ansi)]
        internal static extern int CheckIfListExists(IntPtr handle, string name, out int exists, out int personality);
        [DllImport(Library, EntryPoint = "RFmxInstr_CreateDefaultSignalConfiguration", CharSet = CharSet.Ansi)]
        internal static extern int CreateDefaultSignalConfiguration(IntPtr handle, string name, int personalityId);
        [DllImport(Library, EntryPoint = "RFmxNR_GetError")]
        private static extern int GetError(IntPtr handle, out int errorCode, StringBuilder description, int bufferSize, out int actualSize);

        [DllImport(Library, EntryPoint = "RFmxNR_CreateSignalConfiguration", CharSet = CharSet.Ansi)]
        internal static extern int CreateSignalConfiguration(IntPtr handle, string signalName);
        [DllImport(Library, EntryPoint = "RFmxNR_DeleteSignalConfiguration", CharSet = CharSet.Ansi)]
        internal static extern int DeleteSignalConfiguration(IntPtr handle, string signalName);
        [DllImport(Library, EntryPoint = "RFmxNR_CreateList", CharSet = CharSet.Ansi)]
        internal static extern int CreateList(IntPtr handle, string listName);
        [DllImport(Library, EntryPoint = "RFmxNR_DeleteList", CharSet = CharSet.Ansi)]
        internal static extern int DeleteList(IntPtr handle, string listName);
        [DllImport(Library, EntryPoint = "RFmxNR_GetAttributeI32", CharSet = CharSet.Ansi)]
        internal static extern int GetAttributeI32(IntPtr handle, string selectorString, int attributeId, out int value);
        [DllImport(Library, EntryPoint = "RFmxNR_SetAttributeI32", CharSet = CharSet.Ansi)]
        internal static extern int SetAttributeI32(IntPtr handle, string selectorString, int attributeId, int value);
        [DllImport(Library, EntryPoint = "RFmxNR_GetAttributeU32", CharSet = CharSet.Ansi)]
        internal static extern int GetAttributeU32(IntPtr handle, string selectorString, int attributeId, out uint value);
        [DllImport(Library, EntryPoint = "RFmxNR_SetAttributeU32", CharSet = CharSet.Ansi)]
        internal static extern int SetAttributeU32(IntPtr handle, string selectorString, int attributeId, uint value);
        [DllImport(Library, EntryPoint = "RFmxNR_GetAttributeF64", CharSet = CharSet.Ansi)]
        internal static extern int GetAttributeF64(IntPtr handle, string selectorString, int attributeId, out double value);
        [DllImport(Library, EntryPoint = "RFmxNR_SetAttributeF64", CharSet = CharSet.Ansi)]
        internal static extern int SetAttributeF64(IntPtr handle, string selectorString, int attributeId, double value);
        [DllImport(Library, EntryPoint = "RFmxNR_ModAccCfgReferenceWaveform", CharSet = CharSet.Ansi)]
        internal static extern int ModAccCfgReferenceWaveform(IntPtr handle, string selectorString, double x0, double dx, float[] iqPairs, int arraySize);
        [DllImport(Library, EntryPoint = "RFmxNR_ModAccAutoLevel", CharSet = CharSet.Ansi)]
        internal static extern int ModAccAutoLevel(IntPtr handle, string selectorString, double timeout);
        [DllImport(Library, EntryPoint = "RFmxNR_ModAccCfgMeasurementMode", CharSet = CharSet.Ansi)]
        internal static extern int ModAccCfgMeasurementMode(IntPtr handle, string selectorString, int measurementMode);
        [DllImport(Library, EntryPoint = "RFmxNR_ModAccCfgNoiseCompensationEnabled", CharSet = CharSet.Ansi)]
        internal static extern int ModAccCfgNoiseCompensationEnabled(IntPtr handle, string selectorString, int enabled);
        [DllImport(Library, EntryPoint = "RFmxNR_ModAccValidateCalibrationData", CharSet = CharSet.Ansi)]
        internal static extern int ModAccValidateCalibrationData(IntPtr handle, string selectorString, out int calibrationDataValid);
        [DllImport(Library, EntryPoint = "RFmxNR_ClearNoiseCalibrationDatabase", CharSet = CharSet.Ansi)]
        internal static extern int ClearNoiseCalibrationDatabase(IntPtr handle, string selectorString);
        [DllImport(Library, EntryPoint = "RFmxNR_ModAccClearNoiseCalibrationDatabase")]
        internal static extern int ModAccClearNoiseCalibrationDatabase(IntPtr handle);
    }
}
