namespace NationalInstruments.RFmx.WlanMX
{
    ///<summary>Provides access to the Power Ramp configuration and results functions.</summary>
    public sealed class RFmxWlanMXPowerRamp : RFmxWlanMXSubObject
    {
        private RFmxWlanMXPowerRampConfiguration _powerRampConfiguration;
        private RFmxWlanMXPowerRampResults _powerRampResults;

        internal RFmxWlanMXPowerRamp(RFmxWlanMX session) : base(session)
        {
            _powerRampConfiguration = new RFmxWlanMXPowerRampConfiguration(session);
            _powerRampResults = new RFmxWlanMXPowerRampResults(session);
        }

        ///<summary>Returns a class of functions that can set or get Power Ramp configuration attributes.</summary>
        public RFmxWlanMXPowerRampConfiguration Configuration { get { return _powerRampConfiguration; }}

        ///<summary>Returns a class of functions that can get Power Ramp result attributes.</summary>
        public RFmxWlanMXPowerRampResults Results { get { return _powerRampResults; }}
    }

    ///<summary>This class provides access to the Power Ramp configuration functions.</summary>
    public sealed class RFmxWlanMXPowerRampConfiguration : RFmxWlanMXSubObject
    {
        internal RFmxWlanMXPowerRampConfiguration(RFmxWlanMX session) : base(session){}      

        #region Property

        ///<summary>Reads whether to enable the measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value of the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.GetBool(RFmxWlanMXPropertyId.PowerRampMeasurementEnabled, selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Writes whether to enable the measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value to which RFmx sets the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.SetBool(RFmxWlanMXPropertyId.PowerRampMeasurementEnabled, selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Reads the duration of acquired waveform.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value of the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetAcquisitionLength(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.PowerRampAcquisitionLength, selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Writes the duration of acquired waveform.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value to which RFmx sets the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int SetAcquisitionLength(string selectorString, double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.SetDouble(RFmxWlanMXPropertyId.PowerRampAcquisitionLength, selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Reads whether the measurement averages rise and fall trace measurements.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value of the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetAveragingEnabled(string selectorString, out RFmxWlanMXPowerRampAveragingEnabled value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                int valueRawValue;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.PowerRampAveragingEnabled, selectorStringOut, out valueRawValue);
                value = (RFmxWlanMXPowerRampAveragingEnabled)valueRawValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Writes whether the measurement averages rise and fall trace measurements.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value to which RFmx sets the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int SetAveragingEnabled(string selectorString, RFmxWlanMXPowerRampAveragingEnabled value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.PowerRampAveragingEnabled, selectorStringOut, (int) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Reads the number of Power Ramp traces to acquire and use for averaging.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value of the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.PowerRampAveragingCount, selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Writes the number of Power Ramp traces to acquire and use for averaging.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value to which RFmx sets the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int SetAveragingCount(string selectorString, int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.PowerRampAveragingCount, selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Reads whether to return the raw, processed, threshold and power reference traces from the acquired waveform.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value of the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.GetBool(RFmxWlanMXPropertyId.PowerRampAllTracesEnabled, selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Writes whether to return the raw, processed, threshold and power reference traces from the acquired waveform.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value to which RFmx sets the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.SetBool(RFmxWlanMXPropertyId.PowerRampAllTracesEnabled, selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Gets the number of analysis thread RFmx uses to compute the power ramp measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value </param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.PowerRampNumberOfAnalysisThreads, selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        ///<summary>Sets the number of analysis thread RFmx uses to compute the power ramp measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value </param>
        ///<returns> Returns the status code of this method.</returns>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.PowerRampNumberOfAnalysisThreads, selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock(); 
            }
            return status;
        }

        #endregion

        #region Configuration Functions

        /// <summary>Configures the acquisition length for the Power Ramp measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="acquisitionLength">Is the acquisition length. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int ConfigureAcquisitionLength(string selectorString, double acquisitionLength)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.PowerRampConfigureAcquisitionLength(selectorStringOut, acquisitionLength);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        /// <summary>Configures averaging for the Power Ramp measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="averagingEnabled">Specifies whether to average the rise and fall trace measurements. </param>
        ///<param name="averagingCount">Is the number of acquisitions used for averaging. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXPowerRampAveragingEnabled averagingEnabled, int averagingCount)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.PowerRampConfigureAveraging(selectorStringOut, (int) averagingEnabled, averagingCount);

            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return status;
        }

        #endregion
    }

    ///<summary>This class provides access to the Power Ramp results functions.</summary>
    public sealed class RFmxWlanMXPowerRampResults : RFmxWlanMXSubObject
    {
        internal RFmxWlanMXPowerRampResults(RFmxWlanMX session) : base(session){}

        #region Results Read Functions

        /// <summary>Gets the mean rise time.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">Is the mean rise time. </param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetRiseTimeMean(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
               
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
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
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
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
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

    ///<summary>Provides access to the SEM configuration and results functions.</summary>
    public sealed class RFmxWlanMXSem : RFmxWlanMXSubObject
    {
        private RFmxWlanMXSemConfiguration _semConfiguration;
        private RFmxWlanMXSemResults _semResults;

        internal RFmxWlanMXSem(RFmxWlanMX session) : base(session)
        {
            _semConfiguration = new RFmxWlanMXSemConfiguration(session);
            _semResults = new RFmxWlanMXSemResults(session);
        }

        ///<summary>Returns a class of functions that can set or get SEM configuration attributes.</summary>
        public RFmxWlanMXSemConfiguration Configuration { get { return _semConfiguration; }}

        ///<summary>Returns a class of functions that can get SEM result attributes.</summary>
        public RFmxWlanMXSemResults Results { get { return _semResults; }}
    }
}
