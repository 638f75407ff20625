namespace NationalInstruments.RFmx.WlanMX
{
    ///<summary>This class provides access to the Power Ramp results functions.</summary>
    public sealed class RFmxWlanMXPowerRampResults : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Results are read through the same session as the configuration object, so both see the
        /// same signal configuration name.
        /// </summary>
        internal RFmxWlanMXPowerRampResults(RFmxWlanMX session) : base(session){}

        #region Results Read Functions

        /// <summary>Gets the mean rise time.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">Is the mean rise time. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetRiseTimeMean(string selectorString, out double value)
        {
            // There is no timeout parameter, unlike FetchMeasurement. This reads the result
            // attribute directly through the property layer.
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
               
                // A nonzero status means value should not be used. The status is returned to the
                // caller, not thrown.
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.PowerRampResultsRiseTimeMean, selectorStringOut, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Gets the mean fall time.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">Is the mean fall time. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetFallTimeMean(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
               
                // The fall-time counterpart of GetRiseTimeMean. It uses the same selector handling
                // and the same no-timeout read.
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.PowerRampResultsFallTimeMean, selectorStringOut, out value);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the raw, processed, threshold and power reference falling traces that are acquired.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="rawWaveform">Returns the raw trace. </param>
        ///<param name="processedWaveform">Returns the processed trace. </param>
        ///<param name="threshold">Returns the threshold trace. </param>
        ///<param name="powerReference">Returns the power reference trace. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchFallTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            // The status comes only from the Impl call. The four waveforms are filled or replaced
            // by reference.
            int status = 0;
            try
            {
                // The read lock is held for the whole fetch, which can last up to timeout seconds
                // or indefinitely with -1.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // All four parameters are ref, so the callee may assign new waveform instances
                // over the caller's references, not only fill the ones passed in.
                status = Session.Impl.PowerRampFetchFallTrace(selectorStringOut, timeout, ref rawWaveform, ref processedWaveform, ref threshold, ref powerReference);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the raw, processed, threshold and power reference rising traces that are acquired.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="rawWaveform">Returns the raw trace. </param>
        ///<param name="processedWaveform">Returns the processed trace. </param>
        ///<param name="threshold">Returns the threshold trace. </param>
        ///<param name="powerReference">Returns the power reference trace. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchRiseTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Same contract as FetchFallTrace, but for the rising edge.
                status = Session.Impl.PowerRampFetchRiseTrace(selectorStringOut, timeout, ref rawWaveform, ref processedWaveform, ref threshold, ref powerReference);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Returns the mean rise time and mean fall time.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="timeout">The maximum amount of time, in seconds, to wait for measurement to complete.
        /// <para />Set this value to -1 to wait indefinitely.</param>
        ///<param name="riseTimeMean">Is the mean rise time. </param>
        ///<param name="fallTimeMean">Is the mean fall time. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int FetchMeasurement(string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean)
        {
            // Both outputs come from one Impl call, so the rise and fall means belong to the same
            // fetch.
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The timeout goes to Impl unchanged, and -1 means wait without limit. Both out
                // values are set by Impl.
                status = Session.Impl.PowerRampFetchMeasurement(selectorStringOut, timeout, out riseTimeMean, out fallTimeMean);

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
