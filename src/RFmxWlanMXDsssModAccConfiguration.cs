namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>   
    /// Configures the properties related to the DSSS modulation accuracy (EVM) measurement.
    /// </summary>
    public sealed class RFmxWlanMXDsssModAccConfiguration : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Internal, so instances are created only inside this assembly and bound to the session
        /// passed in; every accessor below goes through that Session for its lock, selector name
        /// and property store.
        /// </summary>
        internal RFmxWlanMXDsssModAccConfiguration(RFmxWlanMX session)
            : base(session)
        {
        }

        /// <summary>   
        /// Gets whether to enable the Modulation Accuracy(EVM) measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether to enable the Modulation Accuracy(EVM) measurement.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // Every accessor in this class follows the same steps: take the session's read lock,
            // validate and rewrite the selector, make one property or native call, and release the
            // lock in finally. The lock is therefore released on a normal return and also when
            // validation or the property call throws.
            try
            {
                // The read side of SessionFunctionLock can be held by many callers at once but
                // excludes any holder of the write side, so this call cannot overlap whatever
                // session work takes the write lock.
                Session.SessionFunctionLock.EnterReadLock();
                // Only the rewritten selector is passed on, never the caller's raw string. The
                // session's SignalConfigurationName is supplied here so the validated string
                // refers to this session's signal.
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The out value comes straight from the property store, and the returned status is
                // handed back unchanged. An error status is reported only through the return
                // value; nothing here turns it into an exception.
                return Session.Properties.GetBool(RFmxWlanMXPropertyId.DsssModAccMeasurementEnabled, updatedSelectorString, out value);              
            }
            finally
            {
                // Runs on every path out of the try block, so the read lock taken above is
                // released before control returns to the caller.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Specifies whether to enable the Modulation Accuracy(EVM) measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>  Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether to enable the Modulation Accuracy(EVM) measurement.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            try
            {
                // Setters take the same read lock as getters, so a set can run alongside other
                // getters and setters on this session.
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The bool goes to the store as is, with no check or conversion in this layer; any
                // rejection comes back only as the status code.
                return Session.Properties.SetBool(RFmxWlanMXPropertyId.DsssModAccMeasurementEnabled, updatedSelectorString, value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Gets whether the DSSS modulation accuracy measurement acquires fixed length IQ capture or calculates total
        /// acquisition length required to process the entire DSSS PPDU.
        ///</summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether the DSSS modulation accuracy measurement acquires fixed length IQ capture or calculates total
        /// acquisition length required to process the entire DSSS PPDU.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetAcquisitionLengthMode(string selectorString, out RFmxWlanMXDsssModAccAcquisitionLengthMode value)
        {
            try
            { 
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum-typed value is stored as a plain int, so it is read into an int first
                // and converted afterwards.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccAcquisitionLengthMode, updatedSelectorString, out int tempValue);
                // The cast does no range check. An int that matches no defined member still
                // becomes a value of this enum type. value is also assigned when status reports an
                // error, so callers should check status before trusting value.
                value = (RFmxWlanMXDsssModAccAcquisitionLengthMode)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>   
        /// Specifies whether the DSSS modulation accuracy measurement acquires fixed length IQ capture or calculates total
        /// acquisition length required to process the entire DSSS PPDU.
        /// </summary>
        /// <param name="selectorString">
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </param>
        /// <param name="value">
        /// Specifies whether the DSSS modulation accuracy measurement acquires fixed length IQ capture or calculates total
        /// acquisition length required to process the entire DSSS PPDU.
        /// </param>
        /// <returns>A status code returned by the method.</returns>
        public int SetAcquisitionLengthMode(string selectorString, RFmxWlanMXDsssModAccAcquisitionLengthMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // (int)value sends the enum member's underlying number. Renumbering members of
                // RFmxWlanMXDsssModAccAcquisitionLengthMode changes what is stored and how stored
                // values read back.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccAcquisitionLengthMode, updatedSelectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Gets the interval of the acquired waveform that the measurement analyzes. 
        ///  This property is not used when <b>AcquisitionLengthMode</b> is set to <b>CalculateAutomatically</b>.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        ///  Specifies the interval of the acquired waveform that the measurement analyzes. 
        ///  This property is not used when <b>AcquisitionLengthMode</b> is set to <b>CalculateAutomatically</b>.
        /// The default value is 1 milliseconds(ms).
        ///  </para>
        /// <para>
        ///  Units : seconds
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetAcquisitionLength(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock(); 
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is in seconds, so the 1 ms default reads back as 0.001.
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccAcquisitionLength, updatedSelectorString, out value);               
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the interval of the acquired waveform that the measurement analyzes. 
        /// This property is not used when <b>AcquisitionLengthMode</b> is set to <b>CalculateAutomatically</b>.
        /// </summary>
        /// <param name="selectorString">
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </param>
        /// <param name="value">
        /// Specifies the interval of the acquired waveform that the measurement analyzes. 
        /// This property is not used when <b>AcquisitionLengthMode</b> is set to <b>CalculateAutomatically</b>.
        /// The default value is 1 milliseconds(ms).
        /// <para>Units: seconds.</para>
        /// </param>
        /// <returns>A status code returned by the method.</returns>
        public int SetAcquisitionLength(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is stored in seconds with no range check in this layer; 1 ms is passed
                // as 0.001.
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.DsssModAccAcquisitionLength, updatedSelectorString, value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Gets the offset from the start of the acquired waveform that the measurement analyzes.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        ///  Specifies the offset from the start of the acquired waveform that the measurement analyzes.
        /// </para>
        /// <para >
        ///  Units : seconds. 
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetMeasurementOffset(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This property is read as an int, unlike the acquisition length, which is a
                // double.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccMeasurementOffset, updatedSelectorString, out value);               
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Specifies the offset from the start of the acquired waveform that the measurement analyzes.
        ///</summary>
        /// <param name="selectorString">
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </param>
        /// <param name="value">
        /// Specifies the offset from the start of the acquired waveform that the measurement analyzes.
        /// 
        /// <para>Units : seconds. </para>
        ///
        /// </param>
        /// <returns>A status code returned by the method.</returns>
        public int SetMeasurementOffset(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is passed through as an int with no conversion, and the store receives
                // exactly the number given.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccMeasurementOffset, updatedSelectorString, value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        ///  Gets the maximum length of the portion of the acquired waveform that the measurement analyzes. 
        ///  The measurement may use a smaller sub-interval of the acquired waveform for analysis if triggering 
        ///  within the waveform is enabled. The length is specified in seconds. 
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the maximum length of the portion of the acquired waveform that the measurement analyzes.
        /// </para>
        /// <para >
        ///  Units : seconds. 
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetMaximumMeasurementLength(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int, matching the int parameter of ConfigureMeasurementLength.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccMaximumMeasurementLength, updatedSelectorString, out value);               
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the maximum length of the portion of the acquired waveform that the measurement analyzes.
        /// The measurement may use a smaller sub-interval of the acquired waveform for analysis if triggering within
        /// the waveform is enabled. 
        /// </summary>
        /// <param name="selectorString">
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </param>
        /// <param name="value">
        /// Specifies the maximum length of the portion of the acquired waveform that the measurement analyzes.
        /// <para>
        /// Units : seconds.
        /// </para>
        /// </param>
        /// <returns>A status code returned by the method.</returns>
        public int SetMaximumMeasurementLength(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Stored without any check here against MeasurementOffset or the acquisition
                // length. Any inconsistency is reported only through the returned status.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccMaximumMeasurementLength, updatedSelectorString, value);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Gets the type of the pulse-shaping filter to apply over the baseband signal.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the type of the pulse-shaping filter to apply over the baseband signal.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetPulseShapingFilterType(string selectorString, out RFmxWlanMXDsssModAccPulseShapingFilterType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The stored value is an int, converted to the enum below.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccPulseShapingFilterType, updatedSelectorString, out int tempValue);
                // Same unchecked cast as the other enum getters. value is set whatever the status
                // is.
                value = (RFmxWlanMXDsssModAccPulseShapingFilterType)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the type of the pulse-shaping filter to apply over the baseband signal.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the type of the pulse-shaping filter to apply over the baseband signal.
        /// </para>
        /// </param>
        /// <returns>A status code returned by the method.</returns>
        public int SetPulseShapingFilterType(string selectorString, RFmxWlanMXDsssModAccPulseShapingFilterType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The store receives the enum's underlying number, so member numbering must stay
                // in step with what the property expects.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccPulseShapingFilterType, updatedSelectorString, (int)value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Gets the shape factor for the pulse-shaping filter type.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        ///  Specifies the shape factor for the pulse-shaping filter type.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetPulseShapingFilterParameter(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The shape factor is a double, read back exactly as stored.
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccPulseShapingFilterParameter, updatedSelectorString, out value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the shape factor for the pulse-shaping filter type.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        ///  Specifies the shape factor for the pulse-shaping filter type.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetPulseShapingFilterParameter(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The shape factor is stored without any check here against the selected filter
                // type. The two properties are set independently.
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.DsssModAccPulseShapingFilterParameter, updatedSelectorString, value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables the transmit-receive flatness equalization.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables the transmit-receive flatness equalization.
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetEqualizationEnabled(string selectorString, out RFmxWlanMXDsssModAccEqualizationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This on/off setting is stored as an int and exposed through an enum, unlike
                // MeasurementEnabled, which uses GetBool.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccEqualizationEnabled, updatedSelectorString, out int tempValue);
                // An out-of-range stored int still converts to this enum without error.
                value = (RFmxWlanMXDsssModAccEqualizationEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables the transmit-receive flatness equalization.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables the transmit-receive flatness equalization.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetEqualizationEnabled(string selectorString, RFmxWlanMXDsssModAccEqualizationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum's underlying number is what gets stored, not a bool.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccEqualizationEnabled, updatedSelectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///Gets a Boolean that specifies whether the measurement automatically detects the burst start.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether the measurement automatically detects the burst start.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetBurstStartDetectionEnabled(string selectorString, out RFmxWlanMXDsssModAccBurstStartDetectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int and then cast, so it follows the same path as the other
                // enum-backed switches.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccBurstStartDetectionEnabled, updatedSelectorString, out int tempValue);
                // No range check on the cast. The value is assigned even when status is nonzero.
                value = (RFmxWlanMXDsssModAccBurstStartDetectionEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///Specifies whether the measurement automatically detects the burst start.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether the measurement automatically detects the burst start.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetBurstStartDetectionEnabled(string selectorString, RFmxWlanMXDsssModAccBurstStartDetectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The underlying int of the enum member is stored.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccBurstStartDetectionEnabled, updatedSelectorString, (int)value);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Gets the unit in which the modulation accuracy measurement expresses the EVM results.
        /// </summary>
        /// <param name="selectorString">
        /// <para><i>(Optional)</i></para>
        /// <para>
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the unit in which the modulation accuracy measurement expresses the EVM results.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetEvmUnit(string selectorString, out RFmxWlanMXDsssModAccEvmUnit value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The unit is stored as an int. Its meaning depends on the numbering of
                // RFmxWlanMXDsssModAccEvmUnit.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccEvmUnit, updatedSelectorString, out int tempValue);
                // Unchecked cast. value is assigned before the status is returned, whatever that
                // status is.
                value = (RFmxWlanMXDsssModAccEvmUnit)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>   
        /// Specifies the unit in which the modulation accuracy measurement expresses the EVM results.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the unit in which the modulation accuracy measurement expresses the EVM results.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetEvmUnit(string selectorString, RFmxWlanMXDsssModAccEvmUnit value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Writes the same property that ConfigureEvmUnit sets through its native call.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccEvmUnit, updatedSelectorString, (int)value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables the calculation of magnitude of the chips within the demodulated PSDU of DSSS PPDU.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables the calculation of magnitude of the chips within the demodulated PSDU of DSSS PPDU.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetPowerMeasurementEnabled(string selectorString, out RFmxWlanMXDsssModAccPowerMeasurementEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int and exposed as RFmxWlanMXDsssModAccPowerMeasurementEnabled.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccPowerMeasurementEnabled, updatedSelectorString, out int tempValue);
                // Same unchecked enum cast as the other getters.
                value = (RFmxWlanMXDsssModAccPowerMeasurementEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables the calculation of magnitude of the chips within the demodulated PSDU of DSSS PPDU.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to configure. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables the calculation of magnitude of the chips within the demodulated PSDU of DSSS PPDU.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetPowerMeasurementEnabled(string selectorString, RFmxWlanMXDsssModAccPowerMeasurementEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Writes the same setting that ConfigurePowerMeasurementEnabled sets through its
                // native call.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccPowerMeasurementEnabled, updatedSelectorString, (int)value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Gets the number of custom gates used for measuring the chip amplitude of DSSS PPDU DATA.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        ///</para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the number of custom gates used for measuring the chip amplitude of DSSS PPDU DATA.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetPowerNumberOfCustomGates(string selectorString, out int value)
        { 
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A plain int count. This layer does not compare it with the number of start and
                // stop times configured.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccPowerNumberOfCustomGates, updatedSelectorString, out value);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the  number of custom gates used for measuring the chip amplitude of DSSS PPDU DATA.
        ///</summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to configure. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the number of custom gates used for measuring the chip amplitude of DSSS PPDU DATA.
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetPowerNumberOfCustomGates(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is stored without any check here. Zero and negative values reach the
                // property store unchanged.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccPowerNumberOfCustomGates, updatedSelectorString, value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>  
        /// Gets the start time of the custom gate.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        ///  Specifies the start time of the custom gate.
        /// </para>
        /// <para>
        /// The first gate is assumed to start at MeasurementOffset. The start times of subsequent gates must be >= to the start time of the previous gate. 
        /// </para>
        /// <para>Units: Seconds. </para>
        /// </param>
        /// <returns>A status code returned by the method.</returns>
        public int GetPowerCustomGateStartTime(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is in seconds. Per the property's own rule, the first gate starts at
                // MeasurementOffset and later start times must not be earlier than the previous
                // one.
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccPowerCustomGateStartTime, updatedSelectorString, out value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the start time of the custom gate.
        ///</summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the start time of the custom gate. The first gate is assumed to start at MeasurementOffset. The start times of subsequent gates must be >= to the start time of the previous gate. 
        /// Units: Seconds.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetPowerCustomGateStartTime(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only one value is stored per call. The non-decreasing order across gates is not
                // checked in this method.
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.DsssModAccPowerCustomGateStartTime, updatedSelectorString, value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Gets the stop time of the custom gate.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        ///  Specifies the stop time of the custom gate.
        /// </para>
        /// <para >
        /// Units : seconds. 
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetPowerCustomGateStopTime(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is in seconds, read from the gate that the selector picks out.
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccPowerCustomGateStopTime, updatedSelectorString, out value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the stop time of the custom gate.
        /// </summary>
        /// <param name="selectorString">
        ///  <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the stop time of the custom gate.
        /// </para>
        /// <para >
        /// Units: seconds. 
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetPowerCustomGateStopTime(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Not compared here with the matching start time. A stop earlier than its start is
                // left for the returned status to report.
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.DsssModAccPowerCustomGateStopTime, updatedSelectorString, value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables or disables the carrier Frequency Error(CFE) estimation and correction.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables or disables the carrier Frequency Error(CFE) estimation and correction.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetFrequencyErrorCorrectionEnabled(string selectorString, out RFmxWlanMXDsssModAccFrequencyErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int and then converted to the enum.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccFrequencyErrorCorrectionEnabled, updatedSelectorString, out int tempValue);
                // No range check on the cast. value is set even when status reports an error.
                value = (RFmxWlanMXDsssModAccFrequencyErrorCorrectionEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables or disables the carrier Frequency Error(CFE) estimation and correction.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to configure. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables or disables the carrier Frequency Error(CFE) estimation and correction.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetFrequencyErrorCorrectionEnabled(string selectorString, RFmxWlanMXDsssModAccFrequencyErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum's underlying number is stored.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccFrequencyErrorCorrectionEnabled, updatedSelectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables or disables the Chip Clock Error (CCE) estimation and correction.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables or disables the Chip Clock Error (CCE) estimation and correction.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetChipClockErrorCorrectionEnabled(string selectorString, out RFmxWlanMXDsssModAccChipClockErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Stored as an int and read back through a cast.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccChipClockErrorCorrectionEnabled, updatedSelectorString, out int tempValue);
                // Unchecked cast. Check the status before using value.
                value = (RFmxWlanMXDsssModAccChipClockErrorCorrectionEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables or disables the Chip Clock Error (CCE) estimation and correction.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to configure. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Enables or disables the Chip Clock Error (CCE) estimation and correction.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetChipClockErrorCorrectionEnabled(string selectorString, RFmxWlanMXDsssModAccChipClockErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Stores the underlying int of the enum member.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccChipClockErrorCorrectionEnabled, updatedSelectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Gets whether to enable or disable the IQ origin offset correction.
        ///</summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether to enable or disable the IQ origin offset correction.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetIQOriginOffsetCorrectionEnabled(string selectorString, out RFmxWlanMXDsssModAccIQOriginOffsetCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int and exposed as
                // RFmxWlanMXDsssModAccIQOriginOffsetCorrectionEnabled.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccIQOriginOffsetCorrectionEnabled, updatedSelectorString, out int tempValue);
                // Same unchecked cast as the other enum-backed getters.
                value = (RFmxWlanMXDsssModAccIQOriginOffsetCorrectionEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Specifies whether to enable or disable the IQ origin offset correction.
        ///</summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether to enable or disable the IQ origin offset correction.
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetIQOriginOffsetCorrectionEnabled(string selectorString, RFmxWlanMXDsssModAccIQOriginOffsetCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The underlying number of the enum member is stored.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccIQOriginOffsetCorrectionEnabled, updatedSelectorString, (int)value);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Determines whether the device under test (DUT) inverts the spectrum of the baseband signal.
        ///</summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Determines whether the device under test (DUT) inverts the spectrum of the baseband signal.
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetSpectrumInverted(string selectorString, out RFmxWlanMXDsssModAccSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int and then cast to RFmxWlanMXDsssModAccSpectrumInverted.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccSpectrumInverted, updatedSelectorString, out int tempValue);
                // An int with no matching member still converts. value is assigned even on a
                // failing status.
                value = (RFmxWlanMXDsssModAccSpectrumInverted)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Determines whether the device under test (DUT) inverts the spectrum of the baseband signal
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Determines whether the device under test (DUT) inverts the spectrum of the baseband signal.
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetSpectrumInverted(string selectorString, RFmxWlanMXDsssModAccSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Stores the enum's underlying int.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccSpectrumInverted, updatedSelectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables or disables the demodulation, debarker and descrambler stages during the analysis. 
        /// When the property is set to false, the measurements ignore the demodulated and debarked bits.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether data decoding is enabled for analysis or not.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetDataDecodingEnabled(string selectorString, out RFmxWlanMXDsssModAccDataDecodingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int. Per the summary, a disabled value means the measurements ignore
                // the demodulated and debarked bits.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccDataDecodingEnabled, updatedSelectorString, out int tempValue);
                // Unchecked cast. value is assigned before the status is returned.
                value = (RFmxWlanMXDsssModAccDataDecodingEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Enables or disables the demodulation, debarker and descrambler stages during the analysis. 
        /// When the property is set to false, the measurements ignore the demodulated and debarked bits.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether data decoding is enabled for analysis or not.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetDataDecodingEnabled(string selectorString, RFmxWlanMXDsssModAccDataDecodingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Stores the enum's underlying int.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccDataDecodingEnabled, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Gets whether to enable averaging for the Modulation Accuracy (EVM) measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether to enable averaging for the Modulation Accuracy (EVM) measurement.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetAveragingEnabled(string selectorString, out RFmxWlanMXDsssModAccAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Stored as an int. Paired with AveragingCount, which ConfigureAveraging sets in a
                // single call.
                int status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccAveragingEnabled, updatedSelectorString, out int tempValue);
                // Same unchecked enum cast. value is set whatever the status is.
                value = (RFmxWlanMXDsssModAccAveragingEnabled)tempValue;
                return status;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>   
        /// Specifies whether to enable averaging for the Modulation Accuracy (EVM) measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether to enable averaging for the Modulation Accuracy (EVM) measurement.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetAveragingEnabled(string selectorString, RFmxWlanMXDsssModAccAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sets only the switch. AveragingCount is left as it was.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccAveragingEnabled, updatedSelectorString, (int)value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Gets the number of acquisitions over which the EVM measurement is averaged.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the number of acquisitions over which the EVM measurement is averaged.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetAveragingCount(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A plain int, read back exactly as stored.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccAveragingCount, updatedSelectorString, out value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the number of acquisitions over which the EVM measurement is averaged.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the number of acquisitions over which the EVM measurement is averaged.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetAveragingCount(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is stored without a check here. Zero or negative counts reach the
                // property store unchanged.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccAveragingCount, updatedSelectorString, value);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        ///  Gets whether to read all trace attributes including both NaN and non-NaN values or only non-NaN values
        ///  </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies whether to read all trace attributes including both NaN and non-NaN values or only non-NaN values.
        ///</para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read with GetBool, unlike most switches in this class, which are stored as ints
                // behind an enum.
                return Session.Properties.GetBool(RFmxWlanMXPropertyId.DsssModAccAllTracesEnabled, updatedSelectorString, out value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Read all trace attributes including both NaN and non-NaN values or only non-NaN values.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="value">
        ///  <para>
        ///  Specifies whether to read all trace attributes including both NaN and non-NaN values or only non-NaN values.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Stored as a bool with no conversion.
                return Session.Properties.SetBool(RFmxWlanMXPropertyId.DsssModAccAllTracesEnabled, updatedSelectorString, value);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Gets the number of processing threads. Set this property to the number of hardware cores available on the
        ///  system to speed up the measurement. Set this property to -1 to auto-select number of threads. 
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        /// Selects the signal instance to retrieve the configuration from. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the number of processing threads. Set this property to the number of hardware cores available on the
        /// system to speed up the measurement. Set this property to -1 to auto-select number of threads.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is read back as stored; -1 reads back as -1, not as the number of
                // threads actually chosen.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccNumberOfAnalysisThreads, updatedSelectorString, out value);                
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// Specifies the number of processing threads. Set this property to the number of hardware cores available on the
        /// system to speed up the measurement. Set this property to -1 to auto-select number of threads.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string. 
        /// </para>
        /// </param>
        /// <param name="value">
        /// <para>
        /// Specifies the number of processing threads. Set this property to the number of hardware cores available on the
        /// system to speed up the measurement. Set this property to -1 to auto-select number of threads.
        /// </para>
        /// </param>   
        /// <returns>A status code returned by the method.</returns>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Passed through unchanged, so -1 reaches the property store as is. This layer
                // does not compare the value with the number of cores.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.DsssModAccNumberOfAnalysisThreads, updatedSelectorString, value); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// This method configures the properties related to acquisition length.
        /// </summary>
        /// <param name="selectorString">
        /// <para> 
        ///  Selects the signal instance to configure. This parameter accepts the selector string.
        /// </para>
        /// </param>
        /// <param name="acquisitionLengthMode">
        /// <para>
        /// Specifies whether the DSSS modulation accuracy measurement acquires fixed length IQ capture or calculates total
        /// acquisition length required to process the entire DSSS PPDU.
        /// </para>
        /// </param>
        /// <param name="acquisitionLength">
        /// <para>
        /// Specifies the interval of the acquired waveform that the measurement analyzes.
        /// </para>
        /// <para>Units: Seconds.</para>
        /// </param>
        /// <returns> A status code returned by the method.</returns>
        public int ConfigureAcquisitionLength(string selectorString, RFmxWlanMXDsssModAccAcquisitionLengthMode acquisitionLengthMode, double acquisitionLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Mode and length go to one native call instead of two property writes. The mode
                // is passed as its underlying int, and the length in seconds, for example 0.001
                // for 1 ms.
                return Session.Impl.DsssModAccConfigureAcquisitionLength(updatedSelectorString, (int)acquisitionLengthMode, acquisitionLength);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// This method configures the properties related to averaging.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.  
        /// </para>
        /// </param>
        /// <param name="averagingEnabled">
        /// <para>
        /// Specifies whether to enable averaging for the Modulation Accuracy (EVM) measurement.
        /// </para>
        /// </param>
        /// <param name="averagingCount">
        /// <para>
        /// Specifies the number of acquisitions over which the EVM measurement is averaged.
        /// </para>
        /// </param>
        /// <returns> A status code returned by the method.</returns>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXDsssModAccAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enabled flag is passed as its underlying int and the count as given. Both
                // are set by the one native call, and the count is not checked in this layer.
                return Session.Impl.DsssModAccConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// This method configures the unit in which the modulation accuracy measurement expresses the EVM results.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.  
        /// </para>
        /// </param>
        /// <param name="evmUnit">
        /// <para>
        /// Specifies the unit in which the modulation accuracy measurement expresses the EVM results.
        /// </para>
        /// </param>
        /// <returns> A status code returned by the method.</returns>
        public int ConfigureEvmUnit(string selectorString, RFmxWlanMXDsssModAccEvmUnit evmUnit)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // One native call with the unit's underlying int. It writes the same setting as
                // SetEvmUnit.
                return Session.Impl.DsssModAccConfigureEvmUnit(updatedSelectorString, (int)evmUnit);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// This method configures the maximum length of the portion of the acquired waveform that the measurement analyzes. The measurement may
        /// use a smaller sub-interval of the acquired waveform for analysis if triggering within the waveform is enabled. The length is specified in seconds.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.  
        /// </para>
        /// </param>
        /// <param name="measurementOffset">
        /// <para>
        ///  Specifies the offset from the start of the acquired waveform that the measurement analyzes. Units: seconds.
        /// </para>
        /// </param>
        /// <param name="maximumMeasurementLength">
        /// <para>
        /// Specifies the maximum length of the portion of the acquired waveform that the measurement analyzes. 
        /// The measurement may use a smaller sub-interval of the acquired waveform for analysis if triggering within
        /// the waveform is enabled. Units: seconds.
        /// </para>
        /// </param>
        /// <returns> A status code returned by the method.</returns>
        public int ConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both ints go to one native call unchanged. This layer does not check that the
                // offset and maximum length are consistent with each other.
                return Session.Impl.DsssModAccConfigureMeasurementLength(updatedSelectorString, measurementOffset, maximumMeasurementLength);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// This method configures the power measurement custom gate array.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.  
        /// </para>
        /// </param>
        /// <param name="startTime">
        /// <para>
        /// Specifies the start time of the custom gates. 
        /// The first gate is assumed to start at MeasurementOffset. The start times of subsequent gates must be >= to the start time of the previous gate.
        /// Units: Seconds.
        /// </para>
        /// </param>
        /// <param name="stopTime">
        /// <para>
        /// Specifies the stop time of the custom gates. Units:seconds.
        /// </para>
        /// </param>
        /// <returns> A status code returned by the method.</returns>
        public int ConfigurePowerMeasurementCustomGateArray(string selectorString, double[] startTime, double[] stopTime)
        {
            // The two arrays describe the same gates pairwise, so entry i of startTime and entry i
            // of stopTime form gate i.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // Array sizes are compared before the selector is touched. The returned size is
                // then used as the element count for both arrays; for example, three start times
                // and three stop times give a size of 3. Only the sizes are compared here. The
                // non-decreasing start-time rule is not checked in this method.
                int size = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "startTime", "stopTime" }, new System.Array[] { startTime, stopTime });
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both arrays are passed with the single size computed above, not with their own
                // lengths.
                return Session.Impl.DsssModAccConfigurePowerMeasurementCustomGateArray(updatedSelectorString, startTime, stopTime, size); 
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// This method configures the properties related to power measurements.
        ///  </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.  
        /// </para>
        /// </param>
        /// <param name="powerMeasurementEnabled">
        /// <para>
        /// Specifies whether to enable the calculation of chip mean power of radio standard Chip.
        /// </para>
        /// </param>
        /// <returns> A status code returned by the method.</returns>
        public int ConfigurePowerMeasurementEnabled(string selectorString, RFmxWlanMXDsssModAccPowerMeasurementEnabled powerMeasurementEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // One native call with the enum's underlying int. It writes the same setting as
                // SetPowerMeasurementEnabled.
                return Session.Impl.DsssModAccConfigurePowerMeasurementEnabled(updatedSelectorString, (int)powerMeasurementEnabled);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>   
        /// This method configures the number of custom gates used for measuring the chip amplitude of DSSS PPDU DATA.
        /// </summary>
        /// <param name="selectorString">
        /// <para>
        /// Selects the signal instance to configure. This parameter accepts the selector string.  
        /// </para>
        /// </param>
        /// <param name="numberOfCustomGates">
        /// <para>
        /// Specifies the number of custom gates used for measuring the chip amplitude of DSSS PPDU DATA.
        /// </para>
        /// </param>
        /// <returns> A status code returned by the method.</returns>
        public int ConfigurePowerMeasurementNumberOfCustomGates(string selectorString, int numberOfCustomGates)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WlanMX.Internal.RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is passed unchanged. It is not compared here with the lengths of any
                // gate arrays configured earlier.
                return Session.Impl.DsssModAccConfigurePowerMeasurementNumberOfCustomGates(updatedSelectorString, numberOfCustomGates);  
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
