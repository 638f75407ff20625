namespace NationalInstruments.RFmx.WlanMX
{
    ///<summary>This class provides access to the Power Ramp configuration functions.</summary>
    public sealed class RFmxWlanMXPowerRampConfiguration : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Only code in this assembly can create this object; every method below works through the
        /// session passed here.
        /// </summary>
        internal RFmxWlanMXPowerRampConfiguration(RFmxWlanMX session) : base(session){}      

        #region Property

        ///<summary>Reads whether to enable the measurement.</summary>
        ///<param name="selectorString">The selector string.
        /// <para />Example: "" </param>
        ///<param name="value">The value of the attribute.</param>
        ///<returns> Returns the status code of this method.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // The initial 0 is always overwritten by the property call. If anything earlier
            // throws, the exception propagates and no status is returned.
            int status = 0;
            try
            {
                // The lock is entered inside the try, so the finally block releases it even when
                // selector validation or the property read throws.
                Session.SessionFunctionLock.EnterReadLock();
                // Only the returned selector is used afterwards. It has been checked and combined
                // with the session's signal configuration name; the caller's raw string is never
                // passed on.
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // A failing read is reported through the returned status, not by an exception.
                // Callers must check the status before trusting value.
                status = Session.Properties.GetBool(RFmxWlanMXPropertyId.PowerRampMeasurementEnabled, selectorStringOut, out value);
            }
            finally
            {
                // This must pair with the EnterReadLock above on every path, including the
                // exception path.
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
            // This follows the same lock, validate, forward pattern as the getter, with the bool
            // going to the property layer unchanged.
            int status = 0;
            try
            {
                // Setters enter the read side of the session lock, exactly as getters do.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The status from SetBool is the only error signal. Nothing here reverts the
                // attribute if a later call fails.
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
                // The acquisition length is read back as the property layer holds it. No unit
                // conversion happens here.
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

                // The double is forwarded without a local range check, so zero or negative lengths
                // reach the property layer as given.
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
                // Same locking as the other accessors. The enum conversion below also happens
                // while the lock is held.
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // This is a plain int because the property layer stores the setting as an integer
                // attribute.
                int valueRawValue;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.PowerRampAveragingEnabled, selectorStringOut, out valueRawValue);
                // The cast runs even when status is nonzero. It performs no range check, so an
                // integer with no named member of RFmxWlanMXPowerRampAveragingEnabled passes
                // through unchanged.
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

                // The enum is sent as its underlying int, and GetAveragingEnabled casts it back
                // the same way. Changing the enum's numeric values would break that round trip.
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

                // The count comes back as a raw int, with no validation on the way out.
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

                // The count is not range-checked here. Zero, negative or very large values are
                // left for the property layer to accept or reject through the status.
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

                // This only reports the setting. Whether traces were actually produced is seen
                // through the Fetch methods in RFmxWlanMXPowerRampResults.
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

                // Enabling this affects what FetchRiseTrace and FetchFallTrace can return for the
                // same selector.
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

                // The thread count is read as a plain int.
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

                // The value is forwarded without a local check, so zero or negative counts are
                // judged only by the property layer.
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
            // Unlike the property setters, this goes through Session.Impl, not Session.Properties.
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The validated selector and the length go to Impl in one call, and its status is
                // returned as is.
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
            // This configures both averaging settings in a single call, where the property setters
            // write them one at a time.
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringOut = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is narrowed to its int value for Impl. averagingCount is passed
                // unchecked, even when averaging is off.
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
}
