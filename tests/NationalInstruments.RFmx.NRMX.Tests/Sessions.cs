using System.Collections.Generic;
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
            }
        }

        public static RFmxInstrMX Open(string kind)
        {
            return new RFmxInstrMX("Analyzer1", "");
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
