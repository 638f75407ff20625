/*
 * Forwards WLAN result fetches (OFDM and DSSS ModAcc, SEM, TXP and power ramp) to RFmxWLAN_
 * functions with matching names. Each method passes the instrument handle, selector string and
 * timeout straight through and returns the callee's int status unchanged. Scalar results come back
 * through out parameters that the callee fills. Array and trace results go into buffers the caller
 * allocates: arraySize is passed as given, and the callee reports actualArraySize. Float buffers
 * are pinned with fixed and passed as pointers, while double, int and ComplexSingle arrays are
 * passed as array objects; the methods keep no state and need no call order among themselves.
 */
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// Methods that make calls directly to the driver.
    /// </summary>
    internal static partial class RFmxWlanMXNativeMethods
    {
        /// <summary>
        /// Returns three means in one call: overall, data and pilot RMS EVM. The three out doubles
        /// are matched by position only, so swapping two of them in the forwarding call would still
        /// compile and would silently exchange the values.
        /// </summary>
        internal static int OfdmModAccFetchChainRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean)
        {
            // The status is returned as is, and nothing here inspects it or throws. Handling a
            // failing status, and deciding what the out values hold after one, is left to the
            // caller.
            return RFmxWLAN_OFDMModAccFetchChainRMSEVM(instrumentHandle, selectorString, timeout, out chainRmsEvmMean, out chainDataRmsEvmMean, out chainPilotRmsEvmMean);
        }

        /// <summary>
        /// Uses the same three-mean layout as the chain fetch. Keep the overall, data, pilot order
        /// identical on both sides so callers can treat chain and composite results alike.
        /// </summary>
        internal static int OfdmModAccFetchCompositeRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean)
        {
            return RFmxWLAN_OFDMModAccFetchCompositeRMSEVM(instrumentHandle, selectorString, timeout, out compositeRmsEvmMean, out compositeDataRmsEvmMean, out compositePilotRmsEvmMean);
        }

        /// <summary>
        /// Single-value fetch: crossPowerMean is written only by the callee, because the wrapper
        /// just hands its out slot onward.
        /// </summary>
        internal static int OfdmModAccFetchCrossPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double crossPowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchCrossPower(instrumentHandle, selectorString, timeout, out crossPowerMean);
        }

        /// <summary>
        /// Average and peak data power come from separate calls, so reading both takes two trips to
        /// the callee, each bounded by its own timeout.
        /// </summary>
        internal static int OfdmModAccFetchDataAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double dataAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchDataAveragePower(instrumentHandle, selectorString, timeout, out dataAveragePowerMean);
        }

        /// <summary>
        /// No scaling or unit conversion happens here, so the maximum reaches the caller in
        /// whatever units the callee uses.
        /// </summary>
        internal static int OfdmModAccFetchDataPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double dataPeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchDataPeakPower(instrumentHandle, selectorString, timeout, out dataPeakPowerMaximum);
        }

        /// <summary>
        /// The 10-percent CCDF figure and the mean fetched below come from separate callees.
        /// Neither wrapper derives one value from the other.
        /// </summary>
        internal static int OfdmModAccFetchFrequencyErrorCcdf10Percent(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double frequencyErrorCcdf10Percent)
        {
            return RFmxWLAN_OFDMModAccFetchFrequencyErrorCCDF10Percent(instrumentHandle, selectorString, timeout, out frequencyErrorCcdf10Percent);
        }

        internal static int OfdmModAccFetchFrequencyErrorMean(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double frequencyErrorMean)
        {
            return RFmxWLAN_OFDMModAccFetchFrequencyErrorMean(instrumentHandle, selectorString, timeout, out frequencyErrorMean);
        }

        /// <summary>
        /// guardIntervalType comes back as the callee's raw int. No enum mapping or range check is
        /// done here, so any value the callee writes is passed on.
        /// </summary>
        internal static int OfdmModAccFetchGuardIntervalType(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int guardIntervalType)
        {
            return RFmxWLAN_OFDMModAccFetchGuardIntervalType(instrumentHandle, selectorString, timeout, out guardIntervalType);
        }

        /// <summary>
        /// Like the guard-interval fetch, ltfSize is returned as an unvalidated int.
        /// </summary>
        internal static int OfdmModAccFetchLtfSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ltfSize)
        {
            return RFmxWLAN_OFDMModAccFetchLTFSize(instrumentHandle, selectorString, timeout, out ltfSize);
        }

        /// <summary>
        /// Returns five doubles in one call, in this order: relative origin offset, gain imbalance,
        /// quadrature error, absolute origin offset, timing skew. Because all five are the same
        /// type, the compiler cannot catch a misordered argument, so this order must match the
        /// callee's exactly.
        /// </summary>
        internal static int OfdmModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean)
        {
            return RFmxWLAN_OFDMModAccFetchIQImpairments(instrumentHandle, selectorString, timeout, out relativeIQOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean, out absoluteIQOriginOffsetMean, out iqTimingSkewMean);
        }

        /// <summary>
        /// The parity status is a plain int status value. It is not converted to a bool or enum
        /// here.
        /// </summary>
        internal static int OfdmModAccFetchLSigParityCheckStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int lSigParityCheckStatus)
        {
            return RFmxWLAN_OFDMModAccFetchLSIGParityCheckStatus(instrumentHandle, selectorString, timeout, out lSigParityCheckStatus);
        }

        /// <summary>
        /// mcsIndex is passed through as an int without any bound check.
        /// </summary>
        internal static int OfdmModAccFetchMcsIndex(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int mcsIndex)
        {
            return RFmxWLAN_OFDMModAccFetchMCSIndex(instrumentHandle, selectorString, timeout, out mcsIndex);
        }

        internal static int OfdmModAccFetchNumberOfHESigBSymbols(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfHESigBSymbols)
        {
            return RFmxWLAN_OFDMModAccFetchNumberOfHESIGBSymbols(instrumentHandle, selectorString, timeout, out numberOfHESigBSymbols);
        }

        /// <summary>
        /// Counts such as this one and the user count come back as int. No lower bound is enforced
        /// here, so a zero or negative value would reach the caller as is.
        /// </summary>
        internal static int OfdmModAccFetchNumberOfSpaceTimeStreams(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfSpaceTimeStreams)
        {
            return RFmxWLAN_OFDMModAccFetchNumberOfSpaceTimeStreams(instrumentHandle, selectorString, timeout, out numberOfSpaceTimeStreams);
        }

        internal static int OfdmModAccFetchNumberOfSymbolsUsed(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfSymbolsUsed)
        {
            // The callee's name spells "Numberof" with a lower-case o, unlike the wrapper. Text
            // searches that link the two should ignore case.
            return RFmxWLAN_OFDMModAccFetchNumberofSymbolsUsed(instrumentHandle, selectorString, timeout, out numberOfSymbolsUsed);
        }

        internal static int OfdmModAccFetchNumberOfUsers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfUsers)
        {
            return RFmxWLAN_OFDMModAccFetchNumberOfUsers(instrumentHandle, selectorString, timeout, out numberOfUsers);
        }

        /// <summary>
        /// The PE average and peak powers are separate fetches, following the same pattern as the
        /// data and PPDU power pairs.
        /// </summary>
        internal static int OfdmModAccFetchPEAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchPEAveragePower(instrumentHandle, selectorString, timeout, out peAveragePowerMean);
        }

        internal static int OfdmModAccFetchPEPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pePeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchPEPeakPower(instrumentHandle, selectorString, timeout, out pePeakPowerMaximum);
        }

        /// <summary>
        /// Fetches the mean of the PPDU average power. The peak counterpart below returns a maximum
        /// instead, so the two are not computed the same way.
        /// </summary>
        internal static int OfdmModAccFetchPpduAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double ppduAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchPPDUAveragePower(instrumentHandle, selectorString, timeout, out ppduAveragePowerMean);
        }

        internal static int OfdmModAccFetchPpduPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double ppduPeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchPPDUPeakPower(instrumentHandle, selectorString, timeout, out ppduPeakPowerMaximum);
        }

        /// <summary>
        /// ppduType is returned as an int. Any interpretation of it happens outside these wrappers.
        /// </summary>
        internal static int OfdmModAccFetchPpduType(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ppduType)
        {
            return RFmxWLAN_OFDMModAccFetchPPDUType(instrumentHandle, selectorString, timeout, out ppduType);
        }

        /// <summary>
        /// The four doubles are positional in the order SIG-A, STF, LTF, SIG-B. This does not
        /// follow the order of the fields' names, so copy the order rather than infer it.
        /// </summary>
        internal static int OfdmModAccFetchPreambleAveragePowers802_11ac(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11ac(instrumentHandle, selectorString, timeout, out vhtSigAAveragePowerMean, out vhtStfAveragePowerMean, out vhtLtfAveragePowerMean, out vhtSigBAveragePowerMean);
        }

        /// <summary>
        /// Returns five doubles, with RL-SIG first and the HE fields after it. Every slot is a
        /// double, so argument order is the only thing that ties each value to its field.
        /// </summary>
        internal static int OfdmModAccFetchPreambleAveragePowers802_11ax(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11ax(instrumentHandle, selectorString, timeout, out rlSigAveragePowerMean, out heSigAAveragePowerMean, out heSigBAveragePowerMean, out heStfAveragePowerMean, out heLtfAveragePowerMean);
        }

        /// <summary>
        /// Has the same five-double shape as the 802.11ax fetch, but slots two to five hold
        /// different fields. Variables written for one cannot be reused positionally for the other.
        /// </summary>
        internal static int OfdmModAccFetchPreambleAveragePowers802_11be(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11be(instrumentHandle, selectorString, timeout, out rlSigAveragePowerMean, out uSigAveragePowerMean, out ehtSigAveragePowerMean, out ehtStfAveragePowerMean, out ehtLtfAveragePowerMean);
        }

        /// <summary>
        /// Carries two separate LTF values, D and E, after SIG and STF. Four doubles total.
        /// </summary>
        internal static int OfdmModAccFetchPreambleAveragePowers802_11n(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11n(instrumentHandle, selectorString, timeout, out htSigAveragePowerMean, out htStfAveragePowerMean, out htDltfAveragePowerMean, out htEltfAveragePowerMean);
        }

        /// <summary>
        /// Returns the three common preamble fields (L-STF, L-LTF, L-SIG) that the
        /// standard-specific fetches leave out, so a full preamble picture needs this call plus one
        /// standard-specific call.
        /// </summary>
        internal static int OfdmModAccFetchPreambleAveragePowersCommon(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchPreambleAveragePowersCommon(instrumentHandle, selectorString, timeout, out lStfAveragePowerMean, out lLtfAveragePowerMean, out lSigAveragePowerMean);
        }

        /// <summary>
        /// Mirrors the 802.11ac average-power fetch field for field but reports maxima. Keeping
        /// both argument lists in the same order lets callers pair average and peak by index.
        /// </summary>
        internal static int OfdmModAccFetchPreamblePeakPowers802_11ac(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11ac(instrumentHandle, selectorString, timeout, out vhtSigAPeakPowerMaximum, out vhtStfPeakPowerMaximum, out vhtLtfPeakPowerMaximum, out vhtSigBPeakPowerMaximum);
        }

        internal static int OfdmModAccFetchPreamblePeakPowers802_11ax(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11ax(instrumentHandle, selectorString, timeout, out rlSigPeakPowerMaximum, out heSigAPeakPowerMaximum, out heSigBPeakPowerMaximum, out heStfPeakPowerMaximum, out heLtfPeakPowerMaximum);
        }

        /// <summary>
        /// Follows the same peak-power pattern for 802.11be: RL-SIG, then U-SIG and the three EHT
        /// fields, all positional doubles.
        /// </summary>
        internal static int OfdmModAccFetchPreamblePeakPowers802_11be(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11be(instrumentHandle, selectorString, timeout, out rlSigPeakPowerMaximum, out uSigPeakPowerMaximum, out ehtSigPeakPowerMaximum, out ehtStfPeakPowerMaximum, out ehtLtfPeakPowerMaximum);
        }

        internal static int OfdmModAccFetchPreamblePeakPowers802_11n(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11n(instrumentHandle, selectorString, timeout, out htSigPeakPowerMaximum, out htStfPeakPowerMaximum, out htDltfPeakPowerMaximum, out htEltfPeakPowerMaximum);
        }

        /// <summary>
        /// Returns the common-preamble peak counterpart. Its three maxima line up with the three
        /// means of the common average fetch.
        /// </summary>
        internal static int OfdmModAccFetchPreamblePeakPowersCommon(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum)
        {
            return RFmxWLAN_OFDMModAccFetchPreamblePeakPowersCommon(instrumentHandle, selectorString, timeout, out lStfPeakPowerMaximum, out lLtfPeakPowerMaximum, out lSigPeakPowerMaximum);
        }

        /// <summary>
        /// The PSDU CRC status is a raw int, kept separate from the SIG and SIG-B CRC statuses
        /// fetched further down.
        /// </summary>
        internal static int OfdmModAccFetchPsduCrcStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int psduCrcStatus)
        {
            return RFmxWLAN_OFDMModAccFetchPSDUCRCStatus(instrumentHandle, selectorString, timeout, out psduCrcStatus);
        }

        /// <summary>
        /// peDuration is neither a mean nor a maximum, unlike most scalars in this file. It is
        /// forwarded unchanged.
        /// </summary>
        internal static int OfdmModAccFetchPEDuration(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peDuration)
        {
            return RFmxWLAN_OFDMModAccFetchPEDuration(instrumentHandle, selectorString, timeout, out peDuration);
        }

        /// <summary>
        /// Returns two ints, offset then size. Since they share a type, swapping them compiles
        /// without warning.
        /// </summary>
        internal static int OfdmModAccFetchRUOffsetAndSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ruOffset, out int ruSize)
        {
            return RFmxWLAN_OFDMModAccFetchRUOffsetAndSize(instrumentHandle, selectorString, timeout, out ruOffset, out ruSize);
        }

        /// <summary>
        /// The SIG and SIG-B CRC statuses need two calls. Neither wrapper combines or compares
        /// them.
        /// </summary>
        internal static int OfdmModAccFetchSigCrcStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int sigCrcStatus)
        {
            return RFmxWLAN_OFDMModAccFetchSIGCRCStatus(instrumentHandle, selectorString, timeout, out sigCrcStatus);
        }

        internal static int OfdmModAccFetchSigBCrcStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int sigBCrcStatus)
        {
            return RFmxWLAN_OFDMModAccFetchSIGBCRCStatus(instrumentHandle, selectorString, timeout, out sigBCrcStatus);
        }

        /// <summary>
        /// Pairs a double margin with the int index of the subcarrier where it occurs. The
        /// differing types mean a swapped argument here would fail to compile.
        /// </summary>
        internal static int OfdmModAccFetchSpectralFlatness(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex)
        {
            return RFmxWLAN_OFDMModAccFetchSpectralFlatness(instrumentHandle, selectorString, timeout, out spectralFlatnessMargin, out spectralFlatnessMarginSubcarrierIndex);
        }

        /// <summary>
        /// This is the third overall/data/pilot EVM triplet, after chain and composite. It uses the
        /// same positional layout.
        /// </summary>
        internal static int OfdmModAccFetchStreamRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean)
        {
            return RFmxWLAN_OFDMModAccFetchStreamRMSEVM(instrumentHandle, selectorString, timeout, out streamRmsEvmMean, out streamDataRmsEvmMean, out streamPilotRmsEvmMean);
        }

        internal static int OfdmModAccFetchSymbolClockErrorMean(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double symbolClockErrorMean)
        {
            return RFmxWLAN_OFDMModAccFetchSymbolClockErrorMean(instrumentHandle, selectorString, timeout, out symbolClockErrorMean);
        }

        /// <summary>
        /// Like the spectral-flatness fetch, it pairs a double margin with an int index, here an RU
        /// index.
        /// </summary>
        internal static int OfdmModAccFetchUnusedToneError(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex)
        {
            return RFmxWLAN_OFDMModAccFetchUnusedToneError(instrumentHandle, selectorString, timeout, out unusedToneErrorMargin, out unusedToneErrorMarginRUIndex);
        }

        internal static int OfdmModAccFetchUserPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double userPowerMean)
        {
            return RFmxWLAN_OFDMModAccFetchUserPower(instrumentHandle, selectorString, timeout, out userPowerMean);
        }

        /// <summary>
        /// This is the fourth EVM triplet. Chain, composite, stream and user-stream all use the
        /// overall, data, pilot order, so helper code can treat them uniformly.
        /// </summary>
        internal static int OfdmModAccFetchUserStreamRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean)
        {
            return RFmxWLAN_OFDMModAccFetchUserStreamRMSEVM(instrumentHandle, selectorString, timeout, out userStreamRmsEvmMean, out userStreamDataRmsEvmMean, out userStreamPilotRmsEvmMean);
        }

        /// <summary>
        /// Returns two doubles, absolute power first and relative power second. The order is
        /// positional.
        /// </summary>
        internal static int SemFetchCarrierMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            return RFmxWLAN_SEMFetchCarrierMeasurement(instrumentHandle, selectorString, timeout, out absolutePower, out relativePower);
        }

        /// <summary>
        /// Puts an int measurementStatus first, then four doubles. The upper-offset version has an
        /// identical signature, so the two can be swapped at a call site without any compile error.
        /// </summary>
        internal static int SemFetchLowerOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            return RFmxWLAN_SEMFetchLowerOffsetMargin(instrumentHandle, selectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
        }

        /// <summary>
        /// peakFrequency sits between peak absolute and peak relative power, not at the end. The
        /// five same-typed outs must keep exactly this order.
        /// </summary>
        internal static int SemFetchLowerOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            return RFmxWLAN_SEMFetchLowerOffsetPower(instrumentHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower);
        }

        /// <summary>
        /// This overall status is a separate call from the per-offset measurementStatus values that
        /// the margin fetches return.
        /// </summary>
        internal static int SemFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus)
        {
            return RFmxWLAN_SEMFetchMeasurementStatus(instrumentHandle, selectorString, timeout, out measurementStatus);
        }

        /// <summary>
        /// The single aggregated total is forwarded unchanged; nothing here sums offsets.
        /// </summary>
        internal static int SemFetchTotalAggregatedPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAggregatedPower)
        {
            return RFmxWLAN_SEMFetchTotalAggregatedPower(instrumentHandle, selectorString, timeout, out totalAggregatedPower);
        }

        /// <summary>
        /// Mirrors the lower-offset margin fetch exactly; only the callee differs.
        /// </summary>
        internal static int SemFetchUpperOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            return RFmxWLAN_SEMFetchUpperOffsetMargin(instrumentHandle, selectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
        }

        /// <summary>
        /// Mirrors the lower-offset power layout, including where peakFrequency sits.
        /// </summary>
        internal static int SemFetchUpperOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            return RFmxWLAN_SEMFetchUpperOffsetPower(instrumentHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower);
        }

        /// <summary>
        /// The arrays are passed to the callee as objects, not by ref, so any writes land in the
        /// caller's own buffers. The wrapper never reassigns either parameter, so the caller's
        /// variables still refer to the arrays it passed in.
        /// </summary>
        internal static int TxpFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, int arraySize, out int actualArraySize)
        {
            // One arraySize and one actualArraySize describe both buffers, so the caller should
            // allocate both at the same length. arraySize is never checked against either Length.
            return RFmxWLAN_TXPFetchMeasurementArray(instrumentHandle, selectorString, timeout, averagePowerMean, peakPowerMaximum, arraySize, out actualArraySize);
        }

        internal static int TxpFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] power, int arraySize, out int actualArraySize)
        {
            // fixed and float* are only allowed in an unsafe context, so this method needs the
            // unsafe block and a build with unsafe code enabled.
            unsafe
            {
                // Pins power so the garbage collector cannot move it while the callee holds the
                // pointer. By C# rules, a null or zero-length array yields a null pointer; for
                // example, new float[0] with arraySize 0 reaches the callee as null.
                fixed (float* powerPtr = power)
                {
                    // The status is computed before control leaves the fixed block. The pin ends
                    // as the return exits, so the pointer is valid only for the duration of this
                    // call.
                    return RFmxWLAN_TXPFetchPowerTrace(instrumentHandle, selectorString, timeout, out x0, out dx, powerPtr, arraySize, out actualArraySize);
                }
            }
        }

        /// <summary>
        /// The ComplexSingle buffer goes to the callee as an array object with no fixed or unsafe
        /// block. This differs from the float trace wrappers.
        /// </summary>
        internal static int DsssModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] constellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchConstellationTrace(instrumentHandle, selectorString, timeout, constellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Has the same two-array shape as the TXP measurement-array fetch. Both double buffers
        /// share one arraySize and one actualArraySize.
        /// </summary>
        internal static int DsssModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchCustomGatePowersArray(instrumentHandle, selectorString, timeout, averagePowerMean, peakPowerMaximum, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The header bits arrive in an int array passed as an object. The PSDU bits fetch below
        /// has the identical shape but a different callee.
        /// </summary>
        internal static int DsssModAccFetchDecodedHeaderBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedHeaderBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchDecodedHeaderBitsTrace(instrumentHandle, selectorString, timeout, decodedHeaderBits, arraySize, out actualArraySize);
        }

        internal static int DsssModAccFetchDecodedPsduBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedPsduBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchDecodedPSDUBitsTrace(instrumentHandle, selectorString, timeout, decodedPsduBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Pins the EVM buffer exactly as the TXP power trace does. x0 and dx are filled by the
        /// callee alongside the trace.
        /// </summary>
        internal static int DsssModAccFetchEvmPerChipMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] evmPerChipMean, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                fixed (float* evmPerChipMeanPtr = evmPerChipMean)
                {
                    return RFmxWLAN_DSSSModAccFetchEVMPerChipMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, evmPerChipMeanPtr, arraySize, out actualArraySize);
                }
            }
        }

        /// <summary>
        /// Pins four float buffers at once for a single call. Each becomes a null pointer on its
        /// own if it is null or empty, and one arraySize describes all four.
        /// </summary>
        internal static int PowerRampFetchFallTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rawWaveform, ref float[] processedWaveform, ref float[] threshold, ref float[] powerReference, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                // Nesting only sets the pinning order. All four pins hold for the whole call and
                // are released in reverse as the return leaves each block.
                fixed (float* rawWaveformPtr = rawWaveform)
                {
                    fixed (float* processedWaveformPtr = processedWaveform)
                    {
                        fixed (float* thresholdPtr = threshold)
                        {
                            fixed (float* powerReferencePtr = powerReference)
                            {
                                // All four pointers are float*, so raw, processed, threshold and
                                // power-reference are tied to the callee's parameters by position
                                // alone.
                                return RFmxWLAN_PowerRampFetchFallTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rawWaveformPtr, processedWaveformPtr, thresholdPtr, powerReferencePtr, arraySize, out actualArraySize);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The rise trace is identical in form to the fall trace, with the same four pinned buffers
        /// and shared arraySize; only the callee differs.
        /// </summary>
        internal static int PowerRampFetchRiseTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rawWaveform, ref float[] processedWaveform, ref float[] threshold, ref float[] powerReference, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                fixed (float* rawWaveformPtr = rawWaveform)
                {
                    fixed (float* processedWaveformPtr = processedWaveform)
                    {
                        fixed (float* thresholdPtr = threshold)
                        {
                            fixed (float* powerReferencePtr = powerReference)
                            {
                                return RFmxWLAN_PowerRampFetchRiseTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rawWaveformPtr, processedWaveformPtr, thresholdPtr, powerReferencePtr, arraySize, out actualArraySize);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Covers data symbols only. The pilot and combined per-symbol traces below use separate
        /// callees with the same single-buffer shape.
        /// </summary>
        internal static int OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                fixed (float* chainDataRmsEvmPerSymbolMeanPtr = chainDataRmsEvmPerSymbolMean)
                {
                    return RFmxWLAN_OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainDataRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
                }
            }
        }

        internal static int OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainPilotRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                fixed (float* chainPilotRmsEvmPerSymbolMeanPtr = chainPilotRmsEvmPerSymbolMean)
                {
                    return RFmxWLAN_OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainPilotRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
                }
            }
        }

        /// <summary>
        /// Per-subcarrier rather than per-symbol. The wrapper is identical in form, so x0 and dx
        /// are whatever this callee reports for its trace.
        /// </summary>
        internal static int OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                fixed (float* chainRmsEvmPerSubcarrierMeanPtr = chainRmsEvmPerSubcarrierMean)
                {
                    return RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainRmsEvmPerSubcarrierMeanPtr, arraySize, out actualArraySize);
                }
            }
        }

        internal static int OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                fixed (float* chainRmsEvmPerSymbolMeanPtr = chainRmsEvmPerSymbolMean)
                {
                    return RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
                }
            }
        }

        /// <summary>
        /// Magnitude and phase are filled in one call and share arraySize and actualArraySize, so
        /// allocate both to the same length.
        /// </summary>
        internal static int OfdmModAccFetchChannelFrequencyResponseMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] channelFrequencyResponseMeanMagnitude, ref float[] channelFrequencyResponseMeanPhase, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                fixed (float* channelFrequencyResponseMeanMagnitudePtr = channelFrequencyResponseMeanMagnitude)
                {
                    // The phase buffer is pinned inside the magnitude pin, so both pointers are
                    // valid together for the single call.
                    fixed (float* channelFrequencyResponseMeanPhasePtr = channelFrequencyResponseMeanPhase)
                    {
                        return RFmxWLAN_OFDMModAccFetchChannelFrequencyResponseMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, channelFrequencyResponseMeanMagnitudePtr, channelFrequencyResponseMeanPhasePtr, arraySize, out actualArraySize);
                    }
                }
            }
        }

        /// <summary>
        /// Single-buffer trace fetch following the same fixed-and-forward pattern as the other
        /// float traces.
        /// </summary>
        internal static int OfdmModAccFetchGroupDelayMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] groupDelayMean, int arraySize, out int actualArraySize)
        {
            unsafe
            {
                // A null or empty groupDelayMean becomes a null pointer here, as with every other
                // pinned buffer in this file.
                fixed (float* groupDelayMeanPtr = groupDelayMean)
                {
                    return RFmxWLAN_OFDMModAccFetchGroupDelayMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, groupDelayMeanPtr, arraySize, out actualArraySize);
                }
            }
        }
    }
}
