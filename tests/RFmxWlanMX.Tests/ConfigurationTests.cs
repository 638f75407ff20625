/*
 * Checks that WLAN configuration calls round-trip: each test stores parameters with Configure*,
 * Select* or Disable* calls and reads them back with Get* calls, comparing all results in one
 * Assert.Equal over object arrays. xUnit builds a new instance for every test, so each test gets
 * its own instrument session and WLAN signal from the field initializer and constructor, and
 * Dispose closes that session. Besides plain round-trips, the tests pin down how later calls
 * interact with earlier ones: trigger calls replacing one another, measurement selection turning
 * others off, and count or array calls on SEM offsets and DSSS gates.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    // Configure* methods store their parameters in the driver; the Get* methods read them back.
    public class ConfigurationTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every test opens a distinct
        /// resource; RFmxInstrMX keys its static map of open sessions by resource name, and a
        /// shared name would let one test's session replace another's entry.
        /// </summary>
        private readonly RFmxInstrMX _instr = new RFmxInstrMX("Analyzer" + Guid.NewGuid().ToString("N"), "");
        private readonly RFmxWlanMX _wlan;

        public ConfigurationTests()
        {
            // Done in the constructor rather than a field initializer because it needs _instr, and
            // field initializers run before the constructor body.
            _wlan = _instr.GetWlanSignalConfiguration();
        }

        /// <summary>
        /// xUnit calls this after each test because the class implements IDisposable.
        /// </summary>
        public void Dispose()
        {
            // Close drops this session's entry from the static resource map before closing the
            // native handle.
            _instr.Close();
        }

        [Fact]
        public void RFSignal()
        {
            // The unsegmented center frequency comes from this call, not from the array call
            // below: the test expects "" to read 5.18e9 even though ConfigureFrequencyArray runs
            // later.
            _wlan.ConfigureFrequency("", 5.18e9);
            // Per-segment values: BuildSegmentString("", 1) reads 5.29e9, the second element, so
            // segment numbers count from zero.
            _wlan.ConfigureFrequencyArray("", new double[] { 5.21e9, 5.29e9 });
            _wlan.ConfigureReferenceLevel("", -5.0);
            _wlan.ConfigureReferenceLevelUnits("", RFmxWlanMXReferenceLevelUnits.dBW);
            _wlan.ConfigureExternalAttenuation("", 3.5);
            _wlan.ConfigureStandard("", RFmxWlanMXStandard.Standard802_11ac);
            _wlan.ConfigureChannelBandwidth("", 80e6);
            _wlan.ConfigureNumberOfFrequencySegmentsAndReceiveChains("", 2, 4);
            // The port array is expected back from GetSelectedPorts as one comma-joined string,
            // "rf0/port0,rf1/port0".
            _wlan.ConfigureSelectedPortsMultiple("", new[] { "rf0/port0", "rf1/port0" });

            double frequency, segment1, level, attenuation, bandwidth;
            RFmxWlanMXReferenceLevelUnits units;
            RFmxWlanMXStandard standard;
            int segments, chains;
            string ports;
            _wlan.GetCenterFrequency("", out frequency);
            _wlan.GetCenterFrequency(RFmxWlanMX.BuildSegmentString("", 1), out segment1);
            _wlan.GetReferenceLevel("", out level);
            _wlan.GetReferenceLevelUnits("", out units);
            _wlan.GetExternalAttenuation("", out attenuation);
            _wlan.GetStandard("", out standard);
            _wlan.GetChannelBandwidth("", out bandwidth);
            _wlan.GetNumberOfFrequencySegments("", out segments);
            _wlan.GetNumberOfReceiveChains("", out chains);
            _wlan.GetSelectedPorts("", out ports);
            // Boxed doubles compare exactly, so every value must come back unchanged, with no
            // rounding or unit conversion.
            Assert.Equal(new object[] { 5.18e9, 5.29e9, -5.0, RFmxWlanMXReferenceLevelUnits.dBW, 3.5, RFmxWlanMXStandard.Standard802_11ac, 80e6, 2, 4, "rf0/port0,rf1/port0" },
                new object[] { frequency, segment1, level, units, attenuation, standard, bandwidth, segments, chains, ports });
        }

        /// <summary>
        /// The trigger type follows whichever Configure*Trigger call ran last, and becomes None
        /// whenever the enable flag is false or DisableTrigger runs.
        /// </summary>
        [Fact]
        public void TriggersFollowTheirKindAndEnableFlag()
        {
            RFmxWlanMXTriggerType type;
            string source;
            RFmxWlanMXDigitalEdgeTriggerEdge edge;
            double delay, level, quietTime;
            // Enable is true here, so the trigger type reads DigitalEdge along with the stored
            // source, edge and 1e-6 s delay.
            _wlan.ConfigureDigitalEdgeTrigger("", "PFI0", RFmxWlanMXDigitalEdgeTriggerEdge.Falling, 1e-6, true);
            _wlan.GetTriggerType("", out type);
            _wlan.GetDigitalEdgeTriggerSource("", out source);
            _wlan.GetDigitalEdgeTriggerEdge("", out edge);
            _wlan.GetTriggerDelay("", out delay);
            Assert.Equal(new object[] { RFmxWlanMXTriggerType.DigitalEdge, "PFI0", RFmxWlanMXDigitalEdgeTriggerEdge.Falling, 1e-6 }, new object[] { type, source, edge, delay });

            // Replaces the digital edge trigger: the type now reads IQPowerEdge. The level
            // variable declared for numbers is reused for the -20.0 trigger level, and the 2e-6
            // delay is not checked.
            _wlan.ConfigureIQPowerEdgeTrigger("", "0", RFmxWlanMXIQPowerEdgeTriggerSlope.Falling, -20.0, 2e-6, RFmxWlanMXTriggerMinimumQuietTimeMode.Manual, 5e-6, RFmxWlanMXIQPowerEdgeTriggerLevelType.dBm, true);
            RFmxWlanMXIQPowerEdgeTriggerSlope slope;
            RFmxWlanMXTriggerMinimumQuietTimeMode quietMode;
            RFmxWlanMXIQPowerEdgeTriggerLevelType levelType;
            _wlan.GetTriggerType("", out type);
            _wlan.GetIQPowerEdgeTriggerSource("", out source);
            _wlan.GetIQPowerEdgeTriggerSlope("", out slope);
            _wlan.GetIQPowerEdgeTriggerLevel("", out level);
            _wlan.GetTriggerMinimumQuietTimeMode("", out quietMode);
            _wlan.GetTriggerMinimumQuietTimeDuration("", out quietTime);
            _wlan.GetIQPowerEdgeTriggerLevelType("", out levelType);
            Assert.Equal(new object[] { RFmxWlanMXTriggerType.IQPowerEdge, "0", RFmxWlanMXIQPowerEdgeTriggerSlope.Falling, -20.0, RFmxWlanMXTriggerMinimumQuietTimeMode.Manual, 5e-6, RFmxWlanMXIQPowerEdgeTriggerLevelType.dBm },
                new object[] { type, source, slope, level, quietMode, quietTime, levelType });

            // The software edge trigger takes only a delay and the enable flag; 3e-6 replaces the
            // earlier delay.
            _wlan.ConfigureSoftwareEdgeTrigger("", 3e-6, true);
            _wlan.GetTriggerType("", out type);
            _wlan.GetTriggerDelay("", out delay);
            Assert.Equal(RFmxWlanMXTriggerType.Software, type);
            Assert.Equal(3e-6, delay);

            // Disabling through the enable flag gives None even though the call names a software
            // edge trigger.
            _wlan.ConfigureSoftwareEdgeTrigger("", 0.0, false);
            _wlan.GetTriggerType("", out type);
            Assert.Equal(RFmxWlanMXTriggerType.None, type);
            // An enabled digital edge trigger is set first so that DisableTrigger has a real
            // trigger to clear.
            _wlan.ConfigureDigitalEdgeTrigger("", "PFI1", RFmxWlanMXDigitalEdgeTriggerEdge.Rising, 0.0, true);
            _wlan.DisableTrigger("");
            _wlan.GetTriggerType("", out type);
            Assert.Equal(RFmxWlanMXTriggerType.None, type);
        }

        [Fact]
        public void SelectMeasurementsEnablesExactlyTheFlaggedOnes()
        {
            // SEM is enabled beforehand so the test can show that SelectMeasurements turns off
            // measurements missing from the flags, not just leaves them alone.
            _wlan.Sem.Configuration.SetMeasurementEnabled("", true);
            // The flags are combined with bitwise OR; the final true enables all traces, which the
            // test reads back as the TXP traces flag.
            _wlan.SelectMeasurements("", RFmxWlanMXMeasurementTypes.Txp | RFmxWlanMXMeasurementTypes.OfdmModAcc, true);
            bool txp, powerRamp, dsss, ofdm, sem, txpTraces;
            _wlan.Txp.Configuration.GetMeasurementEnabled("", out txp);
            _wlan.PowerRamp.Configuration.GetMeasurementEnabled("", out powerRamp);
            _wlan.DsssModAcc.Configuration.GetMeasurementEnabled("", out dsss);
            _wlan.OfdmModAcc.Configuration.GetMeasurementEnabled("", out ofdm);
            _wlan.Sem.Configuration.GetMeasurementEnabled("", out sem);
            _wlan.Txp.Configuration.GetAllTracesEnabled("", out txpTraces);
            // Expected: only TXP and OFDM ModAcc enabled; SEM is now false despite the earlier
            // call.
            Assert.Equal(new[] { true, false, false, true, false, true }, new[] { txp, powerRamp, dsss, ofdm, sem, txpTraces });
        }

        [Fact]
        public void TxpAndPowerRamp()
        {
            // Each averaging call stores both the enabled state and the count, read back
            // separately below: 8 for TXP, 3 for power ramp.
            _wlan.Txp.Configuration.ConfigureAveraging("", RFmxWlanMXTxpAveragingEnabled.True, 8);
            _wlan.Txp.Configuration.ConfigureBurstDetectionEnabled("", RFmxWlanMXTxpBurstDetectionEnabled.True);
            _wlan.Txp.Configuration.ConfigureMaximumMeasurementInterval("", 1e-3);
            _wlan.PowerRamp.Configuration.ConfigureAcquisitionLength("", 2e-3);
            _wlan.PowerRamp.Configuration.ConfigureAveraging("", RFmxWlanMXPowerRampAveragingEnabled.True, 3);

            RFmxWlanMXTxpAveragingEnabled txpAveraging;
            RFmxWlanMXTxpBurstDetectionEnabled burstDetection;
            RFmxWlanMXPowerRampAveragingEnabled rampAveraging;
            int txpCount, rampCount;
            double interval, length;
            _wlan.Txp.Configuration.GetAveragingEnabled("", out txpAveraging);
            _wlan.Txp.Configuration.GetAveragingCount("", out txpCount);
            _wlan.Txp.Configuration.GetBurstDetectionEnabled("", out burstDetection);
            _wlan.Txp.Configuration.GetMaximumMeasurementInterval("", out interval);
            _wlan.PowerRamp.Configuration.GetAcquisitionLength("", out length);
            _wlan.PowerRamp.Configuration.GetAveragingEnabled("", out rampAveraging);
            _wlan.PowerRamp.Configuration.GetAveragingCount("", out rampCount);
            Assert.Equal(new object[] { RFmxWlanMXTxpAveragingEnabled.True, 8, RFmxWlanMXTxpBurstDetectionEnabled.True, 1e-3, 2e-3, RFmxWlanMXPowerRampAveragingEnabled.True, 3 },
                new object[] { txpAveraging, txpCount, burstDetection, interval, length, rampAveraging, rampCount });
        }

        [Fact]
        public void SemOffsetsAndLimitsPerOffset()
        {
            RFmxWlanMXSemConfiguration sem = _wlan.Sem.Configuration;
            // A custom mask is set so the offset and limit arrays below define the mask.
            sem.ConfigureMaskType("", RFmxWlanMXSemMaskType.Custom);
            sem.ConfigureAveraging("", RFmxWlanMXSemAveragingEnabled.True, 5, RFmxWlanMXSemAveragingType.Maximum);
            sem.ConfigureSpan("", RFmxWlanMXSemSpanAuto.False, 60e6);
            sem.ConfigureSweepTime("", RFmxWlanMXSemSweepTimeAuto.False, 1e-3);
            // The three arrays run in parallel, one entry per offset; two entries set the number
            // of offsets to 2.
            sem.ConfigureOffsetFrequencyArray("", new[] { 10e6, 20e6 }, new[] { 20e6, 30e6 }, new[] { RFmxWlanMXSemOffsetSideband.Both, RFmxWlanMXSemOffsetSideband.Positive });
            // Start and stop limits run in parallel per offset; offset 1's stop limit is -40.0.
            sem.ConfigureOffsetRelativeLimitArray("", new[] { -20.0, -28.0 }, new[] { -28.0, -40.0 });

            RFmxWlanMXSemMaskType maskType;
            RFmxWlanMXSemAveragingType averagingType;
            RFmxWlanMXSemSpanAuto spanAuto;
            RFmxWlanMXSemOffsetSideband sideband;
            int count, offsets;
            double span, sweepTime, start, stop, limitStop;
            // Index 1 is the second offset, so the expected start, stop and sideband are 20e6,
            // 30e6 and Positive.
            string offset1 = RFmxWlanMX.BuildOffsetString("", 1);
            sem.GetMaskType("", out maskType);
            sem.GetAveragingCount("", out count);
            sem.GetAveragingType("", out averagingType);
            sem.GetSpanAuto("", out spanAuto);
            sem.GetSpan("", out span);
            sem.GetSweepTimeInterval("", out sweepTime);
            sem.GetNumberOfOffsets("", out offsets);
            sem.GetOffsetStartFrequency(offset1, out start);
            sem.GetOffsetStopFrequency(offset1, out stop);
            sem.GetOffsetSideband(offset1, out sideband);
            sem.GetOffsetRelativeLimitStop(offset1, out limitStop);
            Assert.Equal(new object[] { RFmxWlanMXSemMaskType.Custom, 5, RFmxWlanMXSemAveragingType.Maximum, RFmxWlanMXSemSpanAuto.False, 60e6, 1e-3, 2, 20e6, 30e6, RFmxWlanMXSemOffsetSideband.Positive, -40.0 },
                new object[] { maskType, count, averagingType, spanAuto, span, sweepTime, offsets, start, stop, sideband, limitStop });

            // Lowering the offset count to 1 changes only the count; offset 1's limit is still
            // expected to read -40.0 afterwards.
            sem.ConfigureNumberOfOffsets("", 1);
            sem.GetNumberOfOffsets("", out offsets);
            Assert.Equal(1, offsets);
            // Arrays of different lengths (1 and 2) are rejected with ArgumentException before
            // anything is stored.
            Assert.Throws<ArgumentException>(() => sem.ConfigureOffsetRelativeLimitArray("", new[] { -20.0 }, new[] { -28.0, -40.0 }));
            // The stop limit still reads -40.0, so neither the count change nor the rejected call
            // cleared the stored value.
            sem.GetOffsetRelativeLimitStop(offset1, out limitStop);
            Assert.Equal(-40.0, limitStop);
        }

        [Fact]
        public void DsssModAccAndItsCustomGates()
        {
            RFmxWlanMXDsssModAccConfiguration dsss = _wlan.DsssModAcc.Configuration;
            dsss.ConfigureAcquisitionLength("", RFmxWlanMXDsssModAccAcquisitionLengthMode.Manual, 1e-3);
            dsss.ConfigureAveraging("", RFmxWlanMXDsssModAccAveragingEnabled.True, 4);
            dsss.ConfigureEvmUnit("", RFmxWlanMXDsssModAccEvmUnit.dB);
            // The two integers are stored as the measurement offset (2) and maximum measurement
            // length (500), read back by separate getters.
            dsss.ConfigureMeasurementLength("", 2, 500);
            dsss.ConfigurePowerMeasurementEnabled("", RFmxWlanMXDsssModAccPowerMeasurementEnabled.True);
            // Two start/stop pairs set the number of custom gates to 2; gate 1 is the second pair,
            // 1e-5 to 4e-5.
            dsss.ConfigurePowerMeasurementCustomGateArray("", new[] { 0.0, 1e-5 }, new[] { 1e-5, 4e-5 });

            RFmxWlanMXDsssModAccAcquisitionLengthMode mode;
            RFmxWlanMXDsssModAccEvmUnit unit;
            RFmxWlanMXDsssModAccPowerMeasurementEnabled power;
            double length, start, stop;
            int count, offset, maximum, gates;
            // BuildGateString selects a gate the same way BuildSegmentString and BuildOffsetString
            // select segments and offsets.
            string gate1 = RFmxWlanMX.BuildGateString("", 1);
            dsss.GetAcquisitionLengthMode("", out mode);
            dsss.GetAcquisitionLength("", out length);
            dsss.GetAveragingCount("", out count);
            dsss.GetEvmUnit("", out unit);
            dsss.GetMeasurementOffset("", out offset);
            dsss.GetMaximumMeasurementLength("", out maximum);
            dsss.GetPowerMeasurementEnabled("", out power);
            dsss.GetPowerNumberOfCustomGates("", out gates);
            dsss.GetPowerCustomGateStartTime(gate1, out start);
            dsss.GetPowerCustomGateStopTime(gate1, out stop);
            Assert.Equal(new object[] { RFmxWlanMXDsssModAccAcquisitionLengthMode.Manual, 1e-3, 4, RFmxWlanMXDsssModAccEvmUnit.dB, 2, 500, RFmxWlanMXDsssModAccPowerMeasurementEnabled.True, 2, 1e-5, 4e-5 },
                new object[] { mode, length, count, unit, offset, maximum, power, gates, start, stop });

            // The gate count can be raised above the number of configured gates; 3 is read back as
            // is.
            dsss.ConfigurePowerMeasurementNumberOfCustomGates("", 3);
            dsss.GetPowerNumberOfCustomGates("", out gates);
            Assert.Equal(3, gates);
            // A null stop array is rejected with ArgumentException, just like the mismatched SEM
            // arrays.
            Assert.Throws<ArgumentException>(() => dsss.ConfigurePowerMeasurementCustomGateArray("", new[] { 0.0 }, null));
        }

        [Fact]
        public void OfdmModAcc()
        {
            RFmxWlanMXOfdmModAccConfiguration ofdm = _wlan.OfdmModAcc.Configuration;
            // Only the 2e-3 length is read back below; the acquisition length mode is not checked
            // here.
            ofdm.ConfigureAcquisitionLength("", RFmxWlanMXOfdmModAccAcquisitionLengthMode.Manual, 2e-3);
            ofdm.ConfigureAmplitudeTrackingEnabled("", RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled.True);
            ofdm.ConfigureAveraging("", RFmxWlanMXOfdmModAccAveragingEnabled.True, 6);
            ofdm.ConfigureChannelEstimationType("", RFmxWlanMXOfdmModAccChannelEstimationType.ReferenceAndData);
            ofdm.ConfigureCommonClockSourceEnabled("", RFmxWlanMXOfdmModAccCommonClockSourceEnabled.True);
            ofdm.ConfigureEvmUnit("", RFmxWlanMXOfdmModAccEvmUnit.dB);
            ofdm.ConfigureFrequencyErrorEstimationMethod("", RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod.PreambleAndPilots);
            // As with DSSS, the pair is stored as measurement offset 1 and maximum length 16.
            ofdm.ConfigureMeasurementLength("", 1, 16);
            ofdm.ConfigureMeasurementMode("", RFmxWlanMXOfdmModAccMeasurementMode.Auto);
            ofdm.ConfigureNoiseCompensationEnabled("", RFmxWlanMXOfdmModAccNoiseCompensationEnabled.True);
            // One call stores both the enabled flag and the 1.5 margin, read back by separate
            // getters.
            ofdm.ConfigureOptimizeDynamicRangeForEvm("", RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled.True, 1.5);
            ofdm.ConfigurePhaseTrackingEnabled("", RFmxWlanMXOfdmModAccPhaseTrackingEnabled.True);
            ofdm.ConfigureSymbolClockErrorCorrectionEnabled("", RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled.True);

            RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled amplitude;
            RFmxWlanMXOfdmModAccChannelEstimationType estimation;
            RFmxWlanMXOfdmModAccCommonClockSourceEnabled clock;
            RFmxWlanMXOfdmModAccEvmUnit unit;
            RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod method;
            RFmxWlanMXOfdmModAccMeasurementMode mode;
            RFmxWlanMXOfdmModAccNoiseCompensationEnabled noise;
            RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled optimize;
            RFmxWlanMXOfdmModAccPhaseTrackingEnabled phase;
            RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled symbolClock;
            double length, margin;
            int count, offset, maximum;
            ofdm.GetAcquisitionLength("", out length);
            ofdm.GetAmplitudeTrackingEnabled("", out amplitude);
            ofdm.GetAveragingCount("", out count);
            ofdm.GetChannelEstimationType("", out estimation);
            ofdm.GetCommonClockSourceEnabled("", out clock);
            ofdm.GetEvmUnit("", out unit);
            ofdm.GetFrequencyErrorEstimationMethod("", out method);
            ofdm.GetMeasurementOffset("", out offset);
            ofdm.GetMaximumMeasurementLength("", out maximum);
            ofdm.GetMeasurementMode("", out mode);
            ofdm.GetNoiseCompensationEnabled("", out noise);
            ofdm.GetOptimizeDynamicRangeForEvmEnabled("", out optimize);
            ofdm.GetOptimizeDynamicRangeForEvmMargin("", out margin);
            ofdm.GetPhaseTrackingEnabled("", out phase);
            ofdm.GetSymbolClockErrorCorrectionEnabled("", out symbolClock);
            // Fifteen values are compared in the same order as the getter calls above, so changing
            // one list means changing the other at the same position.
            Assert.Equal(new object[] { 2e-3, RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled.True, 6, RFmxWlanMXOfdmModAccChannelEstimationType.ReferenceAndData, RFmxWlanMXOfdmModAccCommonClockSourceEnabled.True,
                    RFmxWlanMXOfdmModAccEvmUnit.dB, RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod.PreambleAndPilots, 1, 16, RFmxWlanMXOfdmModAccMeasurementMode.Auto,
                    RFmxWlanMXOfdmModAccNoiseCompensationEnabled.True, RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled.True, 1.5, RFmxWlanMXOfdmModAccPhaseTrackingEnabled.True, RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled.True },
                new object[] { length, amplitude, count, estimation, clock, unit, method, offset, maximum, mode, noise, optimize, margin, phase, symbolClock });
        }
    }
}
