/*
 * Builds a synthetic 802.11ag burst, analyzes it with TXP and Power Ramp measurements, and prints
 * the results. It then runs a live acquisition on the same configured session and prints its TXP
 * result. Configuration must come before analysis, and each fetch follows the analysis or
 * completed acquisition it reads.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX;

// Measures TXP and Power Ramp of a short burst on a (stand-in) analyzer session.
class Program
{
    static void Main()
    {
        using (RFmxInstrMX instr = new RFmxInstrMX("RFSA", ""))
        {
            RFmxWlanMX wlan = instr.GetWlanSignalConfiguration();
            wlan.ConfigureFrequency("", 2.412e9);
            wlan.ConfigureReferenceLevel("", 0.0);
            wlan.ConfigureStandard("", RFmxWlanMXStandard.Standard802_11ag);
            wlan.SelectMeasurements("", RFmxWlanMXMeasurementTypes.Txp | RFmxWlanMXMeasurementTypes.PowerRamp, true);

            // A burst of 200 samples at 20 Msps: silence, a 10-sample ramp up, 100 samples at -10 dBm, a ramp down, silence.
            ComplexSingle[] samples = new ComplexSingle[200];
            // A squared magnitude of 0.1 is -10 dB, which sets the plateau level.
            float amplitude = (float)Math.Sqrt(0.1);
            for (int i = 50; i < 170; i++)
            {
                // Gain rises by 0.1 per sample from each burst edge and caps at 1: i=50 gives 0.1,
                // i=59 gives 1.0, i=161 gives 0.9 and i=169 gives 0.1.
                float gain = Math.Min(1.0f, Math.Min(i - 49, 170 - i) / 10.0f);
                samples[i] = new ComplexSingle(amplitude * gain, 0.0f);
            }
            ComplexWaveform<ComplexSingle> burst = ComplexWaveform<ComplexSingle>.FromArray1D(samples);
            // A 50 ns spacing gives 20 Msps, so the 200 samples span 10 µs.
            burst.PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(50e-9), new PrecisionTimeSpan(0.0));
            wlan.AnalyzeIQ1Waveform("", "", burst, true, 0);

            double averagePower, peakPower, riseTime, fallTime;
            wlan.Txp.Results.FetchMeasurement("", 10.0, out averagePower, out peakPower);
            wlan.PowerRamp.Results.FetchMeasurement("", 10.0, out riseTime, out fallTime);
            Console.WriteLine("Burst: TXP average power {0:F2} dBm, peak power {1:F2} dBm", averagePower, peakPower);
            Console.WriteLine("Burst: Power Ramp rise time {0:E3} s, fall time {1:E3} s", riseTime, fallTime);

            // The live acquisition reuses the frequency, reference level, standard and measurement
            // selection configured above.
            wlan.Initiate("", "");
            wlan.WaitForMeasurementComplete("", 10.0);
            wlan.Txp.Results.FetchMeasurement("", 10.0, out averagePower, out peakPower);
            Console.WriteLine("Acquired: TXP average power {0:F2} dBm, peak power {1:F2} dBm", averagePower, peakPower);
        }
    }
}
