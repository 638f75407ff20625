using NationalInstruments;
using NationalInstruments.Restricted;
using System.ComponentModel;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Configures the Transmit Power measurement.</summary>
    public sealed class RFmxWlanMXTxpConfiguration : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Created by the owning session. Every member goes through that session's function lock,
        /// selector validation and property store.
        /// </summary>
        internal RFmxWlanMXTxpConfiguration(RFmxWlanMX session)
            : base(session)
        {
        }

        /// <summary>
        /// Gets whether to enable the Transmit Power measurement.
        /// Refer to the &lt;i&gt;WLAN&lt;/i&gt; section of the <b>RFmx Getting Started</b>
        /// help for details on how this setting affects measurement computation and
        /// acquisition.
        /// 
        /// <note>
        /// <para><b>Note:</b>
        /// The Transmit Power measurement returns the average and peak power within
        /// a measurement interval. The measurement interval is a continuous period
        /// of valid signal detected within certain time limits. The minimum and
        /// maximum time durations are controlled by the
        /// TxpMaximumMeasurementInterval property.
        /// </para>
        /// </note>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether to enable the Transmit Power measurement.
        /// </para></param>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // Every member below follows this pattern: take the read lock, turn the caller's
            // selector into a full one, make one call and return its status code unchanged.
            try
            {
                // Setters take the same read lock as getters, so property calls can run alongside
                // each other. They are held off only while a writer holds SessionFunctionLock.
                Session.SessionFunctionLock.EnterReadLock();
                // The property store sees only the validated selector combined with the session's
                // signal configuration name, never the raw argument.
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Failures come back as the returned status code. When that code is nonzero, value
                // may not hold the stored setting.
                return Session.Properties.GetBool(RFmxWlanMXPropertyId.TxpMeasurementEnabled, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                // This runs on every exit path, including when selector validation throws, so the
                // read lock is always released.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the Transmit Power measurement.
        /// Refer to the &lt;i&gt;WLAN&lt;/i&gt; section of the <b>RFmx Getting Started</b>
        /// help for details on how this setting affects measurement computation and
        /// acquisition.
        /// 
        /// <note>
        /// <para><b>Note:</b>
        /// The Transmit Power measurement returns the average and peak power within
        /// a measurement interval. The measurement interval is a continuous period
        /// of valid signal detected within certain time limits. The minimum and
        /// maximum time durations are controlled by the
        /// TxpMaximumMeasurementInterval property.
        /// </para>
        /// </note>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether to enable the Transmit Power measurement.
        /// </para></param>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            try
            {
                // The setter uses the same read lock as the getter, not a write lock.
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The returned status is the only report of a rejected value; nothing is thrown
                // here for it.
                return Session.Properties.SetBool(RFmxWlanMXPropertyId.TxpMeasurementEnabled, updatedRFmxWlanMXSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the maximum time duration, in seconds, for the Transmit
        /// Power measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies the maximum time duration, in seconds, for the Transmit Power
        /// measurement.</para></param>
        public int GetMaximumMeasurementInterval(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is in seconds; the documented default of 2.4e-3 is 2.4 ms.
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.TxpMaximumMeasurementInterval, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the maximum time duration, in seconds, for the Transmit
        /// Power measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies the maximum time duration, in seconds, for the Transmit Power
        /// measurement.</para></param>
        public int SetMaximumMeasurementInterval(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No range check is done here. Any double, including zero or a negative, is passed
                // on and judged by the property store.
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.TxpMaximumMeasurementInterval, updatedRFmxWlanMXSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to detect the measurement interval based on the burst pattern in the signal.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether to detect the measurement.</para>
        /// <para>The default value is WlanMXTxpBurstDetectionEnabledEnabled.</para>
        /// <para>This table lists the predefined values.</para>
        /// <list>
        /// <item><term>WlanMXTxpBurstDetectionEnabledDisabled (0)</term>
        /// <description>Disables burst detection.</description>
        /// </item>
        /// <item><term>WlanMXTxpBurstDetectionEnabledEnabled (1)</term>
        /// <description>Enables burst detection.</description>
        /// </item>
        /// </list></param>
        public int GetBurstDetectionEnabled(string selectorString, out RFmxWlanMXTxpBurstDetectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                // The value is read as a plain int because the store is read with GetInt; the enum
                // cast follows.
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.TxpBurstDetectionEnabled, updatedRFmxWlanMXSelectorString, out valueRaw);
                // The cast is unchecked, so a raw value with no matching member, for example 5,
                // still becomes an enum value. value is set even when error is nonzero.
                value = (RFmxWlanMXTxpBurstDetectionEnabled)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Enables burst detection to detect the measurement interval based on the burst pattern in the signal.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether to detect the measurement.</para>
        /// <para>The default value is WlanMXTxpBurstDetectionEnabledEnabled.</para>
        /// <para>This table lists the predefined values.</para>
        /// <list>
        /// <item><term>WlanMXTxpBurstDetectionEnabledDisabled (0)</term>
        /// <description>Disables burst detection.</description>
        /// </item>
        /// <item><term>WlanMXTxpBurstDetectionEnabledEnabled (1)</term>
        /// <description>Enables burst detection.</description>
        /// </item>
        /// </list></param>
        public int SetBurstDetectionEnabled(string selectorString, RFmxWlanMXTxpBurstDetectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is sent as its integer, 0 for disabled and 1 for enabled, so the enum
                // values must stay in step with the store's encoding.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.TxpBurstDetectionEnabled, updatedRFmxWlanMXSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether averaging is enabled for the Transmit Power measurement.
        /// When you set this property to True, the Transmit Power measurement returns
        /// the mean of the average and peak power measurements across multiple acquisitions.
        /// When you set this property to False, the Transmit Power measurement returns
        /// the average and peak power measurement from the last acquisition.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether averaging is enabled for the Transmit Power measurement.</para></param>
        public int GetAveragingEnabled(string selectorString, out RFmxWlanMXTxpAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                // This uses the same int-then-cast read as GetBurstDetectionEnabled.
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.TxpAveragingEnabled, updatedRFmxWlanMXSelectorString, out valueRaw);
                // Raw values with no matching member pass through the cast unchanged, even when
                // error is nonzero.
                value = (RFmxWlanMXTxpAveragingEnabled)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether averaging is enabled for the Transmit Power measurement.
        /// When you set this property to True, the Transmit Power measurement returns
        /// the mean of the average and peak power measurements across multiple acquisitions.
        /// When you set this property to False, the Transmit Power measurement returns
        /// the average and peak power measurement from the last acquisition.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether averaging is enabled for the Transmit Power measurement.</para></param>
        public int SetAveragingEnabled(string selectorString, RFmxWlanMXTxpAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is sent as its integer, 0 for false and 1 for true.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.TxpAveragingEnabled, updatedRFmxWlanMXSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of acquisitions used for averaging, when TxpAveragingEnabled
        /// is set to True.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies the number of acquisitions used for averaging, when TxpAveragingEnabled
        /// is set to True.</para></param>
        public int GetAveragingCount(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Per the docs, this count applies only while averaging is enabled.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.TxpAveragingCount, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the number of acquisitions used for averaging, when TxpAveragingEnabled
        /// is set to True.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies the number of acquisitions used for averaging, when TxpAveragingEnabled
        /// is set to True.</para></param>
        public int SetAveragingCount(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No range check is done here. Zero or negative counts are passed on and judged by
                // the property store.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.TxpAveragingCount, updatedRFmxWlanMXSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether RFmx computes the Power Trace measurement for all traces in the measurement interval.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether RFmx computes the Power Trace measurement for all traces in the measurement interval.</para></param>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This bool property is read directly, with no enum conversion.
                return Session.Properties.GetBool(RFmxWlanMXPropertyId.TxpAllTracesEnabled, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether RFmx computes the Power Trace measurement for all traces in the measurement interval.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies whether RFmx computes the Power Trace measurement for all traces in the measurement interval.</para></param>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetBool(RFmxWlanMXPropertyId.TxpAllTracesEnabled, updatedRFmxWlanMXSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of threads used for parallelism for the Transmit Power measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies the number of threads used for parallelism for the Transmit Power measurement.</para></param>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Reads the thread count used by this measurement's analysis.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.TxpNumberOfAnalysisThreads, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the number of threads used for parallelism for the Transmit Power measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>Specifies the number of threads used for parallelism for the Transmit Power measurement.</para></param>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No range check is done here; the property store decides which counts are
                // accepted.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.TxpNumberOfAnalysisThreads, updatedRFmxWlanMXSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>This method configures the averaging parameters for the Transmit Power measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="averagingEnabled">
        /// <para>This parameter specifies whether averaging is enabled.</para>
        /// <para>Refer to the TxpAveragingEnabled property for more details.</para>
        /// <para>The default value is WlanMXTxpAveragingEnabledFalse.</para>
        /// <para>This table lists the predefined values.</para>
        /// <list>
        /// <term>Name (Value)</term>
        /// <term>Description</term>
        /// </list>
        /// <list>
        /// <item><term>WlanMXTxpAveragingEnabledFalse (0)</term>
        /// <description>Disables averaging.</description>
        /// </item>
        /// <item><term>WlanMXTxpAveragingEnabledTrue (1)</term>
        /// <description>Enables averaging.</description>
        /// </item>
        /// </list></param>
        /// <param name="averagingCount">
        /// <para>This parameter specifies the number of acquisitions used for averaging, when
        /// enabled.</para>
        /// <para>Refer to the TxpAveragingCount property for more details.</para>
        /// <para>The default value is 10.</para></param>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXTxpAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both averaging settings go through one measurement-level call instead of two
                // property writes, so they arrive together under a single lock hold.
                return Session.Impl.TxpConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Enables burst detection.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="burstDetectionEnabled">
        /// <para>Specifies whether to detect the measurement.</para>
        /// <para>The default value is WlanMXTxpBurstDetectionEnabledEnabled.</para>
        /// <para>This table lists the predefined values.</para>
        /// <list>
        /// <term>Name (Value)</term>
        /// <term>Description</term>
        /// </list>
        /// <list>
        /// <item><term>WlanMXTxpBurstDetectionEnabledDisabled (0)</term>
        /// <description>Disables burst detection.</description>
        /// </item>
        /// <item><term>WlanMXTxpBurstDetectionEnabledEnabled (1)</term>
        /// <description>Enables burst detection.</description>
        /// </item>
        /// </list></param>
        public int ConfigureBurstDetectionEnabled(string selectorString, RFmxWlanMXTxpBurstDetectionEnabled burstDetectionEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This goes through the measurement-level call rather than the property store,
                // with the enum sent as its integer.
                return Session.Impl.TxpConfigureBurstDetectionEnabled(updatedSelectorString, (int)burstDetectionEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the maximum time duration, in seconds, for the Transmit Power measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="maximumMeasurementInterval">
        /// <para>This parameter specifies the maximum time duration, in seconds, for the Transmit
        /// Power measurement.</para>
        /// <para>Refer to the TxpMaximumMeasurementInterval property for more details.</para>
        /// <para>The default value is 2.4e-3.</para></param>
        public int ConfigureMaximumMeasurementInterval(string selectorString, double maximumMeasurementInterval)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This goes through the measurement-level call rather than the property store; the
                // value is in seconds and is not range-checked here.
                return Session.Impl.TxpConfigureMaximumMeasurementInterval(updatedSelectorString, maximumMeasurementInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
