/*
 * Wraps RFmx WLAN operations in internal static methods that take an instrument handle and a
 * selector string and pass them, with the other arguments, to the matching RFmxWLAN_ function.
 * Each method returns that function's integer status unchanged and throws nothing, so callers must
 * check every return value. Bool parameters are sent as 1 or 0. Integer flags coming back are read
 * as bool, where any nonzero value is true. The three string-returning methods call twice: a
 * sizing call with size 0 and a null buffer gives the length, which sizes a StringBuilder for a
 * second call that fills it.
 */
using System;
using System.Security;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    static partial class RFmxWlanMXNativeMethods
    {
        /// <summary>
        /// Reads a string attribute in two calls to RFmxWLAN_GetAttributeString. The first call
        /// finds the length and the second fills a buffer of that size, so the caller never guesses
        /// a buffer size.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out string attrVal)
        {
            // Size 0 and a null buffer ask only for the length. The value returned is then used
            // both as the builder capacity and as the size passed on the second call.
            int bufferSize = RFmxWLAN_GetAttributeString(instrumentHandle, selectorString, attributeID, 0, null);
            // A negative result is treated as a status and returned as is, with attrVal set to
            // null and no second call. Zero and positive results go on to the fill call.
            if (bufferSize < 0)
            {
                attrVal = null;
                return bufferSize;
            }

            // Example: a sizing result of 12 gives a builder with capacity 12, and 12 is passed as
            // the buffer size. The second call therefore gets exactly the room the first call
            // reported.
            System.Text.StringBuilder attrValueBuffer = new System.Text.StringBuilder(bufferSize);
            int returnValue = RFmxWLAN_GetAttributeString(instrumentHandle, selectorString, attributeID, bufferSize, attrValueBuffer);
            // attrVal is taken from the builder whatever the second call returns, so check
            // returnValue before trusting the text.
            attrVal = attrValueBuffer.ToString();
            // Returns the status of the fill call, not the length found by the sizing call.
            return returnValue;
        }

        /// <summary>
        /// The numeric getters and setters need no sizing step. Each passes its value straight
        /// through, and an out value is whatever the counterpart writes into it.
        /// </summary>
        internal static int GetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out double attrVal)
        {
            return RFmxWLAN_GetAttributeF64(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        internal static int GetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out int attrVal)
        {
            return RFmxWLAN_GetAttributeI32(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        internal static int GetAttributeI64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out long attrVal)
        {
            return RFmxWLAN_GetAttributeI64(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        /// <summary>
        /// The string setter sends attrVal in one call, unlike GetAttributeString, because the
        /// length is already known on the way in.
        /// </summary>
        internal static int SetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, string attrVal)
        {
            return RFmxWLAN_SetAttributeString(instrumentHandle, selectorString, attributeID, attrVal);
        }

        internal static int SetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, double attrVal)
        {
            return RFmxWLAN_SetAttributeF64(instrumentHandle, selectorString, attributeID, attrVal);
        }

        internal static int SetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, int attrVal)
        {
            return RFmxWLAN_SetAttributeI32(instrumentHandle, selectorString, attributeID, attrVal);
        }

        internal static int SetAttributeI64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, long attrVal)
        {
            return RFmxWLAN_SetAttributeI64(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// Takes the existing signal name first and the new name second, and forwards them in that
        /// same order.
        /// </summary>
        internal static int CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName)
        {
            return RFmxWLAN_CloneSignalConfiguration(instrumentHandle, oldSignalName, newSignalName);
        }

        internal static int DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName)
        {
            return RFmxWLAN_DeleteSignalConfiguration(instrumentHandle, signalName);
        }

        /// <summary>
        /// Reads the handle's error code and, when that code is nonzero, its description. It uses
        /// the same two-call sizing scheme as GetAttributeString.
        /// </summary>
        internal static int GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, out string errorDescription)
        {
            // Preset to empty, so the out string is never null, even when no description is
            // fetched.
            errorDescription = string.Empty;
            // The sizing call also fills errorCode, and its return value serves as the description
            // length.
            int bufferSize = RFmxWLAN_GetError(instrumentHandle, out errorCode, 0, null);
            // The description is fetched only when the sizing call did not fail and reported a
            // nonzero code. With code 0, or a negative result, the description stays empty and
            // that first result is returned.
            if (bufferSize >= 0 && errorCode != 0)
            {
                System.Text.StringBuilder descriptionBuffer = new System.Text.StringBuilder(bufferSize);
                // errorCode is written again by this call, so the caller sees the code from the
                // second read. bufferSize now holds this call's status, and that status is what
                // the method returns.
                bufferSize = RFmxWLAN_GetError(instrumentHandle, out errorCode, bufferSize, descriptionBuffer);
                errorDescription = descriptionBuffer.ToString();
            }

            return bufferSize;
        }

        /// <summary>
        /// Looks up the text for a code the caller supplies. Unlike GetError, it fetches a
        /// description for any code, 0 included, as long as the sizing call does not return a
        /// negative value.
        /// </summary>
        internal static int GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, out string errorDescription)
        {
            errorDescription = string.Empty;
            int bufferSize = RFmxWLAN_GetErrorString(instrumentHandle, errorCode, 0, null);
            if (bufferSize >= 0)
            {
                System.Text.StringBuilder descriptionBuffer = new System.Text.StringBuilder(bufferSize);
                // When a description is fetched, the method returns this second call's status
                // rather than the length found earlier.
                bufferSize = RFmxWLAN_GetErrorString(instrumentHandle, errorCode, bufferSize, descriptionBuffer);
                errorDescription = descriptionBuffer.ToString();
            }

            return bufferSize;
        }

        /// <summary>
        /// x0 and dx are forwarded with the complex samples. arraySize is passed exactly as given,
        /// separately from the array, so it must be the number of samples the caller means to send.
        /// </summary>
        internal static int OfdmModAccConfigure1ReferenceWaveform(RFmxInstrMXHandle instrumentHandle, string selectorString, double x0, double dx, ComplexSingle[] complexWaveformData, int arraySize)
        {
            return RFmxWLAN_OFDMModAccCfg1ReferenceWaveform(instrumentHandle, selectorString, x0, dx, complexWaveformData, arraySize);
        }

        /// <summary>
        /// timeout is forwarded unchanged. How long the counterpart waits is decided by that call,
        /// not here.
        /// </summary>
        internal static int OfdmModAccAutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout)
        {
            return RFmxWLAN_OFDMModAccAutoLevel(instrumentHandle, selectorString, timeout);
        }

        /// <summary>
        /// waveformFilePath and waveformIndex reach the counterpart untouched. No file check or
        /// path change happens in this method.
        /// </summary>
        internal static int OfdmModAccLoad1ReferenceWaveformFromTdmsFile(RFmxInstrMXHandle instrumentHandle, string selectorString, string waveformFilePath, int waveformIndex)
        {
            return RFmxWLAN_OFDMModAccLoad1ReferenceWaveformFromTDMSFile(instrumentHandle, selectorString, waveformFilePath, waveformIndex);
        }

        /// <summary>
        /// Convert.ToInt32 turns true into 1 and false into 0 before the call.
        /// </summary>
        internal static int OfdmModAccNoiseCalibrate(RFmxInstrMXHandle instrumentHandle, string selectorString, bool sharedLOConnection)
        {
            return RFmxWLAN_OFDMModAccNoiseCalibrate(instrumentHandle, selectorString, Convert.ToInt32(sharedLOConnection));
        }

        /// <summary>
        /// Forwards only the handle and selector, so what gets aborted depends entirely on the
        /// selector string.
        /// </summary>
        internal static int AbortMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxWLAN_AbortMeasurements(instrumentHandle, selectorString);
        }

        /// <summary>
        /// reset becomes 1 or 0 and reserved is forwarded untouched. Unlike AnalyzeIQ, this form
        /// returns no averaging flag.
        /// </summary>
        internal static int AnalyzeIQ1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName,
            double x0, double dx, ComplexSingle[] complexWaveformData, int arraySize, bool reset, long reserved)
        {
            return RFmxWLAN_AnalyzeIQ1Waveform(instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData,
                arraySize, Convert.ToInt32(reset), reserved);
        }

        /// <summary>
        /// Has the same shape as AnalyzeIQ1Waveform but takes real float spectrum samples instead
        /// of complex IQ samples, with arraySize again supplied by the caller.
        /// </summary>
        internal static int AnalyzeSpectrum1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName,
           double x0, double dx, float[] spectrumData, int arraySize, bool reset, long reserved)
        {
            return RFmxWLAN_AnalyzeSpectrum1Waveform(instrumentHandle, selectorString, resultName, x0, dx, spectrumData,
                arraySize, Convert.ToInt32(reset), reserved);
        }

        /// <summary>
        /// Takes a timeout and no samples. AutoDetectSignalAnalysisOnly is the form that works on
        /// caller-supplied IQ data instead.
        /// </summary>
        internal static int AutoDetectSignal(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout)
        {
            return RFmxWLAN_AutoDetectSignal(instrumentHandle, selectorString, timeout);
        }

        /// <summary>
        /// Changes the counterpart's integer done-flag into a bool for the caller.
        /// </summary>
        internal static int CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, out bool isDone)
        {
            // Seeded with 0 before the out call. The value used is the one the counterpart writes.
            Int32 isDone_ = 0;
            int returnValue = RFmxWLAN_CheckMeasurementStatus(instrumentHandle, selectorString, out isDone_);
            // Convert.ToBoolean maps 0 to false and any other integer to true, so a value of 2
            // would also read as done.
            isDone = Convert.ToBoolean(isDone_);
            // isDone is converted even when the status reports failure, so read it only after
            // checking returnValue.
            return returnValue;
        }

        /// <summary>
        /// Clears every named result the selector covers. ClearNamedResult below takes the same
        /// arguments.
        /// </summary>
        internal static int ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxWLAN_ClearAllNamedResults(instrumentHandle, selectorString);
        }

        internal static int ClearNamedResult(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxWLAN_ClearNamedResult(instrumentHandle, selectorString);
        }

        /// <summary>
        /// Forwards the selector alone. Any configuration the counterpart applies at this point
        /// comes from settings made through the earlier calls.
        /// </summary>
        internal static int Commit(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxWLAN_Commit(instrumentHandle, selectorString);
        }

        /// <summary>
        /// The edge is forwarded as whatever int code the caller picked. Only enableTrigger is
        /// converted from bool.
        /// </summary>
        internal static int ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeTriggerSource,
            int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return RFmxWLAN_CfgDigitalEdgeTrigger(instrumentHandle, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge,
                triggerDelay, Convert.ToInt32(enableTrigger));
        }

        /// <summary>
        /// All ten arguments are forwarded in the order they arrive, with only enableTrigger
        /// converted. Several neighbours share a type: the level and the delay are both doubles,
        /// and the quiet-time mode and the level type are both ints. Swapped arguments would
        /// therefore still compile.
        /// </summary>
        internal static int ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeTriggerSource,
            int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, 
            double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            return RFmxWLAN_CfgIQPowerEdgeTrigger(instrumentHandle, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope,
                iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration,
                iqPowerEdgeTriggerLevelType, Convert.ToInt32(enableTrigger));
        }

        /// <summary>
        /// Has the fewest trigger arguments, a delay and the enable switch sent as 1 or 0, because
        /// no source, level or slope is involved.
        /// </summary>
        internal static int ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, bool enableTrigger)
        {
            return RFmxWLAN_CfgSoftwareEdgeTrigger(instrumentHandle, selectorString, triggerDelay, Convert.ToInt32(enableTrigger));
        }

        /// <summary>
        /// The selector string carries the name of the signal configuration to create.
        /// DeleteSignalConfiguration takes a plain signal name instead.
        /// </summary>
        internal static int CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxWLAN_CreateSignalConfiguration(instrumentHandle, selectorString);
        }

        internal static int DisableTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxWLAN_DisableTrigger(instrumentHandle, selectorString);
        }

        /// <summary>
        /// resultName is forwarded with the selector, and it labels the result set the measurement
        /// writes to.
        /// </summary>
        internal static int Initiate(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName)
        {
            return RFmxWLAN_Initiate(instrumentHandle, selectorString, resultName);
        }

        internal static int ResetToDefault(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            return RFmxWLAN_ResetToDefault(instrumentHandle, selectorString);
        }

        /// <summary>
        /// measurement is passed as an unchanged int, and enableAllTraces becomes 1 or 0.
        /// </summary>
        internal static int SelectMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurement,
            bool enableAllTraces)
        {
            return RFmxWLAN_SelectMeasurements(instrumentHandle, selectorString, measurement, Convert.ToInt32(enableAllTraces));
        }

        /// <summary>
        /// Blocks for as long as the counterpart waits, bounded by timeout. The status is the only
        /// sign of success or of running out of time.
        /// </summary>
        internal static int WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout)
        {
            return RFmxWLAN_WaitForMeasurementComplete(instrumentHandle, selectorString, timeout);
        }

        /// <summary>
        /// Works on caller-supplied IQ samples with x0, dx and arraySize instead of a timeout,
        /// unlike AutoDetectSignal.
        /// </summary>
        internal static int AutoDetectSignalAnalysisOnly(RFmxInstrMXHandle instrumentHandle, string selectorString,
            double x0, double dx, ComplexSingle[] complexWaveformData, int arraySize)
        {
            return RFmxWLAN_AutoDetectSignalAnalysisOnly(instrumentHandle, selectorString, x0, dx, complexWaveformData, arraySize);
        }

        /// <summary>
        /// Has the same inputs as AnalyzeIQ1Waveform minus reserved, and reports back through
        /// averagingDone whether averaging has finished.
        /// </summary>
        internal static int AnalyzeIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName,
            double x0, double dx, ComplexSingle[] complexWaveformData, int arraySize, bool reset, out bool averagingDone)
        {
            Int32 averagingIsDone = 0;
            int returnValue = RFmxWLAN_AnalyzeIQ(instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData,
                arraySize, Convert.ToInt32(reset), out averagingIsDone);
            // Any nonzero value reads as true. The flag is converted whatever the status is, so
            // check returnValue first.
            averagingDone = Convert.ToBoolean(averagingIsDone);
            return returnValue;
        }

        /// <summary>
        /// Mirrors AnalyzeIQ for float spectrum data, with the same reset conversion and
        /// averaging-flag handling.
        /// </summary>
        internal static int AnalyzeSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName,
           double x0, double dx, float[] spectrumData, int arraySize, bool reset, out bool averagingDone)
        {
            Int32 averagingIsDone = 0;
            int returnValue = RFmxWLAN_AnalyzeSpectrum(instrumentHandle, selectorString, resultName, x0, dx, spectrumData,
                arraySize, Convert.ToInt32(reset), out averagingIsDone);
            averagingDone = Convert.ToBoolean(averagingIsDone);
            return returnValue;
        }

        #region configure
        /// <summary>
        /// In this region, enable and auto switches are raw ints rather than bool. The caller
        /// chooses the integer that reaches the counterpart, and nothing is converted here.
        /// </summary>
        internal static int TxpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled,
            int averagingCount)
        {
            return RFmxWLAN_TXPCfgAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        internal static int TxpConfigureBurstDetectionEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int burstDetectionEnabled)
        {
            return RFmxWLAN_TXPCfgBurstDetectionEnabled(instrumentHandle, selectorString, burstDetectionEnabled);
        }

        internal static int TxpConfigureMaximumMeasurementInterval(RFmxInstrMXHandle instrumentHandle, string selectorString,
            double maximumMeasurementInterval)
        {
            return RFmxWLAN_TXPCfgMaximumMeasurementInterval(instrumentHandle, selectorString, maximumMeasurementInterval);
        }

        /// <summary>
        /// acquisitionLengthMode is an int code and acquisitionLength a double. Both are sent
        /// together in one call.
        /// </summary>
        internal static int DsssModAccConfigureAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int acquisitionLengthMode, double acquisitionLength)
        {
            return RFmxWLAN_DSSSModAccCfgAcquisitionLength(instrumentHandle, selectorString, acquisitionLengthMode, acquisitionLength);
        }

        internal static int DsssModAccConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled,
            int averagingCount)
        {
            return RFmxWLAN_DSSSModAccCfgAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        internal static int DsssModAccConfigureEvmUnit(RFmxInstrMXHandle instrumentHandle, string selectorString, int evmUnit)
        {
            return RFmxWLAN_DSSSModAccCfgEVMUnit(instrumentHandle, selectorString, evmUnit);
        }

        /// <summary>
        /// measurementOffset and maximumMeasurementLength are ints, forwarded together in that
        /// order.
        /// </summary>
        internal static int DsssModAccConfigureMeasurementLength(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int measurementOffset, int maximumMeasurementLength)
        {
            return RFmxWLAN_DSSSModAccCfgMeasurementLength(instrumentHandle, selectorString, measurementOffset, maximumMeasurementLength);
        }

        /// <summary>
        /// startTime and stopTime share the single arraySize. The count given must therefore suit
        /// both arrays.
        /// </summary>
        internal static int DsssModAccConfigurePowerMeasurementCustomGateArray(RFmxInstrMXHandle instrumentHandle, string selectorString,
           double[] startTime, double[] stopTime, int arraySize)
        {
            return RFmxWLAN_DSSSModAccCfgPowerMeasurementCustomGateArray(instrumentHandle, selectorString, startTime, stopTime, arraySize);
        }

        internal static int DsssModAccConfigurePowerMeasurementEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int powerMeasurementEnabled)
        {
            return RFmxWLAN_DSSSModAccCfgPowerMeasurementEnabled(instrumentHandle, selectorString, powerMeasurementEnabled);
        }

        /// <summary>
        /// The gate count is set by its own call, separately from the gate times sent by
        /// DsssModAccConfigurePowerMeasurementCustomGateArray.
        /// </summary>
        internal static int DsssModAccConfigurePowerMeasurementNumberOfCustomGates(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int numberOfCustomGates)
        {
            return RFmxWLAN_DSSSModAccCfgPowerMeasurementNumberOfCustomGates(instrumentHandle, selectorString, numberOfCustomGates);
        }

        internal static int PowerRampConfigureAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString,
            double acquisitionLength)
        {
            return RFmxWLAN_PowerRampCfgAcquisitionLength(instrumentHandle, selectorString, acquisitionLength);
        }

        internal static int PowerRampConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled,
            int averagingCount)
        {
            return RFmxWLAN_PowerRampCfgAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        /// <summary>
        /// Has the same argument shape as the DSSS acquisition-length call but goes to the OFDM
        /// counterpart.
        /// </summary>
        internal static int OfdmModAccConfigureAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString, 
            int acquisitionLengthMode, double acquisitionLength)
        {
            return RFmxWLAN_OFDMModAccCfgAcquisitionLength(instrumentHandle, selectorString, acquisitionLengthMode, acquisitionLength);
        }

        internal static int OfdmModAccConfigureAmplitudeTrackingEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int amplitudeTrackingEnabled)
        {
            return RFmxWLAN_OFDMModAccCfgAmplitudeTrackingEnabled(instrumentHandle, selectorString, amplitudeTrackingEnabled);
        }

        internal static int OfdmModAccConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled,
            int averagingCount)
        {
            return RFmxWLAN_OFDMModAccCfgAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount);
        }

        internal static int OfdmModAccConfigureChannelEstimationType(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int channelEstimationType)
        {
            return RFmxWLAN_OFDMModAccCfgChannelEstimationType(instrumentHandle, selectorString, channelEstimationType);
        }

        internal static int OfdmModAccConfigureCommonClockSourceEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int commonClockSourceEnabled)
        {
            return RFmxWLAN_OFDMModAccCfgCommonClockSourceEnabled(instrumentHandle, selectorString, commonClockSourceEnabled);
        }

        internal static int OfdmModAccConfigureEvmUnit(RFmxInstrMXHandle instrumentHandle, string selectorString, int evmUnit)
        {
            return RFmxWLAN_OFDMModAccCfgEVMUnit(instrumentHandle, selectorString, evmUnit);
        }

        internal static int OfdmModAccConfigureFrequencyErrorEstimationMethod(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int frequencyErrorEstimationMethod)
        {
            return RFmxWLAN_OFDMModAccCfgFrequencyErrorEstimationMethod(instrumentHandle, selectorString, frequencyErrorEstimationMethod);
        }

        internal static int OfdmModAccConfigureMeasurementLength(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int measurementOffset, int maximumMeasurementLength)
        {
            return RFmxWLAN_OFDMModAccCfgMeasurementLength(instrumentHandle, selectorString, measurementOffset, maximumMeasurementLength);
        }

        internal static int OfdmModAccConfigureMeasurementMode(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementMode)
        {
            return RFmxWLAN_OFDMModAccCfgMeasurementMode(instrumentHandle, selectorString, measurementMode);
        }

        internal static int OfdmModAccConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int noiseCompensationEnabled)
        {
            return RFmxWLAN_OFDMModAccCfgNoiseCompensationEnabled(instrumentHandle, selectorString, noiseCompensationEnabled);
        }

        /// <summary>
        /// Pairs an int enable switch with a double margin in one call, so both values are always
        /// sent together.
        /// </summary>
        internal static int OfdmModAccConfigureOptimizeDynamicRangeForEvm(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin)
        {
            return RFmxWLAN_OFDMModAccCfgOptimizeDynamicRangeForEVM(instrumentHandle, selectorString,
                optimizeDynamicRangeForEvmEnabled, optimizeDynamicRangeForEvmMargin);
        }

        internal static int OfdmModAccConfigurePhaseTrackingEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int phaseTrackingEnabled)
        {
            return RFmxWLAN_OFDMModAccCfgPhaseTrackingEnabled(instrumentHandle, selectorString, phaseTrackingEnabled);
        }

        internal static int OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int symbolClockErrorCorrectionEnabled)
        {
            return RFmxWLAN_OFDMModAccCfgSymbolClockErrorCorrectionEnabled(instrumentHandle, selectorString, symbolClockErrorCorrectionEnabled);
        }

        /// <summary>
        /// Adds an averagingType int to the enable and count arguments that the other averaging
        /// calls take.
        /// </summary>
        internal static int SemConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled,
            int averagingCount, int averagingType)
        {
            return RFmxWLAN_SEMCfgAveraging(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
        }

        internal static int SemConfigureMaskType(RFmxInstrMXHandle instrumentHandle, string selectorString, int maskType)
        {
            return RFmxWLAN_SEMCfgMaskType(instrumentHandle, selectorString, maskType);
        }

        /// <summary>
        /// The offset count is set on its own. The per-offset arrays below each carry their own
        /// arraySize.
        /// </summary>
        internal static int SemConfigureNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfOffsets)
        {
            return RFmxWLAN_SEMCfgNumberOfOffsets(instrumentHandle, selectorString, numberOfOffsets);
        }

        /// <summary>
        /// offsetStartFrequency, offsetStopFrequency and offsetSideband share one arraySize, and
        /// offsetSideband holds int codes.
        /// </summary>
        internal static int SemConfigureOffsetFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] offsetStartFrequency,
            double[] offsetStopFrequency, int[] offsetSideband, int arraySize)
        {
            return RFmxWLAN_SEMCfgOffsetFrequencyArray(instrumentHandle, selectorString, offsetStartFrequency, offsetStopFrequency,
                offsetSideband, arraySize);
        }

        /// <summary>
        /// relativeLimitStart and relativeLimitStop share arraySize, like the frequency arrays
        /// above.
        /// </summary>
        internal static int SemConfigureOffsetRelativeLimitArray(RFmxInstrMXHandle instrumentHandle, string selectorString,
            double[] relativeLimitStart, double[] relativeLimitStop, int arraySize)
        {
            return RFmxWLAN_SEMCfgOffsetRelativeLimitArray(instrumentHandle, selectorString, relativeLimitStart, relativeLimitStop, arraySize);
        }

        /// <summary>
        /// spanAuto is an int switch sent along with span, and span is passed whatever the switch
        /// holds.
        /// </summary>
        internal static int SemConfigureSpan(RFmxInstrMXHandle instrumentHandle, string selectorString, int spanAuto, double span)
        {
            return RFmxWLAN_SEMCfgSpan(instrumentHandle, selectorString, spanAuto, span);
        }

        /// <summary>
        /// Works like SemConfigureSpan: sweepTimeAuto and sweepTimeInterval are always sent
        /// together.
        /// </summary>
        internal static int SemConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return RFmxWLAN_SEMCfgSweepTime(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
        }
        #endregion

        #region common properties
        /// <summary>
        /// Settings shared across measurements follow. Each takes one value, or one array plus its
        /// count, and forwards it unchanged.
        /// </summary>
        internal static int ConfigureChannelBandwidth(RFmxInstrMXHandle instrumentHandle, string selectorString, double channelBandwidth)
        {
            return RFmxWLAN_CfgChannelBandwidth(instrumentHandle, selectorString, channelBandwidth);
        }

        internal static int ConfigureExternalAttenuation(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation)
        {
            return RFmxWLAN_CfgExternalAttenuation(instrumentHandle, selectorString, externalAttenuation);
        }

        /// <summary>
        /// The array form takes several centre frequencies with a caller-supplied count.
        /// ConfigureFrequency below sends a single value.
        /// </summary>
        internal static int ConfigureFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] centerFrequency,
            int arraySize)
        {
            return RFmxWLAN_CfgFrequencyArray(instrumentHandle, selectorString, centerFrequency, arraySize);
        }

        internal static int ConfigureFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency)
        {
            return RFmxWLAN_CfgFrequency(instrumentHandle, selectorString, centerFrequency);
        }

        /// <summary>
        /// Both counts go in one call, in the order numberOfFrequencySegments and then
        /// numberOfReceiveChains.
        /// </summary>
        internal static int ConfigureNumberOfFrequencySegmentsAndReceiveChains(RFmxInstrMXHandle instrumentHandle, string selectorString,
            int numberOfFrequencySegments, int numberOfReceiveChains)
        {
            return RFmxWLAN_CfgNumberOfFrequencySegmentsAndReceiveChains(instrumentHandle, selectorString, numberOfFrequencySegments, numberOfReceiveChains);
        }

        /// <summary>
        /// Units are an int code, kept apart from the double level set by ConfigureReferenceLevel.
        /// </summary>
        internal static int ConfigureReferenceLevelUnits(RFmxInstrMXHandle instrumentHandle, string selectorString, int referenceLevelUnits)
        {
            return RFmxWLAN_CfgReferenceLevelUnits(instrumentHandle, selectorString, referenceLevelUnits);
        }

        internal static int ConfigureReferenceLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel)
        {
            return RFmxWLAN_CfgReferenceLevel(instrumentHandle, selectorString, referenceLevel);
        }

        /// <summary>
        /// standard is an int code passed as is.
        /// </summary>
        internal static int ConfigureStandard(RFmxInstrMXHandle instrumentHandle, string selectorString, int standard)
        {
            return RFmxWLAN_CfgStandard(instrumentHandle, selectorString, standard);
        }
        #endregion

        #region fetch
        /// <summary>
        /// Each fetch forwards a timeout and returns results only through out parameters. Those
        /// values are whatever the counterpart writes, so read them only after a successful status.
        /// </summary>
        internal static int TxpFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout,
            out double averagePowerMean, out double peakPowerMaximum)
        {
            return RFmxWLAN_TXPFetchMeasurement(instrumentHandle, selectorString, timeout, out averagePowerMean, out peakPowerMaximum);
        }

        /// <summary>
        /// Four average powers come back in one call: preamble, header, data and PPDU, in that
        /// order.
        /// </summary>
        internal static int DsssModAccFetchAveragePowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout,
            out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean)
        {
            return RFmxWLAN_DSSSModAccFetchAveragePowers(instrumentHandle, selectorString, timeout, out preambleAveragePowerMean,
                out headerAveragePowerMean, out dataAveragePowerMean, out ppduAveragePowerMean);
        }

        /// <summary>
        /// Seven results come back in one call, six doubles followed by numberOfChipsUsed as an
        /// Int32, in the order listed.
        /// </summary>
        internal static int DsssModAccFetchEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout,
            out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum,
            out double frequencyErrorMean, out double chipClockErrorMean, out Int32 numberOfChipsUsed)
        {
            return RFmxWLAN_DSSSModAccFetchEVM(instrumentHandle, selectorString, timeout, out rmsEvmMean,
                out peakEvm80211_2016Maximum, out peakEvm80211_2007Maximum, out peakEvm80211_1999Maximum, out frequencyErrorMean,
                out chipClockErrorMean, out numberOfChipsUsed);
        }

        /// <summary>
        /// The three IQ impairment means come back as out doubles in the order origin offset, gain
        /// imbalance and quadrature error.
        /// </summary>
        internal static int DsssModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString,
            double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean)
        {
            return RFmxWLAN_DSSSModAccFetchIQImpairments(instrumentHandle, selectorString, timeout, out iqOriginOffsetMean,
                out iqGainImbalanceMean, out iqQuadratureErrorMean);
        }

        /// <summary>
        /// Peak powers follow the same preamble, header, data and PPDU order as
        /// DsssModAccFetchAveragePowers.
        /// </summary>
        internal static int DsssModAccFetchPeakPowers(RFmxInstrMXHandle instrumentHandle, string selectorString,
            double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum,
            out double ppduPeakPowerMaximum)
        {
            return RFmxWLAN_DSSSModAccFetchPeakPowers(instrumentHandle, selectorString, timeout, out preamblePeakPowerMaximum,
                out headerPeakPowerMaximum, out dataPeakPowerMaximum, out ppduPeakPowerMaximum);
        }

        /// <summary>
        /// All six results are ints returned without conversion to bool or enum types, the CRC
        /// statuses and the locked-clocks bit included.
        /// </summary>
        internal static int DsssModAccFetchPpduInformation(RFmxInstrMXHandle instrumentHandle, string selectorString, 
            double timeout, out int dataModulationFormat, out int payloadLength, out int preambleType, out int lockedClocksBit,
            out int headerCrcStatus, out int psduCrcStatus)
        {
            return RFmxWLAN_DSSSModAccFetchPPDUInformation(instrumentHandle, selectorString, timeout, out dataModulationFormat, out payloadLength,
                out preambleType, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus);
        }

        /// <summary>
        /// Rise time and fall time means are returned together in one call.
        /// </summary>
        internal static int PowerRampFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout,
            out double riseTimeMean, out double fallTimeMean)
        {
            return RFmxWLAN_PowerRampFetchMeasurement(instrumentHandle, selectorString, timeout, out riseTimeMean, out fallTimeMean);
        }
        #endregion
    }
}
