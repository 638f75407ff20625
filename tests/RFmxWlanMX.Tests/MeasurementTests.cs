/*
 * Runs xUnit facts against the WLAN signal configuration of a newly opened analyzer session,
 * checking fetched results against powers worked out by hand. Each fact enables a measurement and
 * feeds it a record through Analyze* or Initiate. It then reads scalars, per-record arrays or
 * traces, through either Fetch* calls or attribute getters. The private Iq helper builds
 * real-valued records with chosen timing, so each expected dBm figure is 10 log10 of a squared
 * amplitude. Every class instance opens a session under a unique resource name and closes it in
 * Dispose, and xUnit makes one instance per fact, so no settings or results carry between facts.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX;
using Xunit;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    // Measurements on the stand-in: records from Initiate and Analyze*, TXP, Power Ramp and SEM
    // results, named results, AutoLevel, AutoDetectSignal and the channel list.
    // Sample power |x|^2 is in mW: an amplitude of 1 is 0 dBm, of 0.1 is -20 dBm.
    public class MeasurementTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix makes each session's resource name unique. Reference level, headroom and
        /// named results set in one fact are then never seen by another.
        /// </summary>
        private readonly RFmxInstrMX _instr = new RFmxInstrMX("Analyzer" + Guid.NewGuid().ToString("N"), "");
        private readonly RFmxWlanMX _wlan;

        public MeasurementTests()
        {
            // All facts go through this default signal configuration, taken once per instance
            // after the session is opened.
            _wlan = _instr.GetWlanSignalConfiguration();
        }

        public void Dispose()
        {
            // Dispose runs after every fact and closes the per-fact session.
            _instr.Close();
        }

        // Real samples of the given amplitudes, the first at x0, spaced dx.
        private static ComplexWaveform<ComplexSingle> Iq(double x0, double dx, params float[] amplitudes)
        {
            ComplexSingle[] samples = new ComplexSingle[amplitudes.Length];
            for (int i = 0; i < samples.Length; i++)
            {
                // The imaginary parts stay zero, so a sample's power is its amplitude squared: 0.1
                // gives 0.01 mW, which is -20 dBm.
                samples[i] = new ComplexSingle(amplitudes[i], 0f);
            }
            ComplexWaveform<ComplexSingle> waveform = ComplexWaveform<ComplexSingle>.FromArray1D(samples);
            // The first span is the sample interval and the second the time offset; the TXP trace
            // fact reads both back unchanged (5e-8 s and 2e-6 s).
            waveform.PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0));
            return waveform;
        }

        [Fact]
        public void TxpOfAnalyzedIQ()
        {
            // TXP is enabled before the record is analysed so that the analysis leaves TXP results
            // to fetch.
            _wlan.Txp.Configuration.SetMeasurementEnabled("", true);
            // One sample of 1 mW among ten: average 0.1 mW (-10 dBm), peak 1 mW (0 dBm).
            _wlan.AnalyzeIQ1Waveform("", "", Iq(0, 1e-6, 1f, 0, 0, 0, 0, 0, 0, 0, 0, 0), true, 0);

            double average, peak, readBack;
            _wlan.Txp.Results.FetchMeasurement("", 10, out average, out peak);
            Assert.Equal(-10.0, average, 1e-9);
            Assert.Equal(0.0, peak, 1e-9);
            // For a single record the getters return the same numbers as the fetch: the mean of
            // the average power is the average, and the maximum of the peak is the peak.
            _wlan.Txp.Results.GetAveragePowerMean("", out readBack);
            Assert.Equal(average, readBack);
            _wlan.Txp.Results.GetPeakPowerMaximum("", out readBack);
            Assert.Equal(peak, readBack);
        }

        [Fact]
        public void InitiateAcquiresTheReferenceLevelAndRunControlFollowsIt()
        {
            // With no record given, Initiate acquires at this reference level. Both the TXP
            // average and peak then read -7 dBm, as for a constant record at that power.
            _wlan.SetReferenceLevel("", -7.0);
            _wlan.Txp.Configuration.SetMeasurementEnabled("", true);
            // Waiting before any Initiate throws, so WaitForMeasurementComplete needs a started
            // measurement.
            Assert.Throws<RFmxException>(() => _wlan.WaitForMeasurementComplete("", 10));

            _wlan.Initiate("", "");
            _wlan.WaitForMeasurementComplete("", 10);
            double average, peak;
            _wlan.Txp.Results.FetchMeasurement("", 10, out average, out peak);
            Assert.Equal(-7.0, average, 1e-5);
            Assert.Equal(-7.0, peak, 1e-5);

            bool done;
            // After a completed Initiate the status reads done. AbortMeasurements turns it back to
            // not done.
            _wlan.CheckMeasurementStatus("", out done);
            Assert.True(done);
            _wlan.AbortMeasurements("");
            _wlan.CheckMeasurementStatus("", out done);
            Assert.False(done);
        }

        [Fact]
        public void TxpOfNWaveformsGivesOneEntryPerRecordAndTheirStatistics()
        {
            _wlan.Txp.Configuration.SetMeasurementEnabled("", true);
            // This passes two two-sample records, of amplitude 0.1 (0.01 mW, -20 dBm) and
            // amplitude 1 (1 mW, 0 dBm), so each record's average equals its peak.
            _wlan.AnalyzeNWaveformsIQ("", "", new[] { Iq(0, 1e-6, 0.1f, 0.1f), Iq(0, 1e-6, 1f, 1f) }, true);

            double[] averages = null, peaks = null;
            // The arrays go in as null by ref and come back filled, with one entry per analysed
            // record.
            _wlan.Txp.Results.FetchMeasurementArray("", 10, ref averages, ref peaks);
            Assert.Equal(2, averages.Length);
            Assert.Equal(-20.0, averages[0], 1e-5);
            Assert.Equal(0.0, averages[1], 1e-5);
            Assert.Equal(-20.0, peaks[0], 1e-5);

            double mean, maximum, minimum;
            _wlan.Txp.Results.GetAveragePowerMean("", out mean);
            _wlan.Txp.Results.GetAveragePowerMaximum("", out maximum);
            _wlan.Txp.Results.GetAveragePowerMinimum("", out minimum);
            // The mean over records is the mean of the dB values: (-20 + 0) / 2 = -10. A linear
            // mean of (0.01 + 1) / 2 = 0.505 mW would instead give about -2.97 dBm.
            Assert.Equal(-10.0, mean, 1e-5);
            Assert.Equal(0.0, maximum, 1e-5);
            Assert.Equal(-20.0, minimum, 1e-5);
        }

        [Fact]
        public void TxpPowerTraceHasTheRecordsTiming()
        {
            _wlan.Txp.Configuration.SetMeasurementEnabled("", true);
            // The record starts at 2 us with 50 ns spacing. Amplitudes 0.1, 1 and 0.1 give -20, 0
            // and -20 dBm per sample.
            _wlan.AnalyzeIQ1Waveform("", "", Iq(2e-6, 5e-8, 0.1f, 1f, 0.1f), true, 0);

            AnalogWaveform<float> trace = null;
            _wlan.Txp.Results.FetchPowerTrace("", 10, ref trace);
            // The power trace keeps the record's time offset and sample interval and has one dBm
            // point per sample.
            Assert.Equal(2e-6, trace.PrecisionTiming.TimeOffset.TotalSeconds);
            Assert.Equal(5e-8, trace.PrecisionTiming.SampleInterval.TotalSeconds);
            float[] power = trace.GetRawData();
            Assert.Equal(3, power.Length);
            Assert.Equal(-20.0, power[0], 1e-4);
            Assert.Equal(0.0, power[1], 1e-4);
        }

        [Fact]
        public void PowerRampOfARampedBurst()
        {
            _wlan.PowerRamp.Configuration.SetMeasurementEnabled("", true);
            // Powers 0, .04, .25, .64, 1, 1, 1, .64, .25, .04, 0 mW, 1 us apart: 10 % of the peak
            // is first reached at sample 2 and 90 % at sample 4; the last are 6 (90 %) and 8 (10 %).
            _wlan.AnalyzeIQ1Waveform("", "", Iq(0, 1e-6, 0, 0.2f, 0.5f, 0.8f, 1, 1, 1, 0.8f, 0.5f, 0.2f, 0), true, 0);

            double rise, fall, readBack;
            _wlan.PowerRamp.Results.FetchMeasurement("", 10, out rise, out fall);
            // Each time is an index gap times the 1 us interval: rise (4 - 2) x 1 us = 2e-6 s, and
            // fall (8 - 6) x 1 us = 2e-6 s.
            Assert.Equal(2e-6, rise, 1e-12);
            Assert.Equal(2e-6, fall, 1e-12);
            _wlan.PowerRamp.Results.GetFallTimeMean("", out readBack);
            Assert.Equal(fall, readBack);

            AnalogWaveform<float> raw = null, processed = null, threshold = null, reference = null;
            _wlan.PowerRamp.Results.FetchRiseTrace("", 10, ref raw, ref processed, ref threshold, ref reference);
            // The rise trace holds all 11 samples in dBm. Sample 2 at 0.25 mW reads 10
            // log10(0.25), about -6.02 dB.
            Assert.Equal(11, raw.SampleCount);
            Assert.Equal(1e-6, raw.PrecisionTiming.SampleInterval.TotalSeconds);
            Assert.Equal(10 * Math.Log10(0.25), raw.GetRawData()[2], 1e-4);
            // The processed trace equals the raw one for this record.
            Assert.Equal(raw.GetRawData(), processed.GetRawData());
            // The threshold trace sits at 90 % of the 1 mW peak, 10 log10(0.9) ≈ -0.46 dB. The
            // reference trace sits at the 0 dBm peak itself.
            Assert.Equal(10 * Math.Log10(0.9), threshold.GetRawData()[0], 1e-4);
            Assert.Equal(0.0, reference.GetRawData()[0], 1e-4);
        }

        [Fact]
        public void SemOfAnAnalyzedSpectrumWithAPassingAndAFailingOffset()
        {
            _wlan.SetCenterFrequency("", 5.18e9);
            _wlan.SetChannelBandwidth("", 20e6);
            RFmxWlanMXSemConfiguration sem = _wlan.Sem.Configuration;
            sem.SetMeasurementEnabled("", true);
            sem.SetNumberOfOffsets("", 2);
            // Each row holds the start and stop offset from the carrier in Hz, then the relative
            // limits in dB at start and stop. Offset 1 slopes from -40 to -50 dB, so at 30 MHz its
            // limit is -40 + (5 / 20) x (-10) = -42.5 dB.
            double[][] offsets = { new[] { 15e6, 25e6, -30, -30 }, new[] { 25e6, 45e6, -40, -50 } };
            for (int i = 0; i < offsets.Length; i++)
            {
                // Each offset's attributes are addressed through a selector string built from its
                // index i.
                string offset = RFmxWlanMX.BuildOffsetString("", i);
                sem.SetOffsetStartFrequency(offset, offsets[i][0]);
                sem.SetOffsetStopFrequency(offset, offsets[i][1]);
                sem.SetOffsetSideband(offset, RFmxWlanMXSemOffsetSideband.Both);
                sem.SetOffsetRelativeLimitStart(offset, offsets[i][2]);
                sem.SetOffsetRelativeLimitStop(offset, offsets[i][3]);
            }
            // Bins every 10 MHz from -40 to +40 MHz around the carrier: carrier 10 dBm; offset 0
            // (+-20 MHz) 35 dB below, 5 dB inside its -30 dB limit; offset 1 limit at 30 MHz
            // -42.5 dB: lower bin -45 dB (margin 2.5), upper bin -40 dB (margin -2.5, fails).
            float[] bins = { -45, -35, -25, -100, 10, -100, -25, -30, -45 };
            // Bin k lies at 5.14 GHz + k x 10 MHz. So bin 4 is the 5.18 GHz carrier, bins 2 and 6
            // are at +-20 MHz, 1 and 7 at +-30 MHz, and 0 and 8 at +-40 MHz.
            _wlan.AnalyzeSpectrum1Waveform("", "", Spectrum<float>.FromArray1D(bins, 5.14e9, 10e6), true, 0);

            RFmxWlanMXSemResults results = _wlan.Sem.Results;
            double absolute, relative, lowerMargin;
            results.FetchCarrierMeasurement("", 10, out absolute, out relative);
            Assert.Equal(10.0, absolute, 1e-6);
            // The carrier's absolute power is bin 4's 10 dBm, and its relative power reads exactly
            // 0 dB.
            Assert.Equal(0.0, relative);

            RFmxWlanMXSemUpperOffsetMeasurementStatus[] status = null;
            double[] margin = null, frequency = null, marginAbsolute = null, marginRelative = null;
            results.FetchUpperOffsetMarginArray("", 10, ref status, ref margin, ref frequency, ref marginAbsolute, ref marginRelative);
            // A margin is the limit minus the measured relative power, and a positive margin
            // passes. Offset 0 gives -30 - (-35) = 5. The upper side of offset 1 gives -42.5 -
            // (-40) = -2.5.
            Assert.Equal(new[] { RFmxWlanMXSemUpperOffsetMeasurementStatus.Pass, RFmxWlanMXSemUpperOffsetMeasurementStatus.Fail }, status);
            Assert.Equal(5.0, margin[0], 1e-6);
            Assert.Equal(-2.5, margin[1], 1e-6);
            // The margin is taken at the worst bin. For offset 1 that is 30 MHz above the carrier,
            // 5.21 GHz; the 40 MHz bin has 7.5 dB to spare (limit -47.5, measured -55).
            Assert.Equal(5.21e9, frequency[1], 1e-3);
            // The relative power at the margin point is bin 7's -30 dBm minus the 10 dBm carrier,
            // -40 dB.
            Assert.Equal(-40.0, marginRelative[1], 1e-6);
            // On the lower side of offset 1, bin 1 at -35 dBm is -45 dB relative, 2.5 dB under the
            // -42.5 dB limit.
            results.GetLowerOffsetMargin(RFmxWlanMX.BuildOffsetString("", 1), out lowerMargin);
            Assert.Equal(2.5, lowerMargin, 1e-6);
            RFmxWlanMXSemMeasurementStatus overall;
            results.FetchMeasurementStatus("", 10, out overall);
            // One failing side of one offset is enough to make the overall status Fail.
            Assert.Equal(RFmxWlanMXSemMeasurementStatus.Fail, overall);

            Spectrum<float> spectrum = null, mask = null;
            results.FetchSpectrum("", 10, ref spectrum, ref mask);
            Assert.Equal(5.14e9, spectrum.StartFrequency);
            // Bin 7 keeps its -30 dBm. The mask there is the absolute limit, carrier plus relative
            // limit: 10 - 42.5 = -32.5 dBm. At the carrier bin the mask equals the carrier power.
            Assert.Equal(-30.0, spectrum.GetData()[7], 1e-4);
            Assert.Equal(10.0 - 42.5, mask.GetData()[7], 1e-4);
            Assert.Equal(10.0, mask.GetData()[4], 1e-4);
        }

        [Fact]
        public void NamedResultsAreListedFetchedAndCleared()
        {
            _wlan.Txp.Configuration.SetMeasurementEnabled("", true);
            // A result name given bare ("first") or with the "result::" prefix ("result::second")
            // is listed below as a plain name.
            _wlan.AnalyzeIQ1Waveform("", "first", Iq(0, 1e-6, 1f), true, 0);
            _wlan.AnalyzeIQ1Waveform("", "result::second", Iq(0, 1e-6, 0.1f), true, 0);

            string[] names;
            bool defaultExists;
            _wlan.GetAllNamedResultNames("", out names, out defaultExists);
            // Only named results are listed. No unnamed default result has been analysed yet, so
            // defaultExists is false.
            Assert.Equal(new[] { "first", "second" }, names);
            Assert.False(defaultExists);
            double average;
            // BuildResultString selects the named result, here the 0.1-amplitude record at -20
            // dBm.
            _wlan.Txp.Results.FetchMeasurement(RFmxWlanMX.BuildResultString("second"), 10, out average, out _);
            Assert.Equal(-20.0, average, 1e-5);

            _wlan.ClearNamedResult(RFmxWlanMX.BuildResultString("first"));
            // After ClearNamedResult, fetching from that name throws.
            Assert.Throws<RFmxException>(() => _wlan.Txp.Results.FetchMeasurement(RFmxWlanMX.BuildResultString("first"), 10, out _, out _));
            // Analysing with an empty result name writes the default result. This sets
            // defaultExists without adding a name to the list.
            _wlan.AnalyzeIQ1Waveform("", "", Iq(0, 1e-6, 1f), true, 0);
            _wlan.GetAllNamedResultNames("", out names, out defaultExists);
            Assert.Equal(new[] { "second" }, names);
            Assert.True(defaultExists);

            // ClearAllNamedResults removes the default result as well as every named one.
            _wlan.ClearAllNamedResults("");
            _wlan.GetAllNamedResultNames("", out names, out defaultExists);
            Assert.Empty(names);
            Assert.False(defaultExists);
        }

        [Fact]
        public void AutoLevelSetsThePeakPowerPlusHeadroom()
        {
            _wlan.AnalyzeIQ1Waveform("", "", Iq(0, 1e-6, 0.1f, 1f, 0.1f), true, 0);
            _wlan.SetReferenceLevelHeadroom("", 3.0);
            // The analysed record peaks at amplitude 1 (0 dBm). With 3 dB of headroom the
            // reference level becomes 0 + 3 = 3 dBm.
            _wlan.AutoLevel("", 5e-4);

            double level;
            _wlan.GetReferenceLevel("", out level);
            Assert.Equal(3.0, level, 1e-9);
        }

        [Fact]
        public void AutoDetectSignalGivesTheConfiguredSignalAndTheBurstLength()
        {
            _wlan.SetStandard("", RFmxWlanMXStandard.Standard802_11ac);
            _wlan.SetChannelBandwidth("", 40e6);
            // Nothing measured: an acquired constant of 1000 samples, dx = 1 / (1.25 x 40 MHz).
            _wlan.AutoDetectSignal("", 10);

            RFmxWlanMXStandard standard;
            double bandwidth, burstLength;
            _wlan.GetDetectedStandard("", out standard);
            _wlan.GetDetectedChannelBandwidth("", out bandwidth);
            // The burst length is samples times interval: dx = 1 / (1.25 x 40e6) = 20 ns, and 1000
            // x 20 ns = 2e-5 s.
            _wlan.GetDetectedBurstLength("", out burstLength);
            // With no burst to analyse, the detected standard and bandwidth repeat the configured
            // 802.11ac and 40 MHz.
            Assert.Equal(RFmxWlanMXStandard.Standard802_11ac, standard);
            Assert.Equal(40e6, bandwidth);
            Assert.Equal(2e-5, burstLength, 1e-15);

            // Samples 2 to 4 are at or above 10 % of the peak power.
            _wlan.AutoDetectSignalAnalysisOnly("", Iq(0, 1e-6, 0, 0.1f, 0.5f, 1f, 0.5f, 0.1f, 0));
            _wlan.GetDetectedBurstLength("", out burstLength);
            // The powers are 0, 0.01, 0.25, 1, 0.25, 0.01 and 0 mW. The threshold is 0.1 mW, met
            // by three samples, so the burst is 3 x 1 us = 3e-6 s.
            Assert.Equal(3e-6, burstLength, 1e-15);
        }

        [Fact]
        public void ChannelListsOfTheTwoBands()
        {
            double[] frequencies = null, bandwidths = null;
            // Band 0 lists 14 channels from 2.412 GHz, with index 12 at 2.472 GHz and index 13 at
            // 2.484 GHz, all 20 MHz wide.
            _wlan.GetChannelList("", 0, ref frequencies, ref bandwidths);
            Assert.Equal(14, frequencies.Length);
            Assert.Equal(new[] { 2.412e9, 2.472e9, 2.484e9 }, new[] { frequencies[0], frequencies[12], frequencies[13] });
            Assert.All(bandwidths, bandwidth => Assert.Equal(20e6, bandwidth));

            // Band 1 lists 25 channels from 5.18 GHz up to 5.825 GHz, reusing the ref arrays.
            _wlan.GetChannelList("", 1, ref frequencies, ref bandwidths);
            Assert.Equal(25, frequencies.Length);
            Assert.Equal(new[] { 5.18e9, 5.5e9, 5.825e9 }, new[] { frequencies[0], frequencies[8], frequencies[24] });

            // A band index of 2 throws, and the message carries error code -385006.
            RFmxException error = Assert.Throws<RFmxException>(() => _wlan.GetChannelList("", 2, ref frequencies, ref bandwidths));
            Assert.Contains("Error code: -385006", error.Message);
        }

        [Fact]
        public void FetchingAResultThatWasNotMeasuredIsTheDriversError()
        {
            string description;
            // GetErrorString supplies the description that the fetch error's message must contain
            // next to its code.
            _wlan.GetErrorString(-385004, out description);
            // Nothing is enabled or analysed yet, so the TXP fetch throws with code -385004.
            RFmxException fetch = Assert.Throws<RFmxException>(() => _wlan.Txp.Results.FetchMeasurement("", 10, out _, out _));
            Assert.Contains(description, fetch.Message);
            Assert.Contains("Error code: -385004", fetch.Message);

            // TXP needs IQ: a spectrum gives no TXP result, and reading one fails alike.
            _wlan.Txp.Configuration.SetMeasurementEnabled("", true);
            // TXP is enabled this time, but a one-bin spectrum record still leaves no TXP result,
            // and the getter throws the same code.
            _wlan.AnalyzeSpectrum1Waveform("", "", Spectrum<float>.FromArray1D(new[] { 0f }, 5.18e9, 1e6), true, 0);
            RFmxException read = Assert.Throws<RFmxException>(() => _wlan.Txp.Results.GetAveragePowerMean("", out _));
            Assert.Contains("Error code: -385004", read.Message);
        }
    }
}
