namespace NationalInstruments.RFmx.WlanMX
{
    ///<summary>This class provides access to the OFDM ModAcc results functions.</summary>
    public sealed class RFmxWlanMXOfdmModAccResults : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Holds only the session and no state of its own, so one instance serves every fetch on
        /// the signal.
        /// </summary>
        internal RFmxWlanMXOfdmModAccResults(RFmxWlanMX session) : base(session){}

        #region Results Fetch Functions

        /// <summary>Returns the mean chain RMS EVM of the data subcarriers per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="chainDataRmsEvmPerSymbolMean">Returns the mean of the chain RMS EVM of the data subcarriers, for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchChainDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainDataRmsEvmPerSymbolMean)
        {
            // A placeholder: the method either throws or returns the driver's status.
            int status = 0;
            try
            {
                // Taken for reading, so fetches on this session may overlap. It covers both the
                // selector check and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                // Rejects a null selector or one that already names a signal, then prefixes this
                // session's signal string.
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Passed by ref, so the driver call can hand back a different waveform instance
                // than the one passed in.
                status = Session.Impl.OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref chainDataRmsEvmPerSymbolMean);

            }
            finally
            {
                // In finally, so the lock is released even when validation or the driver call
                // throws.
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean chain RMS EVM of the pilot subcarriers per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="chainPilotRmsEvmPerSymbolMean">Returns the mean of the chain RMS EVM of the pilot subcarriers, for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchChainPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainPilotRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                // Held for reading only; a rejected selector still leaves through the finally
                // below.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Pilot subcarriers have their own driver call; the data-subcarrier trace is
                // fetched separately.
                status = Session.Impl.OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref chainPilotRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean chain RMS EVM over all, data and pilot subcarriers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="chainRmsEvmMean">Is the mean of the chain RMS EVM over all subcarriers. </param>
        ///<param name="chainDataRmsEvmMean">Is the mean of the chain RMS EVM over the data subcarriers. </param>
        ///<param name="chainPilotRmsEvmMean">Is the mean of the chain RMS EVM over the pilot subcarriers. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchChainRmsEvm(string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean)
        {
            int status = 0;
            try
            {
                // The selector check runs inside the lock, so an exception from it still releases
                // the lock in finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The three means are read together in one driver call rather than three. Since
                // all are doubles, their order is the only thing pairing each with its subcarrier
                // set.
                status = Session.Impl.OfdmModAccFetchChainRmsEvm(selectorStringOut, timeout, out chainRmsEvmMean, out chainDataRmsEvmMean, out chainPilotRmsEvmMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean chain RMS EVM per subcarrier trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="chainRmsEvmPerSubcarrierMean">Returns the mean of the chain RMS EVM of each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchChainRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSubcarrierMean)
        {
            int status = 0;
            try
            {
                // Read lock: this fetch can overlap other fetches on the same session.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The trace runs over subcarriers; the per-symbol traces run over OFDM symbols.
                status = Session.Impl.OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(selectorStringOut, timeout, ref chainRmsEvmPerSubcarrierMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean chain RMS EVM per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="chainRmsEvmPerSymbolMean">Returns the mean of the chain RMS EVM of each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchChainRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform may be replaced through ref, so callers should keep the returned
                // reference.
                status = Session.Impl.OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref chainRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean magnitude and phase traces of the channel frequency response.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="channelFrequencyResponseMeanMagnitude">Returns the mean magnitude of the channel frequency response of each subcarrier. </param>
        ///<param name="channelFrequencyResponseMeanPhase">Returns the mean phase of the channel frequency response of each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchChannelFrequencyResponseMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> channelFrequencyResponseMeanMagnitude, ref AnalogWaveform<float> channelFrequencyResponseMeanPhase)
        {
            int status = 0;
            try
            {
                // One reader hold covers the single call that fills both traces.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Magnitude and phase are filled by one call, each passed by ref, so either may be
                // replaced.
                status = Session.Impl.OfdmModAccFetchChannelFrequencyResponseMeanTrace(selectorStringOut, timeout, ref channelFrequencyResponseMeanMagnitude, ref channelFrequencyResponseMeanPhase);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the magnitude and phase traces of the common pilot error.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="commonPilotErrorMagnitude">Returns the magnitude of the common pilot error of each OFDM symbol. </param>
        ///<param name="commonPilotErrorPhase">Returns the phase of the common pilot error of each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchCommonPilotErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both traces come back from one call; the magnitude here is not in dB.
                status = Session.Impl.OfdmModAccFetchCommonPilotErrorTrace(selectorStringOut, timeout, ref commonPilotErrorMagnitude, ref commonPilotErrorPhase);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the magnitude and phase traces of the common pilot error, with the magnitude in dB.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="commonPilotErrorMagnitude">Returns the magnitude of the common pilot error of each OFDM symbol, in dB. </param>
        ///<param name="commonPilotErrorPhase">Returns the phase of the common pilot error of each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchCommonPilotErrorTraceIndB(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            int status = 0;
            try
            {
                // Taken before validation, so the signal name read from the session and the driver
                // call happen under one hold.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A separate driver call from FetchCommonPilotErrorTrace; only the magnitude unit
                // differs between them.
                status = Session.Impl.OfdmModAccFetchCommonPilotErrorTraceIndB(selectorStringOut, timeout, ref commonPilotErrorMagnitude, ref commonPilotErrorPhase);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean composite RMS EVM over all, data and pilot subcarriers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="compositeRmsEvmMean">Is the mean of the composite RMS EVM over all subcarriers. </param>
        ///<param name="compositeDataRmsEvmMean">Is the mean of the composite RMS EVM over the data subcarriers. </param>
        ///<param name="compositePilotRmsEvmMean">Is the mean of the composite RMS EVM over the pilot subcarriers. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchCompositeRmsEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Composite, chain and stream RMS EVM each reach their own driver call; all three
                // outputs here are doubles, so argument order matters.
                status = Session.Impl.OfdmModAccFetchCompositeRmsEvm(selectorStringOut, timeout, out compositeRmsEvmMean, out compositeDataRmsEvmMean, out compositePilotRmsEvmMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean cross power.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="crossPowerMean">Is the mean of the cross power, in dB. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchCrossPower(string selectorString, double timeout, out double crossPowerMean)
        {
            int status = 0;
            try
            {
                // The lock is released in finally, whether the selector check, the driver call, or
                // neither throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The single mean comes back through out; if the selector check throws, no value
                // reaches the caller.
                status = Session.Impl.OfdmModAccFetchCrossPower(selectorStringOut, timeout, out crossPowerMean);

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
                // Separate from the DSSS custom gate fetch; both arrays go by ref and are filled
                // by one call.
                status = Session.Impl.OfdmModAccFetchCustomGatePowersArray(selectorStringOut, timeout, ref averagePowerMean, ref peakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average power of the data field.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="dataAveragePowerMean">Is the mean of the average power of the data field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDataAveragePower(string selectorString, double timeout, out double dataAveragePowerMean)
        {
            int status = 0;
            try
            {
                // Reader lock: concurrent fetches on this session are not blocked by this one.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only the data field is covered here; the PPDU and PE fields have their own
                // fetches.
                status = Session.Impl.OfdmModAccFetchDataAveragePower(selectorStringOut, timeout, out dataAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the constellation trace of the data subcarriers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="dataConstellation">Returns the constellation of the data subcarriers. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] dataConstellation)
        {
            int status = 0;
            try
            {
                // The lock spans validation too, so a null selector is rejected while the lock is
                // held and then released in finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array goes by ref, so the driver can return a new array in place of the
                // caller's.
                status = Session.Impl.OfdmModAccFetchDataConstellationTrace(selectorStringOut, timeout, ref dataConstellation);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak power of the data field.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="dataPeakPowerMaximum">Is the maximum of the peak power of the data field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDataPeakPower(string selectorString, double timeout, out double dataPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // Held for reading across the selector check and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The maximum peak power comes back through out, paired with FetchDataAveragePower
                // for the mean.
                status = Session.Impl.OfdmModAccFetchDataPeakPower(selectorStringOut, timeout, out dataPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded EHT-SIG bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedEhtSigBits">Returns the decoded bits of the EHT-SIG field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedEhtSigBitsTrace(string selectorString, double timeout, ref int[] decodedEhtSigBits)
        {
            int status = 0;
            try
            {
                // Read lock taken before the selector is checked; finally gives it back on every
                // path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Bits come back one per int element; the ref lets the driver supply a new array.
                status = Session.Impl.OfdmModAccFetchDecodedEhtSigBitsTrace(selectorStringOut, timeout, ref decodedEhtSigBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded L-SIG bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedLSigBits">Returns the decoded bits of the L-SIG field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedLSigBitsTrace(string selectorString, double timeout, ref int[] decodedLSigBits)
        {
            int status = 0;
            try
            {
                // One reader hold for the selector check and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A different driver call from FetchLSigBits, even though both fetch L-SIG bits.
                status = Session.Impl.OfdmModAccFetchDecodedLSigBitsTrace(selectorStringOut, timeout, ref decodedLSigBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded PSDU bits.</summary>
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
                // The lock covers validation, so the prefixed selector is built and used under the
                // same hold.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array goes by ref and may be replaced by the driver call.
                status = Session.Impl.OfdmModAccFetchDecodedPsduBitsTrace(selectorStringOut, timeout, ref decodedPsduBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded SERVICE bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedServiceBits">Returns the decoded bits of the SERVICE field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedServiceBitsTrace(string selectorString, double timeout, ref int[] decodedServiceBits)
        {
            int status = 0;
            try
            {
                // Taken for reading; fetches on the session can run alongside.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Decoded SERVICE bits come back as ints, one per bit, in an array the driver may
                // replace.
                status = Session.Impl.OfdmModAccFetchDecodedServiceBitsTrace(selectorStringOut, timeout, ref decodedServiceBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded SIG-B bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedSigBBits">Returns the decoded bits of the SIG-B field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedSigBBitsTrace(string selectorString, double timeout, ref int[] decodedSigBBits)
        {
            int status = 0;
            try
            {
                // Held across the selector check so that a throw still passes through the finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A separate driver call from FetchHESigBBits, even though both decode a SIG-B
                // field.
                status = Session.Impl.OfdmModAccFetchDecodedSigBBitsTrace(selectorStringOut, timeout, ref decodedSigBBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded SIG bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedSigBits">Returns the decoded bits of the SIG field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedSigBitsTrace(string selectorString, double timeout, ref int[] decodedSigBits)
        {
            int status = 0;
            try
            {
                // Reader lock, released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array goes by ref, so the caller's reference can change after the call.
                status = Session.Impl.OfdmModAccFetchDecodedSigBitsTrace(selectorStringOut, timeout, ref decodedSigBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded U-SIG bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="decodedUSigBits">Returns the decoded bits of the U-SIG field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchDecodedUSigBitsTrace(string selectorString, double timeout, ref int[] decodedUSigBits)
        {
            int status = 0;
            try
            {
                // The lock spans validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The U-SIG bits have their own driver call, apart from the other SIG field
                // fetches.
                status = Session.Impl.OfdmModAccFetchDecodedUSigBitsTrace(selectorStringOut, timeout, ref decodedUSigBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the subcarrier indices of the EVM per subcarrier traces.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="subcarrierIndices">Returns the indices of the subcarriers of the EVM per subcarrier traces. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchEvmSubcarrierIndices(string selectorString, double timeout, ref int[] subcarrierIndices)
        {
            int status = 0;
            try
            {
                // Taken for reading; does not block other fetches on the session.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Returns the subcarrier indices that label the per-subcarrier EVM traces; the
                // array goes by ref and may be replaced.
                status = Session.Impl.OfdmModAccFetchEvmSubcarrierIndices(selectorStringOut, timeout, ref subcarrierIndices);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the 10% point of the CCDF of the frequency error.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="frequencyErrorCcdf10Percent">Is the 10% point of the complementary cumulative distribution function (CCDF) of the frequency error, in Hz. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchFrequencyErrorCcdf10Percent(string selectorString, double timeout, out double frequencyErrorCcdf10Percent)
        {
            int status = 0;
            try
            {
                // Held across validation, so a rejected selector still releases the lock in
                // finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // One value comes back through out; a selector that fails the check throws before
                // the driver is reached.
                status = Session.Impl.OfdmModAccFetchFrequencyErrorCcdf10Percent(selectorStringOut, timeout, out frequencyErrorCcdf10Percent);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean carrier frequency error.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="frequencyErrorMean">Is the mean of the carrier frequency error, in Hz. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean)
        {
            int status = 0;
            try
            {
                // Reader lock covering the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The mean frequency error and the CCDF point come from separate driver calls.
                status = Session.Impl.OfdmModAccFetchFrequencyErrorMean(selectorStringOut, timeout, out frequencyErrorMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean group delay trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="groupDelayMean">Returns the mean group delay of each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchGroupDelayMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> groupDelayMean)
        {
            int status = 0;
            try
            {
                // Released in finally even if the driver call throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform goes by ref, so the driver can replace the caller's instance.
                status = Session.Impl.OfdmModAccFetchGroupDelayMeanTrace(selectorStringOut, timeout, ref groupDelayMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the guard interval type of the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="guardIntervalType">Indicates the guard interval type of the PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchGuardIntervalType(string selectorString, double timeout, out RFmxWlanMXOfdmGuardIntervalType guardIntervalType)
        {
            int status = 0;
            try
            {
                // The lock is taken before the selector is validated; finally releases it on every
                // path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Comes back as the enum type, through out, straight from the driver call.
                status = Session.Impl.OfdmModAccFetchGuardIntervalType(selectorStringOut, timeout, out guardIntervalType);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the HE-LTF size of the PPDU. This method is obsolete: use FetchLtfSize instead.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="heLtfSize">Indicates the HE-LTF size of the PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        [System.Obsolete("Use FetchLtfSize method instead.")]
        public int FetchHELtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmHELtfSize heLtfSize)
        {
            // The Obsolete attribute only warns at compile time; callers still reach this body.
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Still calls its own driver entry rather than forwarding to FetchLtfSize, and
                // returns the older enum type.
                status = Session.Impl.OfdmModAccFetchHELtfSize(selectorStringOut, timeout, out heLtfSize);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded HE-SIG-A bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="heSigABits">Returns the decoded bits of the HE-SIG-A field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchHESigABits(string selectorString, double timeout, ref int[] heSigABits)
        {
            int status = 0;
            try
            {
                // Held for reading across validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // HE-SIG-A bits come back as ints in an array passed by ref.
                status = Session.Impl.OfdmModAccFetchHESigABits(selectorStringOut, timeout, ref heSigABits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded HE-SIG-B bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="heSigBBits">Returns the decoded bits of the HE-SIG-B field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchHESigBBits(string selectorString, double timeout, ref int[] heSigBBits)
        {
            int status = 0;
            try
            {
                // Reader lock; a thrown exception still exits through finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Separate from FetchDecodedSigBBitsTrace; each reaches its own driver call.
                status = Session.Impl.OfdmModAccFetchHESigBBits(selectorStringOut, timeout, ref heSigBBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded HT-SIG bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="htSigBits">Returns the decoded bits of the HT-SIG field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchHTSigBits(string selectorString, double timeout, ref int[] htSigBits)
        {
            int status = 0;
            try
            {
                // The lock covers the selector check as well as the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array goes by ref and may be swapped for a new one by the driver.
                status = Session.Impl.OfdmModAccFetchHTSigBits(selectorStringOut, timeout, ref htSigBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean IQ gain imbalance per subcarrier trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="iqGainImbalancePerSubcarrierMean">Returns the mean IQ gain imbalance of each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqGainImbalancePerSubcarrierMean)
        {
            int status = 0;
            try
            {
                // Taken for reading; other fetches on the session can run at the same time.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A per-subcarrier trace; the scalar means come from FetchIQImpairments instead.
                status = Session.Impl.OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(selectorStringOut, timeout, ref iqGainImbalancePerSubcarrierMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean IQ origin offsets, IQ gain imbalance, IQ quadrature error and IQ timing skew.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="relativeIQOriginOffsetMean">Is the mean of the IQ origin offset relative to the signal power, in dBc. </param>
        ///<param name="iqGainImbalanceMean">Is the mean of the IQ gain imbalance, in dB. </param>
        ///<param name="iqQuadratureErrorMean">Is the mean of the IQ quadrature error, in degrees. </param>
        ///<param name="absoluteIQOriginOffsetMean">Is the mean of the absolute IQ origin offset, in dBm. </param>
        ///<param name="iqTimingSkewMean">Is the mean of the IQ timing skew, in seconds. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchIQImpairments(string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean)
        {
            // Replaced by the driver's status on success; on an exception the method never returns
            // it.
            int status = 0;
            try
            {
                // The reader lock is held over validation and the five-value call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // All five outputs are doubles, so their order alone matches each to its meaning.
                // The relative and absolute origin offsets sit apart in the list and could be
                // swapped without a compile error.
                status = Session.Impl.OfdmModAccFetchIQImpairments(selectorStringOut, timeout, out relativeIQOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean, out absoluteIQOriginOffsetMean, out iqTimingSkewMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean IQ quadrature error per subcarrier trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="iqQuadratureErrorPerSubcarrierMean">Returns the mean IQ quadrature error of each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqQuadratureErrorPerSubcarrierMean)
        {
            int status = 0;
            try
            {
                // Released in finally whatever the outcome of the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform goes by ref and may be replaced by the driver.
                status = Session.Impl.OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(selectorStringOut, timeout, ref iqQuadratureErrorPerSubcarrierMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded L-SIG bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="lSigBits">Returns the decoded bits of the L-SIG field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchLSigBits(string selectorString, double timeout, ref int[] lSigBits)
        {
            int status = 0;
            try
            {
                // Reader lock over the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A different driver call from FetchDecodedLSigBitsTrace; the array goes by ref.
                status = Session.Impl.OfdmModAccFetchLSigBits(selectorStringOut, timeout, ref lSigBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the status of the L-SIG parity check.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="lSigParityCheckStatus">Indicates the status of the L-SIG parity check. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchLSigParityCheckStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccLSigParityCheckStatus lSigParityCheckStatus)
        {
            int status = 0;
            try
            {
                // Held for reading; released in finally even if validation throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The parity check status comes back as the enum, through out.
                status = Session.Impl.OfdmModAccFetchLSigParityCheckStatus(selectorStringOut, timeout, out lSigParityCheckStatus);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the LTF size of the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="ltfSize">Indicates the LTF size of the PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchLtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmLtfSize ltfSize)
        {
            int status = 0;
            try
            {
                // The lock spans validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The current LTF size fetch; it uses a different enum than the obsolete HE-LTF
                // method.
                status = Session.Impl.OfdmModAccFetchLtfSize(selectorStringOut, timeout, out ltfSize);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the MCS index of the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="mcsIndex">Is the modulation and coding scheme (MCS) index of the PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchMcsIndex(string selectorString, double timeout, out int mcsIndex)
        {
            int status = 0;
            try
            {
                // Taken for reading; does not block other fetches on this session.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The MCS index is returned as a plain int, with no range check here.
                status = Session.Impl.OfdmModAccFetchMcsIndex(selectorStringOut, timeout, out mcsIndex);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the number of HE-SIG-B symbols in the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="numberOfHESigBSymbols">Is the number of HE-SIG-B symbols in the PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchNumberOfHESigBSymbols(string selectorString, double timeout, out int numberOfHESigBSymbols)
        {
            int status = 0;
            try
            {
                // Reader lock; the selector is validated while it is held.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count comes back through out from the driver call.
                status = Session.Impl.OfdmModAccFetchNumberOfHESigBSymbols(selectorStringOut, timeout, out numberOfHESigBSymbols);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the number of space-time streams of the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="numberOfSpaceTimeStreams">Is the number of space-time streams of the PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchNumberOfSpaceTimeStreams(string selectorString, double timeout, out int numberOfSpaceTimeStreams)
        {
            int status = 0;
            try
            {
                // Released in finally even when the selector check throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A plain int through out, with no check in this class.
                status = Session.Impl.OfdmModAccFetchNumberOfSpaceTimeStreams(selectorStringOut, timeout, out numberOfSpaceTimeStreams);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the number of OFDM symbols used for the measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="numberOfSymbolsUsed">Is the number of OFDM symbols used for the measurement. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchNumberOfSymbolsUsed(string selectorString, double timeout, out int numberOfSymbolsUsed)
        {
            int status = 0;
            try
            {
                // The lock covers validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Reports how many OFDM symbols the measurement used, as given by the driver.
                status = Session.Impl.OfdmModAccFetchNumberOfSymbolsUsed(selectorStringOut, timeout, out numberOfSymbolsUsed);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the number of users in the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="numberOfUsers">Is the number of users in the PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchNumberOfUsers(string selectorString, double timeout, out int numberOfUsers)
        {
            int status = 0;
            try
            {
                // Taken for reading, so other fetches on the session can run alongside.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The user count comes back through out, unchecked here.
                status = Session.Impl.OfdmModAccFetchNumberOfUsers(selectorStringOut, timeout, out numberOfUsers);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average power of the packet extension field.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="peAveragePowerMean">Is the mean of the average power of the packet extension (PE) field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPEAveragePower(string selectorString, double timeout, out double peAveragePowerMean)
        {
            int status = 0;
            try
            {
                // Reader lock held across validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Average power of the PE field only; its peak and duration have their own
                // fetches.
                status = Session.Impl.OfdmModAccFetchPEAveragePower(selectorStringOut, timeout, out peAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the duration of the packet extension field.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="peDuration">Is the duration of the packet extension (PE) field, in seconds. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPEDuration(string selectorString, double timeout, out double peDuration)
        {
            int status = 0;
            try
            {
                // Released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The duration comes back in seconds, through out.
                status = Session.Impl.OfdmModAccFetchPEDuration(selectorStringOut, timeout, out peDuration);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak power of the packet extension field.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="pePeakPowerMaximum">Is the maximum of the peak power of the packet extension (PE) field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPEPeakPower(string selectorString, double timeout, out double pePeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // The lock spans the selector check and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Maximum peak power of the PE field, paired with FetchPEAveragePower for the
                // mean.
                status = Session.Impl.OfdmModAccFetchPEPeakPower(selectorStringOut, timeout, out pePeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean phase noise power spectral density (PSD) trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="phaseNoisePsdMean">Returns the mean power spectral density (PSD) of the phase noise. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPhaseNoisePsdMeanTrace(string selectorString, double timeout, ref Spectrum<float> phaseNoisePsdMean)
        {
            int status = 0;
            try
            {
                // Held for reading; a throw still releases it in finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A Spectrum rather than an AnalogWaveform, passed by ref, so the driver can
                // replace it.
                status = Session.Impl.OfdmModAccFetchPhaseNoisePsdMeanTrace(selectorStringOut, timeout, ref phaseNoisePsdMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the constellation trace of the pilot subcarriers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="pilotConstellation">Returns the constellation of the pilot subcarriers. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pilotConstellation)
        {
            int status = 0;
            try
            {
                // Reader lock over validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array goes by ref; the data-subcarrier constellation has its own fetch.
                status = Session.Impl.OfdmModAccFetchPilotConstellationTrace(selectorStringOut, timeout, ref pilotConstellation);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average power of the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="ppduAveragePowerMean">Is the mean of the average power of the PPDU, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPpduAveragePower(string selectorString, double timeout, out double ppduAveragePowerMean)
        {
            int status = 0;
            try
            {
                // Taken for reading; other fetches on the session are not blocked.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Mean power of the whole PPDU; the data and PE fields have their own fetches.
                status = Session.Impl.OfdmModAccFetchPpduAveragePower(selectorStringOut, timeout, out ppduAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak power of the PPDU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="ppduPeakPowerMaximum">Is the maximum of the peak power of the PPDU, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPpduPeakPower(string selectorString, double timeout, out double ppduPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // Released in finally even when the driver call throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Maximum peak power of the whole PPDU, through out.
                status = Session.Impl.OfdmModAccFetchPpduPeakPower(selectorStringOut, timeout, out ppduPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the PPDU type.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="ppduType">Indicates the PPDU type of the 802.11ax or 802.11be PPDU. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPpduType(string selectorString, double timeout, out RFmxWlanMXOfdmPpduType ppduType)
        {
            int status = 0;
            try
            {
                // The lock covers validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The PPDU type comes back as the enum, through out.
                status = Session.Impl.OfdmModAccFetchPpduType(selectorStringOut, timeout, out ppduType);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average powers of the 802.11ac preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="vhtSigAAveragePowerMean">Is the mean of the average power of the VHT-SIG-A field, in dBm. </param>
        ///<param name="vhtStfAveragePowerMean">Is the mean of the average power of the VHT-STF field, in dBm. </param>
        ///<param name="vhtLtfAveragePowerMean">Is the mean of the average power of the VHT-LTF field, in dBm. </param>
        ///<param name="vhtSigBAveragePowerMean">Is the mean of the average power of the VHT-SIG-B field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreambleAveragePowers802_11ac(string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean)
        {
            int status = 0;
            try
            {
                // Reader lock held across validation and the four-value call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // All four outputs are doubles, so argument order alone ties each VHT field to its
                // power.
                status = Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11ac(selectorStringOut, timeout, out vhtSigAAveragePowerMean, out vhtStfAveragePowerMean, out vhtLtfAveragePowerMean, out vhtSigBAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average powers of the 802.11ax preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="rlSigAveragePowerMean">Is the mean of the average power of the RL-SIG field, in dBm. </param>
        ///<param name="heSigAAveragePowerMean">Is the mean of the average power of the HE-SIG-A field, in dBm. </param>
        ///<param name="heSigBAveragePowerMean">Is the mean of the average power of the HE-SIG-B field, in dBm. </param>
        ///<param name="heStfAveragePowerMean">Is the mean of the average power of the HE-STF field, in dBm. </param>
        ///<param name="heLtfAveragePowerMean">Is the mean of the average power of the HE-LTF field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreambleAveragePowers802_11ax(string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean)
        {
            int status = 0;
            try
            {
                // Released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Five double outputs; a swap of any two compiles unnoticed, so keep the order in
                // line with the driver call.
                status = Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11ax(selectorStringOut, timeout, out rlSigAveragePowerMean, out heSigAAveragePowerMean, out heSigBAveragePowerMean, out heStfAveragePowerMean, out heLtfAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average powers of the 802.11be preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="rlSigAveragePowerMean">Is the mean of the average power of the RL-SIG field, in dBm. </param>
        ///<param name="uSigAveragePowerMean">Is the mean of the average power of the U-SIG field, in dBm. </param>
        ///<param name="ehtSigAveragePowerMean">Is the mean of the average power of the EHT-SIG field, in dBm. </param>
        ///<param name="ehtStfAveragePowerMean">Is the mean of the average power of the EHT-STF field, in dBm. </param>
        ///<param name="ehtLtfAveragePowerMean">Is the mean of the average power of the EHT-LTF field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreambleAveragePowers802_11be(string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean)
        {
            int status = 0;
            try
            {
                // The lock spans the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Same order rule as the 802.11ax fetch: RL-SIG first, then U-SIG, EHT-SIG,
                // EHT-STF and EHT-LTF, all doubles.
                status = Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11be(selectorStringOut, timeout, out rlSigAveragePowerMean, out uSigAveragePowerMean, out ehtSigAveragePowerMean, out ehtStfAveragePowerMean, out ehtLtfAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average powers of the 802.11n preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="htSigAveragePowerMean">Is the mean of the average power of the HT-SIG field, in dBm. </param>
        ///<param name="htStfAveragePowerMean">Is the mean of the average power of the HT-STF field, in dBm. </param>
        ///<param name="htDltfAveragePowerMean">Is the mean of the average power of the HT-DLTF field, in dBm. </param>
        ///<param name="htEltfAveragePowerMean">Is the mean of the average power of the HT-ELTF field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreambleAveragePowers802_11n(string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean)
        {
            int status = 0;
            try
            {
                // Taken for reading; does not block other fetches on this session.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Four double outputs tied to the HT fields by position alone.
                status = Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11n(selectorStringOut, timeout, out htSigAveragePowerMean, out htStfAveragePowerMean, out htDltfAveragePowerMean, out htEltfAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean average powers of the legacy preamble fields common to all standards.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="lStfAveragePowerMean">Is the mean of the average power of the L-STF field, in dBm. </param>
        ///<param name="lLtfAveragePowerMean">Is the mean of the average power of the L-LTF field, in dBm. </param>
        ///<param name="lSigAveragePowerMean">Is the mean of the average power of the L-SIG field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreambleAveragePowersCommon(string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean)
        {
            int status = 0;
            try
            {
                // Reader lock; the selector is validated while it is held.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The legacy fields are fetched here, apart from the standard-specific preamble
                // fetches.
                status = Session.Impl.OfdmModAccFetchPreambleAveragePowersCommon(selectorStringOut, timeout, out lStfAveragePowerMean, out lLtfAveragePowerMean, out lSigAveragePowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the preamble frequency error trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="preambleFrequencyError">Returns the frequency error over the preamble, against time. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreambleFrequencyErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> preambleFrequencyError)
        {
            int status = 0;
            try
            {
                // Released in finally, whether or not anything throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform goes by ref and may be replaced by the driver.
                status = Session.Impl.OfdmModAccFetchPreambleFrequencyErrorTrace(selectorStringOut, timeout, ref preambleFrequencyError);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak powers of the 802.11ac preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="vhtSigAPeakPowerMaximum">Is the maximum of the peak power of the VHT-SIG-A field, in dBm. </param>
        ///<param name="vhtStfPeakPowerMaximum">Is the maximum of the peak power of the VHT-STF field, in dBm. </param>
        ///<param name="vhtLtfPeakPowerMaximum">Is the maximum of the peak power of the VHT-LTF field, in dBm. </param>
        ///<param name="vhtSigBPeakPowerMaximum">Is the maximum of the peak power of the VHT-SIG-B field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreamblePeakPowers802_11ac(string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // The lock covers validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Peak counterpart of FetchPreambleAveragePowers802_11ac; four doubles matched by
                // position.
                status = Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11ac(selectorStringOut, timeout, out vhtSigAPeakPowerMaximum, out vhtStfPeakPowerMaximum, out vhtLtfPeakPowerMaximum, out vhtSigBPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak powers of the 802.11ax preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="rlSigPeakPowerMaximum">Is the maximum of the peak power of the RL-SIG field, in dBm. </param>
        ///<param name="heSigAPeakPowerMaximum">Is the maximum of the peak power of the HE-SIG-A field, in dBm. </param>
        ///<param name="heSigBPeakPowerMaximum">Is the maximum of the peak power of the HE-SIG-B field, in dBm. </param>
        ///<param name="heStfPeakPowerMaximum">Is the maximum of the peak power of the HE-STF field, in dBm. </param>
        ///<param name="heLtfPeakPowerMaximum">Is the maximum of the peak power of the HE-LTF field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreamblePeakPowers802_11ax(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // Reader lock held over the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Five double outputs in the same field order as the 802.11ax average fetch.
                status = Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11ax(selectorStringOut, timeout, out rlSigPeakPowerMaximum, out heSigAPeakPowerMaximum, out heSigBPeakPowerMaximum, out heStfPeakPowerMaximum, out heLtfPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak powers of the 802.11be preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="rlSigPeakPowerMaximum">Is the maximum of the peak power of the RL-SIG field, in dBm. </param>
        ///<param name="uSigPeakPowerMaximum">Is the maximum of the peak power of the U-SIG field, in dBm. </param>
        ///<param name="ehtSigPeakPowerMaximum">Is the maximum of the peak power of the EHT-SIG field, in dBm. </param>
        ///<param name="ehtStfPeakPowerMaximum">Is the maximum of the peak power of the EHT-STF field, in dBm. </param>
        ///<param name="ehtLtfPeakPowerMaximum">Is the maximum of the peak power of the EHT-LTF field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreamblePeakPowers802_11be(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // Released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Five double outputs in the same field order as the 802.11be average fetch.
                status = Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11be(selectorStringOut, timeout, out rlSigPeakPowerMaximum, out uSigPeakPowerMaximum, out ehtSigPeakPowerMaximum, out ehtStfPeakPowerMaximum, out ehtLtfPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak powers of the 802.11n preamble fields.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="htSigPeakPowerMaximum">Is the maximum of the peak power of the HT-SIG field, in dBm. </param>
        ///<param name="htStfPeakPowerMaximum">Is the maximum of the peak power of the HT-STF field, in dBm. </param>
        ///<param name="htDltfPeakPowerMaximum">Is the maximum of the peak power of the HT-DLTF field, in dBm. </param>
        ///<param name="htEltfPeakPowerMaximum">Is the maximum of the peak power of the HT-ELTF field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreamblePeakPowers802_11n(string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // Taken for reading; other fetches can run alongside.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Four double outputs in the same field order as the 802.11n average fetch.
                status = Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11n(selectorStringOut, timeout, out htSigPeakPowerMaximum, out htStfPeakPowerMaximum, out htDltfPeakPowerMaximum, out htEltfPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the maximum peak powers of the legacy preamble fields common to all standards.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="lStfPeakPowerMaximum">Is the maximum of the peak power of the L-STF field, in dBm. </param>
        ///<param name="lLtfPeakPowerMaximum">Is the maximum of the peak power of the L-LTF field, in dBm. </param>
        ///<param name="lSigPeakPowerMaximum">Is the maximum of the peak power of the L-SIG field, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPreamblePeakPowersCommon(string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum)
        {
            int status = 0;
            try
            {
                // The lock spans validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Peak counterpart of FetchPreambleAveragePowersCommon, with three doubles in the
                // same order.
                status = Session.Impl.OfdmModAccFetchPreamblePeakPowersCommon(selectorStringOut, timeout, out lStfPeakPowerMaximum, out lLtfPeakPowerMaximum, out lSigPeakPowerMaximum);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the status of the PSDU CRC check.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="psduCrcStatus">Indicates the status of the PSDU CRC check. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchPsduCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccPsduCrcStatus psduCrcStatus)
        {
            int status = 0;
            try
            {
                // Reader lock; a thrown exception still exits through finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The CRC status comes back as the enum, through out.
                status = Session.Impl.OfdmModAccFetchPsduCrcStatus(selectorStringOut, timeout, out psduCrcStatus);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the reference constellation trace of the data subcarriers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="referenceDataConstellation">Returns the reference (ideal) constellation of the data subcarriers. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchReferenceDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation)
        {
            int status = 0;
            try
            {
                // Held for reading across validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The reference constellation has its own call, apart from the measured data
                // constellation; the array goes by ref.
                status = Session.Impl.OfdmModAccFetchReferenceDataConstellationTrace(selectorStringOut, timeout, ref referenceDataConstellation);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the offset and size of the resource unit (RU).</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="ruOffset">Is the offset of the resource unit (RU). </param>
        ///<param name="ruSize">Is the size of the resource unit (RU). </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchRUOffsetAndSize(string selectorString, double timeout, out int ruOffset, out int ruSize)
        {
            int status = 0;
            try
            {
                // Released in finally even when the selector check throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Offset and size come back together from one call, both as ints.
                status = Session.Impl.OfdmModAccFetchRUOffsetAndSize(selectorStringOut, timeout, out ruOffset, out ruSize);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the status of the SIG-B CRC check.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="sigBCrcStatus">Indicates the status of the SIG-B CRC check. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSigBCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigBCrcStatus sigBCrcStatus)
        {
            int status = 0;
            try
            {
                // The lock covers validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The SIG-B CRC status has its own enum and driver call, apart from the SIG CRC.
                status = Session.Impl.OfdmModAccFetchSigBCrcStatus(selectorStringOut, timeout, out sigBCrcStatus);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the status of the SIG CRC check.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="sigCrcStatus">Indicates the status of the SIG CRC check. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSigCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigCrcStatus sigCrcStatus)
        {
            int status = 0;
            try
            {
                // Taken for reading; does not block other fetches.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The SIG CRC status comes back as the enum, through out.
                status = Session.Impl.OfdmModAccFetchSigCrcStatus(selectorStringOut, timeout, out sigCrcStatus);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the spectral flatness margin and the subcarrier at which it occurs.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="spectralFlatnessMargin">Is the spectral flatness margin, in dB: the smallest distance of the spectral flatness from its mask. </param>
        ///<param name="spectralFlatnessMarginSubcarrierIndex">Is the index of the subcarrier at which the spectral flatness margin occurs. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSpectralFlatness(string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex)
        {
            int status = 0;
            try
            {
                // Reader lock held over the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The margin and the subcarrier where it occurs come from one call, so they always
                // describe the same result.
                status = Session.Impl.OfdmModAccFetchSpectralFlatness(selectorStringOut, timeout, out spectralFlatnessMargin, out spectralFlatnessMarginSubcarrierIndex);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean spectral flatness trace and its lower and upper masks.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="spectralFlatnessMean">Returns the mean spectral flatness of each subcarrier. </param>
        ///<param name="spectralFlatnessLowerMask">Returns the lower mask of the spectral flatness. </param>
        ///<param name="spectralFlatnessUpperMask">Returns the upper mask of the spectral flatness. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSpectralFlatnessMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> spectralFlatnessMean, ref AnalogWaveform<float> spectralFlatnessLowerMask, ref AnalogWaveform<float> spectralFlatnessUpperMask)
        {
            int status = 0;
            try
            {
                // Released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The trace and both masks are filled by one call; each goes by ref and may be
                // replaced.
                status = Session.Impl.OfdmModAccFetchSpectralFlatnessMeanTrace(selectorStringOut, timeout, ref spectralFlatnessMean, ref spectralFlatnessLowerMask, ref spectralFlatnessUpperMask);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean stream RMS EVM of the data subcarriers per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="streamDataRmsEvmPerSymbolMean">Returns the mean of the stream RMS EVM of the data subcarriers, for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamDataRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                // The lock spans validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A stream trace for data subcarriers; the chain and user stream versions reach
                // other driver calls.
                status = Session.Impl.OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref streamDataRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean stream RMS EVM of the pilot subcarriers per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="streamPilotRmsEvmPerSymbolMean">Returns the mean of the stream RMS EVM of the pilot subcarriers, for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamPilotRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                // Taken for reading; other fetches on the session can run alongside.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform goes by ref, so the caller's instance may be replaced.
                status = Session.Impl.OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref streamPilotRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean stream RMS EVM over all, data and pilot subcarriers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="streamRmsEvmMean">Is the mean of the stream RMS EVM over all subcarriers. </param>
        ///<param name="streamDataRmsEvmMean">Is the mean of the stream RMS EVM over the data subcarriers. </param>
        ///<param name="streamPilotRmsEvmMean">Is the mean of the stream RMS EVM over the pilot subcarriers. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchStreamRmsEvm(string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean)
        {
            int status = 0;
            try
            {
                // Reader lock over validation and the three-value call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Three doubles in the order all, data, pilot, matching the chain and composite
                // fetches.
                status = Session.Impl.OfdmModAccFetchStreamRmsEvm(selectorStringOut, timeout, out streamRmsEvmMean, out streamDataRmsEvmMean, out streamPilotRmsEvmMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean stream RMS EVM per subcarrier trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="streamRmsEvmPerSubcarrierMean">Returns the mean of the stream RMS EVM of each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSubcarrierMean)
        {
            int status = 0;
            try
            {
                // Released in finally even if the driver call throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The per-subcarrier stream trace, passed by ref.
                status = Session.Impl.OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(selectorStringOut, timeout, ref streamRmsEvmPerSubcarrierMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean stream RMS EVM per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="streamRmsEvmPerSymbolMean">Returns the mean of the stream RMS EVM of each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                // The lock covers the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The per-symbol stream trace, passed by ref.
                status = Session.Impl.OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref streamRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the chain EVM per OFDM symbol trace of one subcarrier.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="subcarrierIndex">Specifies the index of the subcarrier whose EVM is returned. </param>
        ///<param name="subcarrierChainEvmPerSymbol">Returns the chain EVM of the subcarrier for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSubcarrierChainEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierChainEvmPerSymbol)
        {
            int status = 0;
            try
            {
                // Held for reading across validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // subcarrierIndex goes to the driver as given; nothing in this class checks its
                // range.
                status = Session.Impl.OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(selectorStringOut, timeout, subcarrierIndex, ref subcarrierChainEvmPerSymbol);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the stream EVM per OFDM symbol trace of one subcarrier.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="subcarrierIndex">Specifies the index of the subcarrier whose EVM is returned. </param>
        ///<param name="subcarrierStreamEVMPerSymbol">Returns the stream EVM of the subcarrier for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSubcarrierStreamEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierStreamEVMPerSymbol)
        {
            int status = 0;
            try
            {
                // Reader lock, released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // subcarrierIndex is passed through unchecked here; the driver decides which
                // values are valid.
                status = Session.Impl.OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(selectorStringOut, timeout, subcarrierIndex, ref subcarrierStreamEVMPerSymbol);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the chain EVM per subcarrier trace of one OFDM symbol.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="symbolIndex">Specifies the index of the OFDM symbol whose EVM is returned. </param>
        ///<param name="symbolChainEvmPerSubcarrier">Returns the chain EVM of the OFDM symbol for each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSymbolChainEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolChainEvmPerSubcarrier)
        {
            int status = 0;
            try
            {
                // The lock spans validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // symbolIndex goes to the driver as given, with no range check in this class.
                status = Session.Impl.OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(selectorStringOut, timeout, symbolIndex, ref symbolChainEvmPerSubcarrier);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean symbol clock error.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="symbolClockErrorMean">Is the mean of the symbol clock error, in ppm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSymbolClockErrorMean(string selectorString, double timeout, out double symbolClockErrorMean)
        {
            int status = 0;
            try
            {
                // Taken for reading; does not block other fetches on the session.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The mean symbol clock error comes back in ppm, through out.
                status = Session.Impl.OfdmModAccFetchSymbolClockErrorMean(selectorStringOut, timeout, out symbolClockErrorMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the stream EVM per subcarrier trace of one OFDM symbol.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="symbolIndex">Specifies the index of the OFDM symbol whose EVM is returned. </param>
        ///<param name="symbolStreamEvmPerSubcarrier">Returns the stream EVM of the OFDM symbol for each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchSymbolStreamEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolStreamEvmPerSubcarrier)
        {
            int status = 0;
            try
            {
                // Released in finally even when validation throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // symbolIndex is passed through unchecked; the driver decides which values are
                // valid.
                status = Session.Impl.OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(selectorStringOut, timeout, symbolIndex, ref symbolStreamEvmPerSubcarrier);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the unused tone error margin and the RU at which it occurs.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="unusedToneErrorMargin">Is the unused tone error margin, in dB: the smallest distance of the unused tone error from its mask. </param>
        ///<param name="unusedToneErrorMarginRUIndex">Is the index of the RU at which the unused tone error margin occurs. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUnusedToneError(string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex)
        {
            int status = 0;
            try
            {
                // Reader lock over the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The margin and its RU index come from one call, so they always describe the same
                // result.
                status = Session.Impl.OfdmModAccFetchUnusedToneError(selectorStringOut, timeout, out unusedToneErrorMargin, out unusedToneErrorMarginRUIndex);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the unused tone error margin of each RU.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="unusedToneErrorMarginPerRU">Returns the unused tone error margin of each RU, in dB. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUnusedToneErrorMarginPerRU(string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU)
        {
            int status = 0;
            try
            {
                // Held for reading; a throw still releases it in finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // One margin per RU in an array passed by ref; the single worst margin comes from
                // FetchUnusedToneError.
                status = Session.Impl.OfdmModAccFetchUnusedToneErrorMarginPerRU(selectorStringOut, timeout, ref unusedToneErrorMarginPerRU);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean unused tone error trace and its mask.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="unusedToneError">Returns the mean unused tone error. </param>
        ///<param name="unusedToneErrorMask">Returns the mask of the unused tone error. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUnusedToneErrorMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> unusedToneError, ref AnalogWaveform<float> unusedToneErrorMask)
        {
            int status = 0;
            try
            {
                // The lock covers validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The trace and its mask are filled by one call, each by ref.
                status = Session.Impl.OfdmModAccFetchUnusedToneErrorMeanTrace(selectorStringOut, timeout, ref unusedToneError, ref unusedToneErrorMask);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the constellation trace of the data subcarriers of the user.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userDataConstellation">Returns the constellation of the data subcarriers of the user. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userDataConstellation)
        {
            int status = 0;
            try
            {
                // Taken for reading; other fetches on the session can run alongside.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A different driver call from FetchDataConstellationTrace; the array goes by ref.
                status = Session.Impl.OfdmModAccFetchUserDataConstellationTrace(selectorStringOut, timeout, ref userDataConstellation);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the constellation trace of the pilot subcarriers of the user.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userPilotConstellation">Returns the constellation of the pilot subcarriers of the user. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation)
        {
            int status = 0;
            try
            {
                // Released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A different driver call from FetchPilotConstellationTrace; the array goes by
                // ref.
                status = Session.Impl.OfdmModAccFetchUserPilotConstellationTrace(selectorStringOut, timeout, ref userPilotConstellation);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean power of the user.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userPowerMean">Is the mean of the power of the user, in dBm. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserPower(string selectorString, double timeout, out double userPowerMean)
        {
            int status = 0;
            try
            {
                // Reader lock held over validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The mean user power comes back in dBm, through out.
                status = Session.Impl.OfdmModAccFetchUserPower(selectorStringOut, timeout, out userPowerMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean user stream RMS EVM of the data subcarriers per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userStreamDataRmsEvmPerSymbolMean">Returns the mean of the user stream RMS EVM of the data subcarriers, for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamDataRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                // The lock spans the selector check and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The user stream data trace reaches its own driver call, apart from the stream
                // and chain versions.
                status = Session.Impl.OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref userStreamDataRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean user stream RMS EVM of the pilot subcarriers per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userStreamPilotRmsEvmPerSymbolMean">Returns the mean of the user stream RMS EVM of the pilot subcarriers, for each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamPilotRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                // Taken for reading; does not block other fetches.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform goes by ref and may be replaced by the driver.
                status = Session.Impl.OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref userStreamPilotRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean user stream RMS EVM over all, data and pilot subcarriers.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userStreamRmsEvmMean">Is the mean of the user stream RMS EVM over all subcarriers. </param>
        ///<param name="userStreamDataRmsEvmMean">Is the mean of the user stream RMS EVM over the data subcarriers. </param>
        ///<param name="userStreamPilotRmsEvmMean">Is the mean of the user stream RMS EVM over the pilot subcarriers. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserStreamRmsEvm(string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean)
        {
            int status = 0;
            try
            {
                // Released in finally even when the driver call throws.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Three doubles in the order all, data, pilot, as in FetchStreamRmsEvm.
                status = Session.Impl.OfdmModAccFetchUserStreamRmsEvm(selectorStringOut, timeout, out userStreamRmsEvmMean, out userStreamDataRmsEvmMean, out userStreamPilotRmsEvmMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean user stream RMS EVM per subcarrier trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userStreamRmsEvmPerSubcarrierMean">Returns the mean of the user stream RMS EVM of each subcarrier. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSubcarrierMean)
        {
            int status = 0;
            try
            {
                // Reader lock over validation and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The per-subcarrier user stream trace, passed by ref.
                status = Session.Impl.OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(selectorStringOut, timeout, ref userStreamRmsEvmPerSubcarrierMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean user stream RMS EVM per OFDM symbol trace.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="userStreamRmsEvmPerSymbolMean">Returns the mean of the user stream RMS EVM of each OFDM symbol. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchUserStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSymbolMean)
        {
            int status = 0;
            try
            {
                // The lock covers the selector check and the call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The per-symbol user stream trace, passed by ref.
                status = Session.Impl.OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(selectorStringOut, timeout, ref userStreamRmsEvmPerSymbolMean);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the time and phase offsets of each record used for vector averaging.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="timeOffsetPerRecord">Returns the time offset of each record. </param>
        ///<param name="phaseOffsetPerRecord">Returns the phase offset of each record. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchVectorAveragingAlignmentPerRecordTrace(string selectorString, double timeout, ref AnalogWaveform<float> timeOffsetPerRecord, ref AnalogWaveform<float> phaseOffsetPerRecord)
        {
            int status = 0;
            try
            {
                // Held for reading; released in finally on every path.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The time and phase offsets are filled by one call, so they stay paired; each
                // goes by ref.
                status = Session.Impl.OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(selectorStringOut, timeout, ref timeOffsetPerRecord, ref phaseOffsetPerRecord);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded VHT-SIG-A bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="vhtSigABits">Returns the decoded bits of the VHT-SIG-A field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchVhtSigABits(string selectorString, double timeout, ref int[] vhtSigABits)
        {
            int status = 0;
            try
            {
                // The lock spans validation and the driver call.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // VHT-SIG-A bits come back as ints in an array the driver may replace.
                status = Session.Impl.OfdmModAccFetchVhtSigABits(selectorStringOut, timeout, ref vhtSigABits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the decoded VHT-SIG-B bits.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="vhtSigBBits">Returns the decoded bits of the VHT-SIG-B field. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchVhtSigBBits(string selectorString, double timeout, ref int[] vhtSigBBits)
        {
            int status = 0;
            try
            {
                // Taken for reading; a throw still releases it in finally.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // VHT-SIG-B bits go through their own driver call, apart from VHT-SIG-A.
                status = Session.Impl.OfdmModAccFetchVhtSigBBits(selectorStringOut, timeout, ref vhtSigBBits);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        #endregion
    }
}
