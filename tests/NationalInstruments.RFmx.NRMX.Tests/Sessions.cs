using System;
using System.Collections.Generic;
using NationalInstruments.DeviceServer;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.NRMX.Tests
{
    /// <summary>Opens an instrument session of each kind on the driver stand-in.</summary>
    public static class Sessions
    {
        public static IEnumerable<object[]> Kinds
        {
            get
            {
                yield return new object[] { "native" };
                yield return new object[] { "grpc" };
            }
        }

        /// <summary>The device server stand-in, started once in this process on a free loopback port.</summary>
        private static readonly Lazy<Uri> DeviceServer = new Lazy<Uri>(() => new Uri(DeviceServerHost.Address(DeviceServerHost.Start("--DeviceServer:Port=0"))));

        public static RFmxInstrMX Open(string kind)
        {
            return kind == "grpc" ? new RFmxInstrMX(DeviceServer.Value, "Analyzer1", "") : new RFmxInstrMX("Analyzer1", "");
        }

        /// <summary>A reference waveform whose largest I*I+Q*Q is peak.</summary>
        public static ComplexWaveform<ComplexSingle> Waveform(double peak)
        {
            float amplitude = (float)System.Math.Sqrt(peak);
            var waveform = ComplexWaveform<ComplexSingle>.FromArray1D(new[] { new ComplexSingle(0.001f, 0.0f), new ComplexSingle(0.0f, amplitude), new ComplexSingle(-0.002f, 0.001f) });
            waveform.PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1e-6), new PrecisionTimeSpan(0.0));
            return waveform;
        }
    }
}
