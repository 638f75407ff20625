namespace NationalInstruments.RFmx.WlanMX
{
    ///<summary>This class provides access to the DSSS ModAcc results functions.</summary>
    public sealed class RFmxWlanMXDsssModAccResults : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Holds only the session, so one instance serves every fetch on that signal.
        /// </summary>
        internal RFmxWlanMXDsssModAccResults(RFmxWlanMX session) : base(session){}

        #region Results Fetch Functions

        /// <summary>Returns the mean average powers of the preamble, header, data portion and whole of the DSSS PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="preambleAveragePowerMean">Is the mean of the average power of the preamble, in dBm. </param>
        ///<param name="headerAveragePowerMean">Is the mean of the average power of the header, in dBm. </param>
        ///<param name="dataAveragePowerMean">Is the mean of the average power of the data portion, in dBm. </param>
        ///<param name="ppduAveragePowerMean">Is the mean of the average power of the PPDU, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchAveragePowers(string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean)
        {
            // Never returned as it stands: the driver's status overwrites it, or the method
            // throws.
            int status = 0;
            try
            {
                // Taken for reading, so fetches on this session can run side by side. It spans the
                // selector check and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                // Throws on a null selector or one that already names a signal, then prefixes the
                // session's signal string.
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The four powers come back together from one driver call rather than four.
                status = Session.Impl.DsssModAccFetchAveragePowers(selectorStringOut, timeout, out preambleAveragePowerMean, out headerAveragePowerMean, out dataAveragePowerMean, out ppduAveragePowerMean);

            }
            finally
            {
                // In finally, so the lock is released even when the selector check or the driver
                // call throws.
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the constellation trace of the DSSS signal.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="constellation">Returns the constellation of the demodulated DSSS signal. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            int status = 0;
            try
            {
                // The reader lock is held across validation, so a rejected selector still exits
                // through the finally below.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Passed by ref, so the driver call can hand back a different array than the
                // caller passed; use the returned reference.
                status = Session.Impl.DsssModAccFetchConstellationTrace(selectorStringOut, timeout, ref constellation);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average power and maximum peak power in each custom gate.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="averagePowerMean">Returns the mean of the average power in each custom gate, in dBm. </param>
        ///<param name="peakPowerMaximum">Returns the maximum of the peak power in each custom gate, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both arrays are filled by one call and may each be replaced, since both go by
                // ref.
                status = Session.Impl.DsssModAccFetchCustomGatePowersArray(selectorStringOut, timeout, ref averagePowerMean, ref peakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded header bits of the DSSS PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedHeaderBits">Returns the decoded bits of the header. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedHeaderBitsTrace(string selectorString, double timeout, ref int[] decodedHeaderBits)
        {
            int status = 0;
            try
            {
                // Held only for reading; this fetch does not exclude other fetches on the session.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The bits come back as an int array, one element per bit, and the ref lets the
                // driver supply a new array.
                status = Session.Impl.DsssModAccFetchDecodedHeaderBitsTrace(selectorStringOut, timeout, ref decodedHeaderBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded PSDU bits of the DSSS PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedPsduBits">Returns the decoded bits of the PSDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Goes to a driver call of its own, separate from the OFDM PSDU fetch of the same
                // name.
                status = Session.Impl.DsssModAccFetchDecodedPsduBitsTrace(selectorStringOut, timeout, ref decodedPsduBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the RMS and peak EVM, the frequency error, the chip clock error and the number of chips used of the DSSS signal.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="rmsEvmMean">Is the mean of the RMS EVM, in the unit set by the EVM unit property. </param>
        ///<param name="peakEvm80211_2016Maximum">Is the maximum of the peak EVM as defined in IEEE Standard 802.11-2016, in the unit set by the EVM unit property. </param>
        ///<param name="peakEvm80211_2007Maximum">Is the maximum of the peak EVM as defined in IEEE Standard 802.11-2007, in the unit set by the EVM unit property. </param>
        ///<param name="peakEvm80211_1999Maximum">Is the maximum of the peak EVM as defined in IEEE Standard 802.11-1999, in the unit set by the EVM unit property. </param>
        ///<param name="frequencyErrorMean">Is the mean of the carrier frequency error, in Hz. </param>
        ///<param name="chipClockErrorMean">Is the mean of the chip clock error, in ppm. </param>
        ///<param name="numberOfChipsUsed">Is the number of chips used for the EVM measurement. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchEvm(string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed)
        {
            int status = 0;
            try
            {
                // The lock is taken before validation, so the signal name read from the session
                // and the driver call happen under the same hold.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // All seven outputs come from one call. The three peak EVM values differ only by
                // the standard edition they follow, and since all are doubles, swapping arguments
                // would compile unnoticed.
                status = Session.Impl.DsssModAccFetchEvm(selectorStringOut, timeout, out rmsEvmMean, out peakEvm80211_2016Maximum, out peakEvm80211_2007Maximum, out peakEvm80211_1999Maximum, out frequencyErrorMean, out chipClockErrorMean, out numberOfChipsUsed);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean EVM per chip trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="evmPerChipMean">Returns the mean of the EVM of each chip. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchEvmPerChipMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> evmPerChipMean)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform goes by ref, so the driver can replace the caller's instance.
                status = Session.Impl.DsssModAccFetchEvmPerChipMeanTrace(selectorStringOut, timeout, ref evmPerChipMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the IQ origin offset, IQ gain imbalance and IQ quadrature error of the DSSS signal.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="iqOriginOffsetMean">Is the mean of the IQ origin offset, in dBc. </param>
        ///<param name="iqGainImbalanceMean">Is the mean of the IQ gain imbalance, in dB. </param>
        ///<param name="iqQuadratureErrorMean">Is the mean of the IQ quadrature error, in degrees. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchIQImpairments(string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Distinct from the OFDM FetchIQImpairments, which returns five values through
                // another driver call.
                status = Session.Impl.DsssModAccFetchIQImpairments(selectorStringOut, timeout, out iqOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak powers of the preamble, header, data portion and whole of the DSSS PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="preamblePeakPowerMaximum">Is the maximum of the peak power of the preamble, in dBm. </param>
        ///<param name="headerPeakPowerMaximum">Is the maximum of the peak power of the header, in dBm. </param>
        ///<param name="dataPeakPowerMaximum">Is the maximum of the peak power of the data portion, in dBm. </param>
        ///<param name="ppduPeakPowerMaximum">Is the maximum of the peak power of the PPDU, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPeakPowers(string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // All outputs are doubles, so only their order ties each PPDU part to its value.
                status = Session.Impl.DsssModAccFetchPeakPowers(selectorStringOut, timeout, out preamblePeakPowerMaximum, out headerPeakPowerMaximum, out dataPeakPowerMaximum, out ppduPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the data modulation format, payload length, preamble type, locked clocks bit and the header and PSDU CRC statuses of the DSSS PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="dataModulationFormat">Indicates the data modulation format of the DSSS PPDU. </param>
        ///<param name="payloadLength">Is the payload length of the DSSS PPDU, as given by its header. </param>
        ///<param name="preambleType">Indicates the preamble type of the DSSS PPDU. </param>
        ///<param name="lockedClocksBit">Is the value of the locked clocks bit in the header of the DSSS PPDU. </param>
        ///<param name="headerCrcStatus">Indicates the status of the header CRC check of the DSSS PPDU. </param>
        ///<param name="psduCrcStatus">Indicates the status of the PSDU CRC check of the DSSS PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus headerCrcStatus, out RFmxWlanMXDsssModAccPsduCrcStatus psduCrcStatus)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // C# chooses this overload or the int one by the types of the CRC status out
                // arguments; both forward to a driver call of the same name.
                status = Session.Impl.DsssModAccFetchPpduInformation(selectorStringOut, timeout, out dataModulationFormat, out payloadLength, out preambleType, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the data modulation format, payload length, preamble type, locked clocks bit and the header and PSDU CRC statuses of the DSSS PPDU, with the CRC statuses as integers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="dataModulationFormat">Indicates the data modulation format of the DSSS PPDU. </param>
        ///<param name="payloadLength">Is the payload length of the DSSS PPDU, as given by its header. </param>
        ///<param name="preambleType">Indicates the preamble type of the DSSS PPDU. </param>
        ///<param name="lockedClocksBit">Is the value of the locked clocks bit in the header of the DSSS PPDU. </param>
        ///<param name="headerCrcStatus">Indicates the status of the header CRC check of the DSSS PPDU, as the integer value of RFmxWlanMXDsssModAccPayloadHeaderCrcStatus (0 for Fail, 1 for Pass). </param>
        ///<param name="psduCrcStatus">Indicates the status of the PSDU CRC check of the DSSS PPDU, as the integer value of RFmxWlanMXDsssModAccPsduCrcStatus (0 for Fail, 1 for Pass). </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The CRC statuses are handed back as raw integers, with no mapping to the enums
                // in this class.
                status = Session.Impl.DsssModAccFetchPpduInformation(selectorStringOut, timeout, out dataModulationFormat, out payloadLength, out preambleType, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus);

            }
            finally
            {
                // Released in finally, so a thrown exception never leaves the reader lock held.
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        #endregion
    }
}
