/*
 * These tests exercise WLAN signal configurations obtained from an RFmxInstrMX session that the
 * fixture opens and closes. xUnit builds a new class instance for each test, so every test gets
 * its own session. The tests check four things: signal objects are cached per name, values stay
 * with their signal and selector, clone, delete and dispose behave differently, and driver
 * failures surface as RFmxException with the driver's code and description.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX;
using Xunit;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    // Opening, cloning and deleting signal configurations, their properties and errors.
    public class SignalConfigurationTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix gives each test instance its own resource name, so signals and values
        /// set in one test are not shared with another test's session.
        /// </summary>
        private readonly RFmxInstrMX _instr = new RFmxInstrMX("Analyzer" + Guid.NewGuid().ToString("N"), "");

        public void Dispose()
        {
            // xUnit calls Dispose after each test, which ends the session opened for that test.
            _instr.Close();
        }

        [Fact]
        public void DefaultAndNamedSignalsAreHandedOutOncePerName()
        {
            RFmxWlanMX wlan = _instr.GetWlanSignalConfiguration();
            // Repeated lookups of the default signal return one cached object, and "default@WLAN"
            // maps to that same object.
            Assert.Same(wlan, _instr.GetWlanSignalConfiguration());
            Assert.Equal("", wlan.SignalConfigurationName);
            Assert.Same(wlan, _instr.GetWlanSignalConfiguration("default@WLAN"));

            // The "signal::" prefix is stripped, so the name becomes "sigA" and a later bare
            // "sigA" lookup finds the same object.
            RFmxWlanMX named = _instr.GetWlanSignalConfiguration("signal::sigA");
            Assert.Equal("sigA", named.SignalConfigurationName);
            Assert.Same(named, _instr.GetWlanSignalConfiguration("sigA"));

            // Disposing removes the object from the cache, so the next lookup builds a new object;
            // a prefix with no name after it is rejected.
            named.Dispose();
            RFmxWlanMX again = _instr.GetWlanSignalConfiguration("sigA");
            Assert.NotSame(named, again);
            Assert.Throws<ArgumentException>(() => _instr.GetWlanSignalConfiguration("signal::"));
        }

        [Fact]
        public void CloneCopiesValuesAndDisposedSignalsRefuseCalls()
        {
            RFmxWlanMX wlan = _instr.GetWlanSignalConfiguration();
            wlan.SetCenterFrequency("", 5.18e9);
            RFmxWlanMX clone;
            // The clone is registered under the stripped name "copy" and starts with the source's
            // center frequency.
            wlan.CloneSignalConfiguration("signal::copy", out clone);
            double frequency;
            clone.GetCenterFrequency("", out frequency);
            Assert.Equal(5.18e9, frequency);
            Assert.Same(clone, _instr.GetWlanSignalConfiguration("copy"));

            // Deleting also drops the stored values: a fresh lookup of "copy" reads the default
            // 0.0, not 5.18e9.
            clone.DeleteSignalConfiguration();
            Assert.True(clone.IsDisposed);
            Assert.Throws<ObjectDisposedException>(() => clone.GetCenterFrequency("", out frequency));
            RFmxWlanMX fresh = _instr.GetWlanSignalConfiguration("copy");
            fresh.GetCenterFrequency("", out frequency);
            Assert.Equal(0.0, frequency);

            wlan.Dispose();
            Assert.Throws<ObjectDisposedException>(() => wlan.GetCenterFrequency("", out frequency));
            _instr.GetWlanSignalConfiguration().GetCenterFrequency("", out frequency);
            Assert.Equal(5.18e9, frequency);
        }

        [Fact]
        public void TypedPropertiesRoundTripPerSignalAndSelector()
        {
            RFmxWlanMX first = _instr.GetWlanSignalConfiguration();
            RFmxWlanMX second = _instr.GetWlanSignalConfiguration("second");
            // Each signal keeps its own values, so the two frequencies do not overwrite each
            // other.
            first.SetCenterFrequency("", 2.412e9);
            second.SetCenterFrequency("", 5.5e9);
            first.SetNumberOfReceiveChains("", 4);
            first.SetStandard("", RFmxWlanMXStandard.Standard802_11ax);
            // This value needs more than 32 bits, so the round trip checks that the full long is
            // kept.
            first.SetOfdmPreamblePuncturingBitmap("", 0xF0F0F0F0F0L);
            first.SetSelectedPorts("", "rf0/port0,rf1/port0");
            string chain1 = RFmxWlanMX.BuildChainString("", 1);
            first.SetReferenceLevel(chain1, -10.0);

            double frequency, level;
            int chains;
            RFmxWlanMXStandard standard;
            long bitmap;
            string ports;
            first.GetCenterFrequency("", out frequency);
            Assert.Equal(2.412e9, frequency);
            second.GetCenterFrequency("", out frequency);
            Assert.Equal(5.5e9, frequency);
            first.GetNumberOfReceiveChains("", out chains);
            Assert.Equal(4, chains);
            first.GetStandard("", out standard);
            Assert.Equal(RFmxWlanMXStandard.Standard802_11ax, standard);
            first.GetOfdmPreamblePuncturingBitmap("", out bitmap);
            Assert.Equal(0xF0F0F0F0F0L, bitmap);
            first.GetSelectedPorts("", out ports);
            Assert.Equal("rf0/port0,rf1/port0", ports);
            first.GetReferenceLevel(chain1, out level);
            Assert.Equal(-10.0, level);
            // The empty selector reads a separate slot that was never set, so it returns the
            // default 0.0 rather than -10.0.
            first.GetReferenceLevel("", out level);
            Assert.Equal(0.0, level);
        }

        [Fact]
        public void GenericAttributesAndResets()
        {
            RFmxWlanMX wlan = _instr.GetWlanSignalConfiguration();
            int frequencyId = (int)RFmxWlanMXPropertyId.CenterFrequency;
            wlan.SetAttributeDouble("", frequencyId, 2.437e9);
            wlan.SetAttributeInt("", (int)RFmxWlanMXPropertyId.NumberOfReceiveChains, 2);
            wlan.SetAttributeLong("", (int)RFmxWlanMXPropertyId.OfdmPreamblePuncturingBitmap, 7L);
            wlan.SetAttributeBool("", (int)RFmxWlanMXPropertyId.TxpMeasurementEnabled, true);
            wlan.SetAttributeString("", (int)RFmxWlanMXPropertyId.SelectedPorts, "port1");

            double frequency;
            int chains;
            long bitmap;
            bool enabled;
            string ports;
            wlan.GetAttributeDouble("", frequencyId, out frequency);
            wlan.GetAttributeInt("", (int)RFmxWlanMXPropertyId.NumberOfReceiveChains, out chains);
            wlan.GetAttributeLong("", (int)RFmxWlanMXPropertyId.OfdmPreamblePuncturingBitmap, out bitmap);
            wlan.GetAttributeBool("", (int)RFmxWlanMXPropertyId.TxpMeasurementEnabled, out enabled);
            wlan.GetAttributeString("", (int)RFmxWlanMXPropertyId.SelectedPorts, out ports);
            Assert.Equal(new object[] { 2.437e9, 2, 7L, true, "port1" }, new object[] { frequency, chains, bitmap, enabled, ports });

            // ResetAttribute restores only the named property, so the receive chains keep 2.
            // ResetToDefault with an empty selector then clears them to 0.
            wlan.ResetAttribute("", RFmxWlanMXPropertyId.CenterFrequency);
            wlan.GetAttributeDouble("", frequencyId, out frequency);
            Assert.Equal(0.0, frequency);
            wlan.GetNumberOfReceiveChains("", out chains);
            Assert.Equal(2, chains);
            wlan.ResetToDefault("");
            wlan.GetNumberOfReceiveChains("", out chains);
            Assert.Equal(0, chains);
        }

        [Fact]
        public void SelectorStringsAreBuiltAndCheckedByTheLibrary()
        {
            // A "result::" prefix is added only when missing, and an empty name stays empty.
            Assert.Equal("result::r1", RFmxWlanMX.BuildResultString("r1"));
            Assert.Equal("result::r1", RFmxWlanMX.BuildResultString("result::r1"));
            Assert.Equal("", RFmxWlanMX.BuildResultString(""));
            Assert.Equal("chain0", RFmxWlanMX.BuildChainString("", 0));
            // The builders append to the given prefix with "/", and offset -1 becomes
            // "offset::all".
            Assert.Equal("segment1/offset::all", RFmxWlanMX.BuildOffsetString(RFmxWlanMX.BuildSegmentString("", 1), -1));
            Assert.Equal("gate2", RFmxWlanMX.BuildGateString("", 2));
            Assert.Equal("user1/stream0", RFmxWlanMX.BuildStreamString(RFmxWlanMX.BuildUserString("", 1), 0));

            // The library adds "signal::<name>" itself, so a selector may not name a signal.
            RFmxWlanMX named = _instr.GetWlanSignalConfiguration("sel");
            // Because the library adds this signal's own name, the value lands on "sel" and the
            // default signal still reads 0.0.
            named.SetCenterFrequency("", 1e9);
            double frequency;
            _instr.GetWlanSignalConfiguration().GetCenterFrequency("", out frequency);
            Assert.Equal(0.0, frequency);
            Assert.Throws<ArgumentException>(() => named.SetCenterFrequency("signal::other", 2e9));
        }

        [Fact]
        public void ErrorsCarryTheDriverDescriptionAndCode()
        {
            RFmxWlanMX wlan = _instr.GetWlanSignalConfiguration();
            string description;
            // The description comes from the driver, and the test checks only that it mentions
            // "signal".
            wlan.GetErrorString(-385002, out description);
            Assert.Contains("signal", description, StringComparison.OrdinalIgnoreCase);

            // Null string arguments are rejected with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => wlan.SetSelectedPorts("", null));
            Assert.Throws<ArgumentNullException>(() => RFmxWlanMX.BuildChainString(null, 0));

            // Reading a value with another type than it was set with is the driver's error.
            wlan.SetAttributeString("", (int)RFmxWlanMXPropertyId.CenterFrequency, "text");
            // A property set as a string and read as a double makes the driver fail, and the
            // exception message carries that code.
            RFmxException typeError = Assert.Throws<RFmxException>(() => wlan.GetCenterFrequency("", out _));
            Assert.Contains("Error code: -385003", typeError.Message);

            // This description is kept so that the message raised after Close can be checked
            // against it.
            string invalidHandle;
            wlan.GetErrorString(-385001, out invalidHandle);
            _instr.Close();
            // After the session is closed, its signal objects throw RFmxException with the
            // matching description and code.
            RFmxException closed = Assert.Throws<RFmxException>(() => wlan.GetCenterFrequency("", out _));
            Assert.Contains(invalidHandle, closed.Message);
            Assert.Contains("Error code: -385001", closed.Message);

            // A second session on the same resource does not keep the first one open after its Close.
            string resource = "Shared" + Guid.NewGuid().ToString("N");
            RFmxInstrMX first = new RFmxInstrMX(resource, "");
            RFmxInstrMX second = new RFmxInstrMX(resource, "");
            RFmxWlanMX onFirst = first.GetWlanSignalConfiguration();
            first.Close();
            Assert.Throws<RFmxException>(() => onFirst.GetCenterFrequency("", out _));
            // This session is closed here because the fixture's Dispose closes only _instr.
            second.Close();
        }
    }
}
