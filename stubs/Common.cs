// Stand-in for the NationalInstruments common data types that the instrument API exchanges:
// complex samples, complex and analog waveforms, spectra, their timing, and the restricted
// services through which the toolkit fills a waveform or spectrum in place. Only the members the
// project calls are here. The buffer that RequestBuffer(n).Array hands out is the object's own
// storage, so what a driver writes into it becomes the object's data.
using System;
using System.Runtime.InteropServices;
using NationalInstruments.Restricted;

namespace NationalInstruments
{
    /// <summary>A complex number of two single-precision parts, laid out as the driver expects (I then Q).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComplexSingle
    {
        public ComplexSingle(float real, float imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }

        public float Real { get; }
        public float Imaginary { get; }
    }

    /// <summary>A span of time in seconds.</summary>
    public struct PrecisionTimeSpan
    {
        public PrecisionTimeSpan(double seconds)
        {
            TotalSeconds = seconds;
        }

        public double TotalSeconds { get; }
    }

    /// <summary>Regular timing of a waveform: the offset of the first sample and the interval between samples.</summary>
    public sealed class PrecisionWaveformTiming
    {
        private PrecisionWaveformTiming(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            SampleInterval = sampleInterval;
            TimeOffset = timeOffset;
        }

        public PrecisionTimeSpan SampleInterval { get; }
        public PrecisionTimeSpan TimeOffset { get; }

        public static PrecisionWaveformTiming CreateWithRegularInterval(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            return new PrecisionWaveformTiming(sampleInterval, timeOffset);
        }
    }

    /// <summary>Samples with timing; the base of the complex and analog waveforms.</summary>
    public abstract class Waveform<T> : IServiceProvider, IAnalogWaveformService2<T>
    {
        private T[] _data;

        protected Waveform(int sampleCount)
        {
            _data = new T[sampleCount];
            PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1.0), new PrecisionTimeSpan(0.0));
        }

        public int SampleCount { get { return _data.Length; } }
        public PrecisionWaveformTiming PrecisionTiming { get; set; }

        /// <summary>A copy of the samples.</summary>
        public T[] GetRawData()
        {
            return (T[])_data.Clone();
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        void IAnalogWaveformService2<T>.InvalidateData() { _data = new T[0]; }
        ArraySegment<T> IAnalogWaveformService2<T>.RequestBuffer(int size) { _data = new T[size]; return new ArraySegment<T>(_data); }
        void IAnalogWaveformService2<T>.LoadDataNoChangedEvent(T[] data) { _data = (T[])(data ?? new T[0]).Clone(); }
        void IAnalogWaveformService2<T>.SetTimingNoChangedEvent(PrecisionWaveformTiming timing) { PrecisionTiming = timing; }
        void IAnalogWaveformService2<T>.OnChanged(int startIndex, int count, WaveformChangeType changeType) { }
    }

    /// <summary>A waveform of complex samples.</summary>
    public sealed class ComplexWaveform<T> : Waveform<T>
    {
        public ComplexWaveform(int sampleCount) : base(sampleCount) { }

        public static ComplexWaveform<T> FromArray1D(T[] samples)
        {
            var waveform = new ComplexWaveform<T>(0);
            ((IAnalogWaveformService2<T>)waveform).LoadDataNoChangedEvent(samples);
            return waveform;
        }
    }

    /// <summary>A waveform of real samples.</summary>
    public sealed class AnalogWaveform<T> : Waveform<T>
    {
        public AnalogWaveform(int sampleCount) : base(sampleCount) { }
    }

    /// <summary>Values over a regular frequency axis.</summary>
    public sealed class Spectrum<T> : IServiceProvider, ISpectrumService<T>
    {
        private T[] _data;

        public Spectrum(int sampleCount)
        {
            _data = new T[sampleCount];
        }

        public double StartFrequency { get; private set; }
        public double FrequencyIncrement { get; private set; }
        public int SampleCount { get { return _data.Length; } }

        /// <summary>A copy of the values.</summary>
        public T[] GetData()
        {
            return (T[])_data.Clone();
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        void ISpectrumService<T>.InvalidateData() { _data = new T[0]; }
        ArraySegment<T> ISpectrumService<T>.RequestBuffer(int size) { _data = new T[size]; return new ArraySegment<T>(_data); }
        void ISpectrumService<T>.LoadDataNoChangedEvent(T[] data) { _data = (T[])(data ?? new T[0]).Clone(); }
        void ISpectrumService<T>.SetStartFrequencyNoChangedEvent(double startFrequency) { StartFrequency = startFrequency; }
        void ISpectrumService<T>.SetFrequencyIncrementNoChangedEvent(double frequencyIncrement) { FrequencyIncrement = frequencyIncrement; }
        void ISpectrumService<T>.OnChanged(int startIndex, int count, SpectrumChangeType changeType) { }
    }
}

namespace NationalInstruments.Restricted
{
    [Flags]
    public enum WaveformChangeType
    {
        Data = 1,
        Timing = 2,
        Progress = 4,
        TimingChanged = Timing,
        All = Data | Timing | Progress,
    }

    [Flags]
    public enum SpectrumChangeType
    {
        Data = 1,
        Frequency = 2,
        Progress = 4,
        All = Data | Frequency | Progress,
    }

    /// <summary>Lets the toolkit fill a waveform's samples and timing in place.</summary>
    public interface IAnalogWaveformService2<T>
    {
        void InvalidateData();
        ArraySegment<T> RequestBuffer(int size);
        void LoadDataNoChangedEvent(T[] data);
        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);
        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    /// <summary>Lets the toolkit fill a spectrum's values and frequency axis in place.</summary>
    public interface ISpectrumService<T>
    {
        void InvalidateData();
        ArraySegment<T> RequestBuffer(int size);
        void LoadDataNoChangedEvent(T[] data);
        void SetStartFrequencyNoChangedEvent(double startFrequency);
        void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement);
        void OnChanged(int startIndex, int count, SpectrumChangeType changeType);
    }
}
