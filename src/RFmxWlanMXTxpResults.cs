using NationalInstruments;
using NationalInstruments.Restricted;
using System.ComponentModel;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Contains the measurement result of the Transmit Power measurement.</summary>
    public sealed class RFmxWlanMXTxpResults : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Created by the owning session. Results are read through the same lock and selector
        /// handling as the configuration members.
        /// </summary>
        internal RFmxWlanMXTxpResults(RFmxWlanMX session)
            : base(session)
        {
        }

        /// <summary>Gets the mean of the average power across multiple acquisitions, in dBm.
        /// This result is tied to a measurement interval within a waveform.
        /// The measurement interval is a continuous period of valid signal detected within
        /// certain time limits. The minimum and maximum time durations are controlled by the
        /// TxpMaximumMeasurementInterval property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>This parameter returns the mean of the average power across multiple acquisitions,
        /// in dBm. This result is tied to a measurement interval within a waveform. The
        /// measurement interval is a continuous period of valid signal detected within certain
        /// time limits. The minimum and maximum time durations are controlled by the
        /// TxpMaximumMeasurementInterval property.</para></param>
        public int GetAveragePowerMean(string selectorString, out double value)
        {
            // Every scalar getter below follows this pattern: take the read lock, validate the
            // selector, read one value and return the status code.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The signal configuration name is applied to the selector here. A nonzero status
                // means value is not a valid result.
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.TxpResultsAveragePowerMean, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the maximum of the average power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform.  The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>This parameter returns the maximum of the average power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform.  The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        public int GetAveragePowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.TxpResultsAveragePowerMaximum, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the minimum of the average power across multiple acquisitions,
        /// in dBm. This result is tied to a measurement interval within a waveform. The
        /// measurement interval is a continuous period of valid signal detected within
        /// certain time limits. The minimum and maximum time durations are controlled by
        /// the TxpMaximumMeasurementInterval property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>This parameter returns the minimum of the average power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform. The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        public int GetAveragePowerMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.TxpResultsAveragePowerMinimum, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the mean of the peak power across multiple acquisitions, in
        /// dBm. This result is tied to a measurement interval within a waveform.  The
        /// measurement interval is a continuous period of valid signal detected within
        /// certain time limits. The minimum and maximum time durations are controlled by
        /// the TxpMaximumMeasurementInterval property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>This parameter returns the mean of the peak power across multiple acquisitions,
        /// in dBm. This result is tied to a measurement interval within a waveform.  The
        /// measurement interval is a continuous period of valid signal detected within
        /// certain time limits. The minimum and maximum time durations are controlled by
        /// the TxpMaximumMeasurementInterval property.</para></param>
        public int GetPeakPowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.TxpResultsPeakPowerMean, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the maximum of the peak power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform.  The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>This parameter returns the maximum of the peak power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform.  The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        public int GetPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.TxpResultsPeakPowerMaximum, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the minimum of the peak power across multiple acquisitions,
        /// in dBm. This result is tied to a measurement interval within a waveform. The
        /// measurement interval is a continuous period of valid signal detected within
        /// certain time limits. The minimum and maximum time durations are controlled by
        /// the TxpMaximumMeasurementInterval property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="value">
        /// <para>This parameter returns the minimum of the peak power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform. The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        public int GetPeakPowerMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedRFmxWlanMXSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.TxpResultsPeakPowerMinimum, updatedRFmxWlanMXSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>This method returns the array measurement results of the Transmit Power measurement.  Refer to the RFmx Concepts topic for more information about the mean results of the Transmit Power measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="timeout">
        /// <para>Specifies the maximum time, in seconds, to wait for measurement results to be
        /// available. Set this value to -1 to wait indefinitely. Set this value to 0 to to
        /// check if the results are available. If the results are not available when you set
        /// this value to 0, the method returns WlanMXErrorMeasurementNotDone as the
        /// warning or error.</para>
        /// <para>The default value is 10.0.</para></param>
        /// <param name="averagePowerMean">
        /// <para>This parameter returns the mean of the average power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform. The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        /// <param name="peakPowerMaximum">
        /// <para>This parameter returns the maximum of the peak power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform. The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchMeasurementArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            // The read lock stays held while the fetch waits for results, up to timeout seconds or
            // without limit for -1. Any writer of SessionFunctionLock is held off for that long.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Because the arrays are passed by ref, the callee can replace the caller's
                // arrays. Read the references after the call, not ones saved before it. timeout is
                // passed on unchecked.
                return Session.Impl.TxpFetchMeasurementArray(updatedSelectorString, timeout, ref averagePowerMean, ref peakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the instantaneous power, over the measurement interval, for the last acquisition in dBm.  Use the TxpFetchMeasurement method to fetch the measurement.  Refer to the Transmit Power Measurement Algorithm topic in the WLANMX help for more information about the measurement algorithm.  Refer to the Waveform Measurements topic in the WLANMX help for more information.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="timeout">
        /// <para>Specifies the maximum time, in seconds, to wait for measurement results to be
        /// available. Set this value to -1 to wait indefinitely. Set this value to 0 to to
        /// check if the results are available. If the results are not available when you set
        /// this value to 0, the method returns WlanMXErrorMeasurementNotDone as the
        /// warning or error.</para>
        /// <para>The default value is 10.0.</para></param>
        /// <param name="power">
        /// <para>This parameter returns the instantaneous power, over the measurement interval,
        /// for the last acquisition in dBm. To configure the measurement interval, use the
        /// TxpMaximumMeasurementInterval property.</para></param>
        public int FetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            // The read lock is held across the wait for results, up to timeout seconds or
            // indefinitely for -1.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Because power is passed by ref, the callee can put a new waveform object in
                // place of the caller's.
                return Session.Impl.TxpFetchPowerTrace(updatedSelectorString, timeout, ref power);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the average and peak power from the last acquisition.  For more information about the measurement, refer to the Transmit Power Measurement Algorithm topic.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string, which is a string that identifies one or more
        /// object instances.</para></param>
        /// <param name="timeout">
        /// <para>Specifies the maximum time, in seconds, to wait for measurement results to be
        /// available. Set this value to -1 to wait indefinitely. Set this value to 0 to to
        /// check if the results are available. If the results are not available when you set
        /// this value to 0, the method returns WlanMXErrorMeasurementNotDone as the
        /// warning or error.</para>
        /// <para>The default value is 10.0.</para></param>
        /// <param name="averagePowerMean">
        /// <para>This parameter returns the mean of the average power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform. The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        /// <param name="peakPowerMaximum">
        /// <para>This parameter returns the maximum of the peak power across multiple
        /// acquisitions, in dBm. This result is tied to a measurement interval within a
        /// waveform. The measurement interval is a continuous period of valid signal
        /// detected within certain time limits. The minimum and maximum time durations are
        /// controlled by the TxpMaximumMeasurementInterval property.</para></param>
        public int FetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            // With a timeout of 0 the call only polls. The docs name WlanMXErrorMeasurementNotDone
            // as the code returned when results are not ready.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both out values are always assigned when the call returns, whatever the status.
                // Check the returned code before using them.
                return Session.Impl.TxpFetchMeasurement(updatedSelectorString, timeout, out averagePowerMean, out peakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
