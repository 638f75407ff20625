/*
 * Checks DSSS and OFDM modulation-accuracy results of analysed IQ records against values derived
 * by hand. ModAccWaveforms builds the records, all timed from 0 at a chosen interval. Qpsk gives
 * samples whose signs cycle through the four quadrants, Tone gives samples turning a fixed angle
 * per sample, and Repeat gives arrays of one value. Each test class opens its own uniquely named
 * session, enables its measurement once in the constructor and closes the session in Dispose. The
 * OFDM facts also set reference waveforms, switch the EVM unit between analyses, and run noise
 * calibration on two signals.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX;
using Xunit;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    // Records made for the ModAcc tests. Sample power |x|^2 is in mW.
    internal static class ModAccWaveforms
    {
        // The samples, the first at 0, spaced dx.
        public static ComplexWaveform<ComplexSingle> Iq(double dx, ComplexSingle[] samples)
        {
            ComplexWaveform<ComplexSingle> waveform = ComplexWaveform<ComplexSingle>.FromArray1D(samples);
            waveform.PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(0.0));
            return waveform;
        }

        // Sample k: scale * magnitudes[k] * (+-1, +-1) in quadrant k % 4: (+,+), (-,+), (-,-), (+,-).
        public static ComplexSingle[] Qpsk(double scale, params double[] magnitudes)
        {
            ComplexSingle[] samples = new ComplexSingle[magnitudes.Length];
            for (int k = 0; k < samples.Length; k++)
            {
                float value = (float)(scale * magnitudes[k]);
                // The real part is negated when k % 4 is 1 or 2, and the imaginary part when it is
                // 2 or 3. So k = 1 with scale 0.1 and magnitude 5 gives (-0.5, 0.5).
                samples[k] = new ComplexSingle(k % 4 == 1 || k % 4 == 2 ? -value : value, k % 4 >= 2 ? -value : value);
            }
            return samples;
        }

        // Sample k: amplitudes[k] at the angle start + k * step (radians).
        public static ComplexSingle[] Tone(double start, double step, params double[] amplitudes)
        {
            ComplexSingle[] samples = new ComplexSingle[amplitudes.Length];
            for (int k = 0; k < samples.Length; k++)
            {
                // The phase grows linearly, so a fixed step is a fixed frequency of step / (2 pi
                // dx). A step of pi / 4 at 1 us is 125 kHz.
                double angle = start + k * step;
                samples[k] = new ComplexSingle((float)(amplitudes[k] * Math.Cos(angle)), (float)(amplitudes[k] * Math.Sin(angle)));
            }
            return samples;
        }

        public static double[] Repeat(double value, int count)
        {
            double[] values = new double[count];
            // Every element is set, so Repeat(2, 70) is seventy twos.
            Array.Fill(values, value);
            return values;
        }
    }

    // DSSS ModAcc of analysed records: without a reference waveform the EVM is against the
    // nearest QPSK point scaled to the record's RMS amplitude.
    public class DsssModAccTests : IDisposable
    {
        private readonly RFmxInstrMX _instr = new RFmxInstrMX("Analyzer" + Guid.NewGuid().ToString("N"), "");
        private readonly RFmxWlanMX _wlan;

        public DsssModAccTests()
        {
            _wlan = _instr.GetWlanSignalConfiguration();
            // DSSS ModAcc is selected once here, so every fact's analysis computes it.
            _wlan.SelectMeasurements("", RFmxWlanMXMeasurementTypes.DsssModAcc, true);
        }

        public void Dispose()
        {
            _instr.Close();
        }

        [Fact]
        public void EvmImpairmentsPowersAndPpduInformationOfAnAnalyzedRecord()
        {
            // 0.1 c (+-1, +-1) with c = 1, 5, 5, 7: mean power 0.5 mW, so the QPSK points are
            // (+-0.5, +-0.5) and the errors 4, 0, 0 and 2 tenths of |r| = 5 tenths: RMS EVM
            // sqrt(20 / 4) / 5 = sqrt(0.2), peak 0.8. A quarter turn per 1 us sample: 250 kHz.
            _wlan.AnalyzeIQ1Waveform("", "", ModAccWaveforms.Iq(1e-6, ModAccWaveforms.Qpsk(0.1, 1, 5, 5, 7)), true, 0);
            RFmxWlanMXDsssModAccResults results = _wlan.DsssModAcc.Results;

            double rms, peak2016, peak2007, peak1999, frequencyError, chipClockError;
            int chips;
            results.FetchEvm("", 10, out rms, out peak2016, out peak2007, out peak1999, out frequencyError, out chipClockError, out chips);
            // EVM is reported in percent: sqrt(0.2) ≈ 0.447 reads as about 44.7. All three peak
            // variants equal the largest chip error, 0.4 / 0.5 = 80 %.
            Assert.Equal(100 * Math.Sqrt(0.2), rms, 1e-4);
            Assert.Equal(new[] { 80.0, 80.0, 80.0 }, new[] { peak2016, peak2007, peak1999 }, (a, b) => Math.Abs(a - b) < 1e-4);
            Assert.Equal(250e3, frequencyError, 1e-3);
            Assert.Equal(0.0, chipClockError);
            Assert.Equal(4, chips);

            // Mean x = (-0.05, -0.15): |mean x|^2 = 0.025 mW, 0.05 of the mean power. Equal rms I
            // and Q; mean IQ = -0.12 against mean I^2 + mean Q^2 = 0.5.
            double originOffset, gainImbalance, quadratureError;
            results.FetchIQImpairments("", 10, out originOffset, out gainImbalance, out quadratureError);
            // The origin offset is 10 log10(0.025 / 0.5) = 10 log10(0.05) ≈ -13.01 dB. Mean I^2
            // and mean Q^2 are both 0.25, so the gain imbalance is 0 dB.
            Assert.Equal(10 * Math.Log10(0.05), originOffset, 1e-4);
            Assert.Equal(0.0, gainImbalance, 1e-4);
            // The quadrature error is asin(2 x mean IQ / (mean I^2 + mean Q^2)) = asin(-0.24 /
            // 0.5) = asin(-0.48), about -28.7 degrees.
            Assert.Equal(Math.Asin(-0.48) * 180 / Math.PI, quadratureError, 1e-4);

            double preamble, header, data, ppdu;
            results.FetchAveragePowers("", 10, out preamble, out header, out data, out ppdu);
            // Every segment reports the record's mean power, 0.5 mW (about -3.01 dBm). Every peak
            // is the c = 7 sample, 2 x 0.7^2 = 0.98 mW.
            Assert.All(new[] { preamble, header, data, ppdu }, power => Assert.Equal(10 * Math.Log10(0.5), power, 1e-5));
            results.FetchPeakPowers("", 10, out preamble, out header, out data, out ppdu);
            Assert.All(new[] { preamble, header, data, ppdu }, power => Assert.Equal(10 * Math.Log10(0.98), power, 1e-5));

            RFmxWlanMXDsssModAccDataModulationFormat format;
            RFmxWlanMXDsssModAccPreambleType preambleType;
            RFmxWlanMXDsssModAccPayloadHeaderCrcStatus headerCrc;
            RFmxWlanMXDsssModAccPsduCrcStatus psduCrc;
            int payloadLength, lockedClocks;
            results.FetchPpduInformation("", 10, out format, out payloadLength, out preambleType, out lockedClocks, out headerCrc, out psduCrc);
            // Only the CRC statuses are checked here, and both pass for this four-chip record.
            Assert.Equal(RFmxWlanMXDsssModAccPayloadHeaderCrcStatus.Pass, headerCrc);
            Assert.Equal(RFmxWlanMXDsssModAccPsduCrcStatus.Pass, psduCrc);
        }

        [Fact]
        public void ConstellationDecodedBitsEvmPerChipAndCustomGatePowers()
        {
            // The gates are given as start and stop times in seconds. The first covers samples
            // 0-63 and the second samples 64-127, while the third, at 200-300 us, lies beyond the
            // 130 us record.
            _wlan.DsssModAcc.Configuration.ConfigurePowerMeasurementCustomGateArray("", new[] { 0, 63.5e-6, 200e-6 }, new[] { 63.5e-6, 127.5e-6, 300e-6 });
            // 130 samples 1 us apart, c = 1 (samples 0-63), 7 (64-127), 5 (128, 129) times
            // 0.1 / sqrt2: powers 0.01, 0.49 and 0.25 mW, mean 0.25 mW, RMS amplitude 0.5; the
            // QPSK points have c = 5, so the chips of block 0 are 80 % off, of block 1 40 %.
            double[] c = new double[130];
            Array.Fill(c, 1.0, 0, 64);
            Array.Fill(c, 7.0, 64, 64);
            Array.Fill(c, 5.0, 128, 2);
            _wlan.AnalyzeIQ1Waveform("", "", ModAccWaveforms.Iq(1e-6, ModAccWaveforms.Qpsk(0.1 / Math.Sqrt(2), c)), true, 0);
            RFmxWlanMXDsssModAccResults results = _wlan.DsssModAcc.Results;

            ComplexSingle[] constellation = null;
            results.FetchConstellationTrace("", 10, ref constellation);
            Assert.Equal(130, constellation.Length);
            // Constellation points are the samples divided by the 0.5 RMS amplitude. Sample 0
            // becomes 0.0707 / 0.5 ≈ 0.141. Sample 129 (k % 4 = 1, c = 5) becomes (-0.707, 0.707).
            Assert.Equal(0.1 / Math.Sqrt(2) / 0.5, constellation[0].Real, 1e-5);
            Assert.Equal(-Math.Sqrt(0.5), constellation[129].Real, 1e-5);
            Assert.Equal(Math.Sqrt(0.5), constellation[129].Imaginary, 1e-5);

            int[] bits = null;
            results.FetchDecodedPsduBitsTrace("", 10, ref bits);
            // Each chip yields two bits, so 130 chips give 260. Quadrants (+,+), (-,+), (-,-) and
            // (+,-) decode as 00, 10, 11 and 01.
            Assert.Equal(260, bits.Length);
            Assert.Equal(new[] { 0, 0, 1, 0, 1, 1, 0, 1 }, bits[..8]);

            AnalogWaveform<float> evmPerChip = null;
            results.FetchEvmPerChipMeanTrace("", 10, ref evmPerChip);
            // The trace has one mean EVM per block. Block 0 is |1 - 5| / 5 = 80 %, block 1 is |7 -
            // 5| / 5 = 40 %, and the two c = 5 chips are 0 %. The trace steps by one block index,
            // shown as an interval of 1.
            Assert.Equal(new[] { 80f, 40f, 0f }, evmPerChip.GetRawData(), (a, b) => Math.Abs(a - b) < 1e-3);
            Assert.Equal(1.0, evmPerChip.PrecisionTiming.SampleInterval.TotalSeconds);

            double[] average = null, peak = null;
            results.FetchCustomGatePowersArray("", 10, ref average, ref peak);
            Assert.Equal(3, average.Length);
            Assert.Equal(-20.0, average[0], 1e-4);
            Assert.Equal(-20.0, peak[0], 1e-4);
            Assert.Equal(10 * Math.Log10(0.49), average[1], 1e-4);
            // Gate 0 is a constant 0.01 mW, so its average and peak are both -20 dBm, and gate 1
            // averages 0.49 mW. Gate 2 holds no samples, and both its powers are NaN.
            Assert.True(double.IsNaN(average[2]) && double.IsNaN(peak[2]));
        }
    }

    // OFDM ModAcc of analysed records, its reference waveforms and noise calibration.
    public class OfdmModAccTests : IDisposable
    {
        private readonly RFmxInstrMX _instr = new RFmxInstrMX("Analyzer" + Guid.NewGuid().ToString("N"), "");
        private readonly RFmxWlanMX _wlan;

        public OfdmModAccTests()
        {
            _wlan = _instr.GetWlanSignalConfiguration();
            // OFDM ModAcc is enabled once per instance, before any fact configures or analyses.
            _wlan.OfdmModAcc.Configuration.SetMeasurementEnabled("", true);
        }

        public void Dispose()
        {
            _instr.Close();
        }

        [Fact]
        public void CompositeEvmAgainstTheReferenceWaveformInPercentAndDb()
        {
            RFmxWlanMXOfdmModAccConfiguration configuration = _wlan.OfdmModAcc.Configuration;
            RFmxWlanMXOfdmModAccResults results = _wlan.OfdmModAcc.Results;
            // The reference is four unit-amplitude samples a quarter turn apart. Analysing those
            // same samples gives zero for the RMS, data and pilot EVM.
            ComplexSingle[] reference = ModAccWaveforms.Tone(0, Math.PI / 2, 1, 1, 1, 1);
            configuration.Configure1ReferenceWaveform("", ModAccWaveforms.Iq(1e-6, reference));
            double rms, data, pilot;

            _wlan.AnalyzeIQ1Waveform("", "", ModAccWaveforms.Iq(1e-6, reference), true, 0);
            results.FetchCompositeRmsEvm("", 10, out rms, out data, out pilot);
            Assert.Equal(new[] { 0.0, 0.0, 0.0 }, new[] { rms, data, pilot });

            // 10 % more amplitude than the reference: an error of 0.1 |r| on every sample.
            ComplexWaveform<ComplexSingle> louder = ModAccWaveforms.Iq(1e-6, ModAccWaveforms.Tone(0, Math.PI / 2, 1.1, 1.1, 1.1, 1.1));
            _wlan.AnalyzeIQ1Waveform("", "", louder, true, 0);
            results.FetchCompositeRmsEvm("", 10, out rms, out data, out pilot);
            Assert.Equal(10.0, rms, 1e-4);
            // Each sample is 1.1 times its reference point, so the RMS EVM is 0.1 / 1 = 10 %, and
            // the pilot EVM matches.
            Assert.Equal(10.0, pilot, 1e-4);

            // The unit is the one configured when the record was analysed.
            configuration.ConfigureEvmUnit("", RFmxWlanMXOfdmModAccEvmUnit.dB);
            results.FetchCompositeRmsEvm("", 10, out rms, out data, out pilot);
            Assert.Equal(10.0, rms, 1e-4);
            _wlan.AnalyzeIQ1Waveform("", "", louder, true, 0);
            results.FetchCompositeRmsEvm("", 10, out rms, out data, out pilot);
            // Analysed again in dB, the same 10 % error reads 20 log10(0.1) = -20 dB.
            Assert.Equal(-20.0, rms, 1e-4);
        }

        [Fact]
        public void PowersFrequencyErrorOfARotatingToneAndTheConfiguredInformation()
        {
            _wlan.SetOfdmMcsIndex("", 7);
            _wlan.SetOfdmLtfSize("", RFmxWlanMXOfdmLtfSize.X4);
            _wlan.SetOfdmRUOffsetMruIndex("", 3);
            _wlan.SetOfdmRUSize("", 26);
            _wlan.SetOfdmNumberOfSpaceTimeStreams("", 2);
            // 16 samples 1 us apart, an eighth of a turn each (125 kHz), amplitudes 0.1 and 0.2 in
            // turn: mean power 0.025 mW, peak 0.04 mW.
            double[] amplitudes = new double[16];
            for (int k = 0; k < amplitudes.Length; k++)
            {
                amplitudes[k] = k % 2 == 0 ? 0.1 : 0.2;
            }
            _wlan.AnalyzeIQ1Waveform("", "", ModAccWaveforms.Iq(1e-6, ModAccWaveforms.Tone(0, Math.PI / 4, amplitudes)), true, 0);
            // MCS is changed only after the analysis, and FetchMcsIndex still reports the 7 that
            // was set when the record was analysed.
            _wlan.SetOfdmMcsIndex("", 9);
            RFmxWlanMXOfdmModAccResults results = _wlan.OfdmModAcc.Results;

            double average, peak, lStf, lLtf, lSig, frequencyError;
            results.FetchPpduAveragePower("", 10, out average);
            results.FetchPpduPeakPower("", 10, out peak);
            Assert.Equal(10 * Math.Log10(0.025), average, 1e-4);
            Assert.Equal(10 * Math.Log10(0.04), peak, 1e-4);
            results.FetchPreambleAveragePowersCommon("", 10, out lStf, out lLtf, out lSig);
            // For this record the L-SIG average power equals the PPDU average.
            Assert.Equal(average, lSig, 1e-9);
            results.FetchFrequencyErrorMean("", 10, out frequencyError);
            // An eighth of a turn per 1 us sample is (pi / 4) / (2 pi x 1e-6) = 125 kHz, checked
            // to within 1 Hz.
            Assert.Equal(125e3, frequencyError, 1.0);

            int mcs, ruOffset, ruSize, streams, symbols;
            RFmxWlanMXOfdmLtfSize ltfSize;
            RFmxWlanMXOfdmModAccPsduCrcStatus crc;
            results.FetchMcsIndex("", 10, out mcs);
            results.FetchLtfSize("", 10, out ltfSize);
            results.FetchRUOffsetAndSize("", 10, out ruOffset, out ruSize);
            results.FetchNumberOfSpaceTimeStreams("", 10, out streams);
            results.FetchNumberOfSymbolsUsed("", 10, out symbols);
            results.FetchPsduCrcStatus("", 10, out crc);
            Assert.Equal(7, mcs);
            Assert.Equal(RFmxWlanMXOfdmLtfSize.X4, ltfSize);
            // The RU offset/MRU index and size read back as set before analysis, (3, 26).
            Assert.Equal((3, 26), (ruOffset, ruSize));
            Assert.Equal(2, streams);
            Assert.Equal(16, symbols);
            Assert.Equal(RFmxWlanMXOfdmModAccPsduCrcStatus.Pass, crc);
        }

        [Fact]
        public void ConstellationsDecodedBitsPerSymbolEvmAndAZeroTrace()
        {
            // 70 samples of amplitude 2 at 30 + 90 k degrees. The reference is the same for symbol 0
            // (samples 0-63) and 0.8 times it for symbol 1: per-symbol EVM 0 and 0.4 / 1.6 = 25 %.
            ComplexSingle[] samples = ModAccWaveforms.Tone(Math.PI / 6, Math.PI / 2, ModAccWaveforms.Repeat(2, 70));
            double[] referenceAmplitudes = ModAccWaveforms.Repeat(2, 70);
            Array.Fill(referenceAmplitudes, 1.6, 64, 6);
            ComplexSingle[] reference = ModAccWaveforms.Tone(Math.PI / 6, Math.PI / 2, referenceAmplitudes);
            _wlan.OfdmModAcc.Configuration.Configure1ReferenceWaveform("", ModAccWaveforms.Iq(1e-6, reference));
            _wlan.AnalyzeIQ1Waveform("", "", ModAccWaveforms.Iq(1e-6, samples), true, 0);
            RFmxWlanMXOfdmModAccResults results = _wlan.OfdmModAcc.Results;

            ComplexSingle[] data = null, referenceData = null;
            results.FetchDataConstellationTrace("", 10, ref data);
            results.FetchReferenceDataConstellationTrace("", 10, ref referenceData);
            Assert.Equal(70, data.Length);
            // Data points are scaled to unit amplitude: amplitude 2 at 30 degrees becomes (cos 30,
            // sin 30) ≈ (0.866, 0.5).
            Assert.Equal(Math.Sqrt(3) / 2, data[0].Real, 1e-5);
            Assert.Equal(0.5, data[0].Imaginary, 1e-5);
            // Sample 1 lies at 120 degrees. Its reference data point is the QPSK point of that
            // quadrant, (-0.707, 0.707), not the reference sample's own angle.
            Assert.Equal(-Math.Sqrt(0.5), referenceData[1].Real, 1e-6);
            Assert.Equal(Math.Sqrt(0.5), referenceData[1].Imaginary, 1e-6);

            int[] bits = null;
            results.FetchDecodedPsduBitsTrace("", 10, ref bits);
            // There are two bits per sample, so 70 samples give 140. Samples at 30, 120, 210 and
            // 300 degrees decode as 00, 10, 11 and 01, as in the DSSS case.
            Assert.Equal(140, bits.Length);
            Assert.Equal(new[] { 0, 0, 1, 0, 1, 1, 0, 1 }, bits[..8]);

            AnalogWaveform<float> evmPerSymbol = null, groupDelay = null;
            results.FetchStreamRmsEvmPerSymbolMeanTrace("", 10, ref evmPerSymbol);
            Assert.Equal(new[] { 0f, 25f }, evmPerSymbol.GetRawData(), (a, b) => Math.Abs(a - b) < 1e-3);
            // The per-symbol trace is indexed by symbol: offset 0 and interval 1.
            Assert.Equal(0.0, evmPerSymbol.PrecisionTiming.TimeOffset.TotalSeconds);
            Assert.Equal(1.0, evmPerSymbol.PrecisionTiming.SampleInterval.TotalSeconds);
            results.FetchGroupDelayMeanTrace("", 10, ref groupDelay);
            // Group delay reads zero for both symbols.
            Assert.Equal(new[] { 0f, 0f }, groupDelay.GetRawData());
        }

        [Fact]
        public void NoiseCalibrationIsValidatedAndClearedForEverySignal()
        {
            RFmxWlanMXOfdmModAccConfiguration configuration = _wlan.OfdmModAcc.Configuration;
            // A second signal named "other" on the same session keeps calibration state of its own
            // until the session-wide clear below.
            RFmxWlanMXOfdmModAccConfiguration other = _instr.GetWlanSignalConfiguration("other").OfdmModAcc.Configuration;
            RFmxWlanMXOfdmModAccCalibrationDataValid valid, otherValid;
            configuration.ValidateCalibrationData("", out valid);
            // Before any NoiseCalibrate call, validation reports False.
            Assert.Equal(RFmxWlanMXOfdmModAccCalibrationDataValid.False, valid);

            configuration.NoiseCalibrate("", false);
            other.NoiseCalibrate("", true);
            configuration.ValidateCalibrationData("", out valid);
            // After this signal's NoiseCalibrate, its calibration data validates as True.
            Assert.Equal(RFmxWlanMXOfdmModAccCalibrationDataValid.True, valid);

            _instr.WlanOfdmModAccClearNoiseCalibrationDatabase();
            configuration.ValidateCalibrationData("", out valid);
            other.ValidateCalibrationData("", out otherValid);
            Assert.Equal(RFmxWlanMXOfdmModAccCalibrationDataValid.False, valid);
            // Clearing the noise calibration database through the session invalidates the data of
            // both signals.
            Assert.Equal(RFmxWlanMXOfdmModAccCalibrationDataValid.False, otherValid);
        }

        [Fact]
        public void LoadingAReferenceFromAMissingTdmsFileFails()
        {
            string path = "/nonexistent/" + Guid.NewGuid().ToString("N") + ".tdms";
            // The GUID file name under a missing directory makes the load throw. The message
            // carries code -385005 and the requested path.
            RFmxException error = Assert.Throws<RFmxException>(() => _wlan.OfdmModAcc.Configuration.Load1ReferenceWaveformFromTdmsFile("", path, 0));
            Assert.Contains("Error code: -385005", error.Message);
            Assert.Contains(path, error.Message);
        }
    }
}
