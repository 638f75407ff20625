/*
 * Thin managed wrappers over native RFmx WLAN functions, grouped in a static partial class marked
 * SuppressUnmanagedCodeSecurity. Almost every method forwards its handle, selector string and
 * remaining arguments to a matching RFmxWLAN_ function and returns that function's int status
 * unchanged, so checking the status is left to the caller. Float trace outputs are pinned with
 * fixed and passed as raw pointers, while double, int and ComplexSingle arrays are passed as array
 * references. Every array fetch takes a caller-chosen arraySize and receives actualArraySize
 * through an out parameter. GetAllNamedResultNames is the one method that calls native code twice:
 * first to learn a size, then to fill a buffer of that size.
 */
using System;
using System.Text;
using System.Security;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    [SuppressUnmanagedCodeSecurity]
    internal static partial class RFmxWlanMXNativeMethods
    {
#region 1-D Array Methods

        #region OFDM Mod Acc Attributes

        /// <summary>
        /// Pins both float arrays for the duration of one native call and passes the address of
        /// each array's first element, so values written through those pointers land directly in
        /// the caller's arrays. Both arrays share one arraySize, which is never checked against
        /// either array's length, so each array must hold at least that many elements.
        /// </summary>
        internal static unsafe int OfdmModAccFetchCommonPilotErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] commonPilotErrorMagnitude, ref float[] commonPilotErrorPhase, int arraySize, out int actualArraySize)
        {
            // A null or zero-length array yields a null pointer here rather than an exception, so
            // a call made with empty arrays reaches the native function with null buffers. The
            // pins are released when the return leaves the fixed scope, after which the arrays may
            // move again.
            fixed (float* commonPilotErrorMagnitudePtr = commonPilotErrorMagnitude)
            fixed (float* commonPilotErrorPhasePtr = commonPilotErrorPhase)
            return RFmxWLAN_OFDMModAccFetchCommonPilotErrorTrace(instrumentHandle, selectorString, timeout, out x0, out dx, commonPilotErrorMagnitudePtr, commonPilotErrorPhasePtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The double arrays are passed as array references without fixed. The ref modifier is
        /// never used to assign a new array, so after the call the caller still holds the same
        /// array objects it passed in.
        /// </summary>
        internal static int OfdmModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, int arraySize, out int actualArraySize)
        {
            // The status comes back untouched, and actualArraySize is assigned only by the native
            // call, so its value is whatever that call reports.
            return RFmxWLAN_OFDMModAccFetchCustomGatePowersArray(instrumentHandle, selectorString, timeout, averagePowerMean, peakPowerMaximum, arraySize, out actualArraySize);
        }

        /// <summary>
        /// ComplexSingle is passed as an array reference like the double arrays, not pinned the way
        /// the float traces are; arraySize is the only size sent with it.
        /// </summary>
        internal static int OfdmModAccFetchDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] dataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDataConstellationTrace(instrumentHandle, selectorString, timeout, dataConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same shape as the data-constellation fetch but calls a separate
        /// native entry point.
        /// </summary>
        internal static int OfdmModAccFetchReferenceDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchReferenceDataConstellationTrace(instrumentHandle, selectorString, timeout, referenceDataConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This starts a run of int-array fetches that differ only in which native function they
        /// call. Each forwards its single int array together with the caller's arraySize, with no
        /// length check and no change to the status.
        /// </summary>
        internal static int OfdmModAccFetchDecodedLSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedLSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedLSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedLSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The array and arraySize are forwarded as given, so an arraySize larger than the array
        /// leaves the bound to the native side.
        /// </summary>
        internal static int OfdmModAccFetchDecodedPsduBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedPsduBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedPSDUBitsTrace(instrumentHandle, selectorString, timeout, decodedPsduBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array shape as the other decoded-bits fetches.
        /// </summary>
        internal static int OfdmModAccFetchDecodedServiceBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedServiceBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedServiceBitsTrace(instrumentHandle, selectorString, timeout, decodedServiceBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// It is forwarded unchanged, as with the neighbouring bit fetches.
        /// </summary>
        internal static int OfdmModAccFetchDecodedSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern.
        /// </summary>
        internal static int OfdmModAccFetchDecodedSigBBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedSigBBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedSIGBBitsTrace(instrumentHandle, selectorString, timeout, decodedSigBBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern.
        /// </summary>
        internal static int OfdmModAccFetchDecodedUSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedUSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedUSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedUSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern.
        /// </summary>
        internal static int OfdmModAccFetchDecodedEhtSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedEhtSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedEHTSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedEhtSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Indices come back in an int array under the same arraySize and actualArraySize
        /// convention as the bit fetches.
        /// </summary>
        internal static int OfdmModAccFetchEvmSubcarrierIndices(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] subcarrierIndices, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchEVMSubcarrierIndices(instrumentHandle, selectorString, timeout, subcarrierIndices, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern.
        /// </summary>
        internal static int OfdmModAccFetchHESigABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] heSigABits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchHESIGABits(instrumentHandle, selectorString, timeout, heSigABits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern.
        /// </summary>
        internal static int OfdmModAccFetchHESigBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] heSigBBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchHESIGBBits(instrumentHandle, selectorString, timeout, heSigBBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern.
        /// </summary>
        internal static int OfdmModAccFetchHTSigBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] htSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchHTSIGBits(instrumentHandle, selectorString, timeout, htSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// x0 and dx are out parameters that are satisfied only by forwarding them to the native
        /// call. The single float array is pinned for that call and must hold arraySize elements.
        /// </summary>
        internal static unsafe int OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] iqGainImbalancePerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            // A null or empty array gives a null pointer here, as in the other pinned fetches.
            fixed (float* iqGainImbalancePerSubcarrierMeanPtr = iqGainImbalancePerSubcarrierMean)
            return RFmxWLAN_OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, iqGainImbalancePerSubcarrierMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-array pinning pattern as the gain-imbalance trace.
        /// </summary>
        internal static unsafe int OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] iqQuadratureErrorPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            fixed (float* iqQuadratureErrorPerSubcarrierMeanPtr = iqQuadratureErrorPerSubcarrierMean)
            return RFmxWLAN_OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, iqQuadratureErrorPerSubcarrierMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern as the decoded-bits fetches.
        /// </summary>
        internal static int OfdmModAccFetchLSigBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] lSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchLSIGBits(instrumentHandle, selectorString, timeout, lSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same unpinned ComplexSingle pattern as the data-constellation fetch.
        /// </summary>
        internal static int OfdmModAccFetchPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pilotConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchPilotConstellationTrace(instrumentHandle, selectorString, timeout, pilotConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single float pin, with x0 and dx forwarded as out parameters.
        /// </summary>
        internal static unsafe int OfdmModAccFetchPreambleFrequencyErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] preambleFrequencyError, int arraySize, out int actualArraySize)
        {
            fixed (float* preambleFrequencyErrorPtr = preambleFrequencyError)
            return RFmxWLAN_OFDMModAccFetchPreambleFrequencyErrorTrace(instrumentHandle, selectorString, timeout, out x0, out dx, preambleFrequencyErrorPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Three float arrays are pinned at once, and all three pointers stay valid together for
        /// the single native call. They share one arraySize, so each array must have at least that
        /// many elements.
        /// </summary>
        internal static unsafe int OfdmModAccFetchSpectralFlatnessMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectralFlatnessMean, ref float[] spectralFlatnessLowerMask, ref float[] spectralFlatnessUpperMask, int arraySize, out int actualArraySize)
        {
            fixed (float* spectralFlatnessMeanPtr = spectralFlatnessMean)
            fixed (float* spectralFlatnessLowerMaskPtr = spectralFlatnessLowerMask)
            fixed (float* spectralFlatnessUpperMaskPtr = spectralFlatnessUpperMask)
            return RFmxWLAN_OFDMModAccFetchSpectralFlatnessMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, spectralFlatnessMeanPtr, spectralFlatnessLowerMaskPtr, spectralFlatnessUpperMaskPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern as the other per-symbol and per-subcarrier
        /// mean traces.
        /// </summary>
        internal static unsafe int OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* streamDataRmsEvmPerSymbolMeanPtr = streamDataRmsEvmPerSymbolMean)
            return RFmxWLAN_OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamDataRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern.
        /// </summary>
        internal static unsafe int OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamPilotRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* streamPilotRmsEvmPerSymbolMeanPtr = streamPilotRmsEvmPerSymbolMean)
            return RFmxWLAN_OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamPilotRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern.
        /// </summary>
        internal static unsafe int OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            fixed (float* streamRmsEvmPerSubcarrierMeanPtr = streamRmsEvmPerSubcarrierMean)
            return RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamRmsEvmPerSubcarrierMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern.
        /// </summary>
        internal static unsafe int OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* streamRmsEvmPerSymbolMeanPtr = streamRmsEvmPerSymbolMean)
            return RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// subcarrierIndex comes before x0 and dx in both this signature and the forwarded call.
        /// The arguments are positional, so the order here must match the native declaration
        /// exactly.
        /// </summary>
        internal static unsafe int OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, ref float[] subcarrierChainEvmPerSymbol, int arraySize, out int actualArraySize)
        {
            fixed (float* subcarrierChainEvmPerSymbolPtr = subcarrierChainEvmPerSymbol)
            return RFmxWLAN_OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace(instrumentHandle, selectorString, timeout, subcarrierIndex, out x0, out dx, subcarrierChainEvmPerSymbolPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same layout as the chain variant, with subcarrierIndex forwarded
        /// ahead of the out values.
        /// </summary>
        internal static unsafe int OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, ref float[] subcarrierStreamEVMPerSymbol, int arraySize, out int actualArraySize)
        {
            fixed (float* subcarrierStreamEVMPerSymbolPtr = subcarrierStreamEVMPerSymbol)
            return RFmxWLAN_OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace(instrumentHandle, selectorString, timeout, subcarrierIndex, out x0, out dx, subcarrierStreamEVMPerSymbolPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// symbolIndex sits in the same position that subcarrierIndex takes in the per-symbol
        /// traces, so changing its order would silently misroute the argument.
        /// </summary>
        internal static unsafe int OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, ref float[] symbolChainEvmPerSubcarrier, int arraySize, out int actualArraySize)
        {
            fixed (float* symbolChainEvmPerSubcarrierPtr = symbolChainEvmPerSubcarrier)
            return RFmxWLAN_OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace(instrumentHandle, selectorString, timeout, symbolIndex, out x0, out dx, symbolChainEvmPerSubcarrierPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same layout as the chain variant, with symbolIndex forwarded
        /// unchanged.
        /// </summary>
        internal static unsafe int OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, ref float[] symbolStreamEvmPerSubcarrier, int arraySize, out int actualArraySize)
        {
            fixed (float* symbolStreamEvmPerSubcarrierPtr = symbolStreamEvmPerSubcarrier)
            return RFmxWLAN_OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace(instrumentHandle, selectorString, timeout, symbolIndex, out x0, out dx, symbolStreamEvmPerSubcarrierPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// It returns doubles through an unpinned array reference, unlike the pinned float traces
        /// around it.
        /// </summary>
        internal static int OfdmModAccFetchUnusedToneErrorMarginPerRU(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUnusedToneErrorMarginPerRU(instrumentHandle, selectorString, timeout, unusedToneErrorMarginPerRU, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The error trace and its mask are pinned together and share one arraySize, so both arrays
        /// must be at least that long.
        /// </summary>
        internal static unsafe int OfdmModAccFetchUnusedToneErrorMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] unusedToneError, ref float[] unusedToneErrorMask, int arraySize, out int actualArraySize)
        {
            fixed (float* unusedToneErrorPtr = unusedToneError)
            fixed (float* unusedToneErrorMaskPtr = unusedToneErrorMask)
            return RFmxWLAN_OFDMModAccFetchUnusedToneErrorMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, unusedToneErrorPtr, unusedToneErrorMaskPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same unpinned ComplexSingle pattern.
        /// </summary>
        internal static int OfdmModAccFetchUserDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] userDataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserDataConstellationTrace(instrumentHandle, selectorString, timeout, userDataConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same unpinned ComplexSingle pattern.
        /// </summary>
        internal static int OfdmModAccFetchUserPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserPilotConstellationTrace(instrumentHandle, selectorString, timeout, userPilotConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern as the stream traces, calling the per-user
        /// entry point.
        /// </summary>
        internal static unsafe int OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* userStreamDataRmsEvmPerSymbolMeanPtr = userStreamDataRmsEvmPerSymbolMean)
            return RFmxWLAN_OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamDataRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern.
        /// </summary>
        internal static unsafe int OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamPilotRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* userStreamPilotRmsEvmPerSymbolMeanPtr = userStreamPilotRmsEvmPerSymbolMean)
            return RFmxWLAN_OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamPilotRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern.
        /// </summary>
        internal static unsafe int OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            fixed (float* userStreamRmsEvmPerSubcarrierMeanPtr = userStreamRmsEvmPerSubcarrierMean)
            return RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamRmsEvmPerSubcarrierMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern.
        /// </summary>
        internal static unsafe int OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamRmsEvmPerSymbolMean, int arraySize, out int actualArraySize)
        {
            fixed (float* userStreamRmsEvmPerSymbolMeanPtr = userStreamRmsEvmPerSymbolMean)
            return RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamRmsEvmPerSymbolMeanPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern as the other bit fetches.
        /// </summary>
        internal static int OfdmModAccFetchVhtSigABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] vhtSigABits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchVHTSIGABits(instrumentHandle, selectorString, timeout, vhtSigABits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same int-array forwarding pattern.
        /// </summary>
        internal static int OfdmModAccFetchVhtSigBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] vhtSigBBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchVHTSIGBBits(instrumentHandle, selectorString, timeout, vhtSigBBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Time and phase offsets are pinned together under one arraySize, just as the pilot-error
        /// magnitude and phase arrays are.
        /// </summary>
        internal static unsafe int OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] timeOffsetPerRecord, ref float[] phaseOffsetPerRecord, int arraySize, out int actualArraySize)
        {
            fixed (float* timeOffsetPerRecordPtr = timeOffsetPerRecord)
            fixed (float* phaseOffsetPerRecordPtr = phaseOffsetPerRecord)
            return RFmxWLAN_OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace(instrumentHandle, selectorString, timeout, out x0, out dx, timeOffsetPerRecordPtr, phaseOffsetPerRecordPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same single-pin pattern.
        /// </summary>
        internal static unsafe int OfdmModAccFetchPhaseNoisePsdMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] phaseNoisePsdMean, int arraySize, out int actualArraySize)
        {
            fixed (float* phaseNoisePsdMeanPtr = phaseNoisePsdMean)
            return RFmxWLAN_OFDMModAccFetchPhaseNoisePSDMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, phaseNoisePsdMeanPtr, arraySize, out actualArraySize);
        }

        #endregion

        #region OFDM Mod Acc Attributes (enum)

        /// <summary>
        /// The signature and both pins match OfdmModAccFetchCommonPilotErrorTrace, but the call
        /// goes to a separate native entry point. Callers choose between the two only by which
        /// wrapper they invoke.
        /// </summary>
        internal static unsafe int OfdmModAccFetchCommonPilotErrorTraceIndB(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] commonPilotErrorMagnitude, ref float[] commonPilotErrorPhase, int arraySize, out int actualArraySize)
        {
            fixed (float* commonPilotErrorMagnitudePtr = commonPilotErrorMagnitude)
            fixed (float* commonPilotErrorPhasePtr = commonPilotErrorPhase)
            return RFmxWLAN_OFDMModAccFetchCommonPilotErrorTraceIndB(instrumentHandle, selectorString, timeout, out x0, out dx, commonPilotErrorMagnitudePtr, commonPilotErrorPhasePtr, arraySize, out actualArraySize);
        }

        #endregion

        #region SEM Attributes

        /// <summary>
        /// Two double arrays are passed unpinned and share arraySize.
        /// </summary>
        internal static int SemFetchCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchCarrierMeasurementArray(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Five arrays go to one call, the first int and the rest double. All five share one
        /// arraySize and none is checked against it, so every array must be at least that long.
        /// </summary>
        internal static int SemFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchLowerOffsetMarginArray(instrumentHandle, selectorString, timeout, measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Five double arrays go to one call under a single arraySize, with the same length
        /// requirement as the margin fetch.
        /// </summary>
        internal static int SemFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchLowerOffsetPowerArray(instrumentHandle, selectorString, timeout, totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The spectrum and its composite mask are pinned together, so both pointers are valid for
        /// the same native call.
        /// </summary>
        internal static unsafe int SemFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, ref float[] compositeMask, int arraySize, out int actualArraySize)
        {
            fixed (float* spectrumPtr = spectrum)
            fixed (float* compositeMaskPtr = compositeMask)
            return RFmxWLAN_SEMFetchSpectrum(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, compositeMaskPtr, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same five-array layout as the lower-offset margin fetch.
        /// </summary>
        internal static int SemFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchUpperOffsetMarginArray(instrumentHandle, selectorString, timeout, measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This method has the same five-array layout as the lower-offset power fetch.
        /// </summary>
        internal static int SemFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchUpperOffsetPowerArray(instrumentHandle, selectorString, timeout, totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower, arraySize, out actualArraySize);
        }
        #endregion

#endregion //1-D Array Methods
        /// <summary>
        /// Only the handle is forwarded; no selector string is involved.
        /// </summary>
        internal static int SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle)
        {
            return RFmxWLAN_SendSoftwareEdgeTrigger(instrumentHandle);
        }
        /// <summary>
        /// attributeIdentifier is passed as a plain int, and the status is returned as-is.
        /// </summary>
        internal static int ResetAttribute(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier)
        {
            return RFmxWLAN_ResetAttribute(instrumentHandle, selectorString, attributeIdentifier);
        }
        /// <summary>
        /// This method gets a string of unknown length in two native calls: first it asks for the
        /// required size, then it fills a buffer of that size. Both out parameters are assigned on
        /// every path.
        /// </summary>
        internal static int GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, string selectorString, out string resultNames, out int defaultResultExists)
        {
            // Zero paired with a null builder makes the first call a size query. bufferSize is
            // later reused to receive the size reported by the second call and is not read after
            // that.
            int bufferSize = 0;
            int actualSize;
            int error = RFmxWLAN_GetAllNamedResultNames(instrumentHandle, selectorString, null, bufferSize, out actualSize, out defaultResultExists);

            // Only a negative status stops here. A zero or positive status from the sizing call
            // falls through, and its value is replaced by the status of the second call.
            if (error < 0)
                {
                   // resultNames is an out parameter, so it must be assigned on this early path
                   // too.
                   resultNames = null;
                   return error;
                }

                // The capacity comes straight from the sizing call. For example, if actualSize is
                // reported as 20, a builder with capacity 20 is created and 20 is passed as the
                // buffer size below.
                StringBuilder resultNamesBuffer = new StringBuilder(actualSize);
                // defaultResultExists is assigned again here, so the caller sees the value from
                // this second call.
                error = RFmxWLAN_GetAllNamedResultNames(instrumentHandle, selectorString, resultNamesBuffer, actualSize, out bufferSize, out defaultResultExists);
                // This converts the filled buffer to the returned string even if the second call
                // reports an error.
                resultNames = resultNamesBuffer.ToString();
                return error;
        }
        /// <summary>
        /// measurementInterval is forwarded unchanged together with the selector.
        /// </summary>
        internal static int AutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double measurementInterval)
        {
            return RFmxWLAN_AutoLevel(instrumentHandle, selectorString, measurementInterval);
        }
        /// <summary>
        /// Only the handle is forwarded.
        /// </summary>
        internal static int OfdmModAccClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrumentHandle)
        {
            return RFmxWLAN_OFDMModAccClearNoiseCalibrationDatabase(instrumentHandle);
        }
        /// <summary>
        /// Convert.ToInt32 maps true to 1 and false to 0 for the native int flag. The arrays are
        /// passed as plain references and are not pinned with fixed. arraySize is not compared
        /// against the lengths of x0, dx or iqSize.
        /// </summary>
        internal static int AnalyzeNWaveformsIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double[] x0, double[] dx, ComplexSingle[] complexWaveformData, int[] iqSize, int arraySize, bool reset)
        {
            return RFmxWLAN_AnalyzeNWaveformsIQ(instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData, iqSize, arraySize, Convert.ToInt32 (reset));
        }
        /// <summary>
        /// This method has the same pattern as the IQ variant, with a float spectrum array in place
        /// of ComplexSingle data and the same bool-to-int conversion.
        /// </summary>
        internal static int AnalyzeNWaveformsSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double[] x0, double[] dx, float[] spectrumData, int[] spectrumSize, int arraySize, bool reset)
        {
            return RFmxWLAN_AnalyzeNWaveformsSpectrum(instrumentHandle, selectorString, resultName, x0, dx, spectrumData, spectrumSize, arraySize, Convert.ToInt32 (reset));
        }
        /// <summary>
        /// wlanBand is passed as a plain int. The two double arrays share arraySize, and
        /// actualArraySize is set by the native call.
        /// </summary>
        internal static int GetChannelList(RFmxInstrMXHandle instrumentHandle, string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_GetChannelList(instrumentHandle, selectorString, wlanBand, centerFrequencies, channelBandwidths, arraySize, out actualArraySize);
        }
        /// <summary>
        /// calibrationDataValid comes back as an int, not a bool, so callers interpret the value
        /// themselves.
        /// </summary>
        internal static int OfdmModAccValidateCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int calibrationDataValid)
        {
            return RFmxWLAN_OFDMModAccValidateCalibrationData(instrumentHandle, selectorString, out calibrationDataValid);
        }
        /// <summary>
        /// selectedPorts is passed as a single string alongside the selector.
        /// </summary>
        internal static int ConfigureSelectedPortsMultiple(RFmxInstrMXHandle instrumentHandle, string selectorString, string selectedPorts)
        {
            return RFmxWLAN_CfgSelectedPortsMultiple(instrumentHandle, selectorString, selectedPorts);
        }
        /// <summary>
        /// This is a scalar fetch: one int out value with no array or size arguments.
        /// </summary>
        internal static int OfdmModAccFetchHELtfSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int heLtfSize)
        {
            return RFmxWLAN_OFDMModAccFetchHELTFSize(instrumentHandle, selectorString, timeout, out heLtfSize);
        }
        /// <summary>
        /// This method forwards parallel arrays and arraySize with no length checks and no bool
        /// conversion, unlike the analyze methods.
        /// </summary>
        internal static int OfdmModAccConfigureNReferenceWaveforms(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] x0, double[] dx, ComplexSingle[] referenceWaveform, int[] referenceWaveformSize, int arraySize)
        {
            return RFmxWLAN_OFDMModAccCfgNReferenceWaveforms(instrumentHandle, selectorString, x0, dx, referenceWaveform, referenceWaveformSize, arraySize);
        }
    }
}
