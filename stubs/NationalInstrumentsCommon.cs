// Stand-in for NI's Common waveform library (NationalInstruments.Common): the waveform, spectrum
// and complex types the RFmx WLAN library passes to and fills from the driver. Plain containers of
// samples and timing, with only the members the library, its tests and its example call.
using System;

namespace NationalInstruments
{
    /// <summary>A complex number of two single-precision parts (blittable: real, then imaginary).</summary>
    public struct ComplexSingle
    {
        private float _real;
        private float _imaginary;

        public ComplexSingle(float real, float imaginary)
        {
            _real = real;
            _imaginary = imaginary;
        }

        public float Real { get { return _real; } }

        public float Imaginary { get { return _imaginary; } }
    }

    /// <summary>A span of time in seconds.</summary>
    public struct PrecisionTimeSpan
    {
        private double _seconds;

        public PrecisionTimeSpan(double seconds)
        {
            _seconds = seconds;
        }

        public double TotalSeconds { get { return _seconds; } }
    }

    /// <summary>The timing of a waveform: its time offset and the interval between samples.</summary>
    public sealed class PrecisionWaveformTiming
    {
        private PrecisionWaveformTiming(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            SampleInterval = sampleInterval;
            TimeOffset = timeOffset;
        }

        public PrecisionTimeSpan SampleInterval { get; private set; }

        public PrecisionTimeSpan TimeOffset { get; private set; }

        public static PrecisionWaveformTiming CreateWithRegularInterval(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            return new PrecisionWaveformTiming(sampleInterval, timeOffset);
        }
    }

    public enum WaveformChangeType
    {
        ProcessingChange,
    }

    public enum SpectrumChangeType
    {
        ProcessingChange,
    }

    /// <summary>Lets the driver wrapper fill a waveform in place.</summary>
    public interface IAnalogWaveformService2<T>
    {
        void InvalidateData();
        ArraySegment<T> RequestBuffer(int sampleCount);
        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);
        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    /// <summary>Lets the driver wrapper fill a spectrum in place.</summary>
    public interface ISpectrumService<T>
    {
        void InvalidateData();
        ArraySegment<T> RequestBuffer(int sampleCount);
        void SetStartFrequencyNoChangedEvent(double startFrequency);
        void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement);
        void OnChanged(int startIndex, int count, SpectrumChangeType changeType);
    }

    /// <summary>The samples of a waveform or spectrum; the driver wrapper fills them through RequestBuffer.</summary>
    public abstract class SampleBuffer<T>
    {
        protected T[] Data;

        protected SampleBuffer(T[] data)
        {
            Data = data;
        }

        public int SampleCount { get { return Data.Length; } }

        public void InvalidateData()
        {
            Data = new T[0];
        }

        public ArraySegment<T> RequestBuffer(int sampleCount)
        {
            Data = new T[sampleCount];
            return new ArraySegment<T>(Data);
        }
    }

    /// <summary>Samples with regular timing; the base of the waveform types.</summary>
    public abstract class Waveform<T> : SampleBuffer<T>
    {
        protected Waveform(T[] data)
            : base(data)
        {
            PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1.0), new PrecisionTimeSpan(0.0));
        }

        public PrecisionWaveformTiming PrecisionTiming { get; set; }

        public T[] GetRawData()
        {
            return (T[])Data.Clone();
        }

        public void SetTimingNoChangedEvent(PrecisionWaveformTiming timing)
        {
            PrecisionTiming = timing;
        }

        // Nothing listens for changes in the stand-in.
        public void OnChanged(int startIndex, int count, WaveformChangeType changeType)
        {
        }
    }

    /// <summary>A waveform of complex samples.</summary>
    public sealed class ComplexWaveform<T> : Waveform<T>
    {
        private ComplexWaveform(T[] data)
            : base(data)
        {
        }

        public static ComplexWaveform<T> FromArray1D(T[] data)
        {
            return new ComplexWaveform<T>((T[])data.Clone());
        }
    }

    /// <summary>A waveform of real samples, filled by the driver wrapper through IAnalogWaveformService2.</summary>
    public sealed class AnalogWaveform<T> : Waveform<T>, IAnalogWaveformService2<T>, IServiceProvider
    {
        public AnalogWaveform(int sampleCount)
            : base(new T[sampleCount])
        {
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType == typeof(IAnalogWaveformService2<T>) ? this : null;
        }
    }

    /// <summary>A spectrum: power values at regularly spaced frequencies.</summary>
    public sealed class Spectrum<T> : SampleBuffer<T>, ISpectrumService<T>, IServiceProvider
    {
        public Spectrum(int sampleCount)
            : base(new T[sampleCount])
        {
        }

        public static Spectrum<T> FromArray1D(T[] data, double startFrequency, double frequencyIncrement)
        {
            Spectrum<T> spectrum = new Spectrum<T>(0);
            spectrum.Data = (T[])data.Clone();
            spectrum.StartFrequency = startFrequency;
            spectrum.FrequencyIncrement = frequencyIncrement;
            return spectrum;
        }

        public double StartFrequency { get; private set; }

        public double FrequencyIncrement { get; private set; }

        public T[] GetData()
        {
            return (T[])Data.Clone();
        }

        public void SetStartFrequencyNoChangedEvent(double startFrequency)
        {
            StartFrequency = startFrequency;
        }

        public void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement)
        {
            FrequencyIncrement = frequencyIncrement;
        }

        // Nothing listens for changes in the stand-in.
        public void OnChanged(int startIndex, int count, SpectrumChangeType changeType)
        {
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType == typeof(ISpectrumService<T>) ? this : null;
        }
    }
}

namespace NationalInstruments.Restricted
{
    /// <summary>Stand-in for the base class of NI's exception builders.</summary>
    public abstract class ExceptionBuilderBase
    {
        protected ExceptionBuilderBase()
        {
        }
    }
}
