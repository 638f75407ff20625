using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Represents the configuration for the RFmx WlanMX Sem measurement.
    /// </summary>
    public sealed class RFmxWlanMXSemConfiguration : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Internal constructor, so instances come only from RFmxWlanMXSem within this assembly.
        /// </summary>
        internal RFmxWlanMXSemConfiguration(RFmxWlanMX session)
            : base(session)
        {
        }

        /// <summary>
        /// Gets whether the Sem measurement is enabled.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Indicates whether to enable the Sem measurement for the selected signals.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // The default 0 is replaced by the property call. An exception skips the return
            // entirely.
            var returnValue = default(int);
            try
            {
            // The lock is taken inside try, so the finally block releases it even if validation or
            // the read throws.
            Session.SessionFunctionLock.EnterReadLock();
            // The parameter itself is replaced by the validated selector, so later lines use only
            // the checked, signal-qualified string.
            selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A nonzero status is returned, not thrown. The caller must check it before using
                // value.
                returnValue = Session.Properties.GetBool(RFmxWlanMXPropertyId.SemMeasurementEnabled, selectorString, out value);
                }
           finally
                {
            // This runs on every path after the try block starts, matching the EnterReadLock
            // above.
            Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Indicates whether to enable the Sem measurement for the selected signals.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            // The setter uses the same lock and selector handling as the getter, and the bool goes
            // to SetBool unchanged.
            var returnValue = default(int);
            try
            {
                // Setters also take only the read side of the session lock.
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only the status reports failure. The attribute stays as the property layer
                // leaves it.
                returnValue = Session.Properties.SetBool(RFmxWlanMXPropertyId.SemMeasurementEnabled, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the mask section of the WLANac Spectral Emission specification or regulatory requirement to use for spectral emission mask test.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMaskType(string selectorString, out RFmxWlanMXSemMaskType value)
        {
            // Mask type travels as an integer attribute and is converted to the enum only after
            // the read.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Explicit initialisation is not needed for an out argument. The 0 is always
                // overwritten by GetInt.
                int internalEnumValue = default(int);
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemMaskType, selectorString, out internalEnumValue);
                // The cast runs even when status reports failure. It is not range-checked, so an
                // unnamed integer comes through as an RFmxWlanMXSemMaskType value unchanged.
                value = (RFmxWlanMXSemMaskType)internalEnumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the mask section of the WLANac Spectral Emission specification or regulatory requirement to use for spectral emission mask test.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMaskType(string selectorString, RFmxWlanMXSemMaskType value)
        {
            // The setter is the mirror of GetMaskType: the enum goes out as its int value.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The numeric values of RFmxWlanMXSemMaskType must match what the property layer
                // expects, since only the integer is sent.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemMaskType, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Returns the carrier integration bandwidth used in Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCarrierIntegrationBandwidth(string selectorString, out double value)
        {
            // The integration bandwidth is read as a double, with no local conversion.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is whatever GetDouble wrote. It is meaningful only when the returned
                // status is zero.
                returnValue = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemCarrierIntegrationBandwidth, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of offsets used for limit segmentation in Sem measurement when custom mask type is selected.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNumberOfOffsets(string selectorString, out int value)
        {
            // This reads the stored offset count. It is independent of the lengths later passed to
            // ConfigureOffsetFrequencyArray.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count comes back as a raw int, unchecked here.
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemNumberOfOffsets, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of offsets used for limit segmentation in Sem measurement when custom mask type is selected.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNumberOfOffsets(string selectorString, int value)
        {
            // The offset count is written through the property layer, not through
            // ConfigureNumberOfOffsets, which uses Impl.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No local range check is made. Zero or negative counts reach the property layer
                // as given.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemNumberOfOffsets, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the start frequency of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetStartFrequency(string selectorString, out double value)
        {
            // The start frequency is read as a double. The selector decides which entry is read.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is valid only when the status is zero.
                returnValue = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetStartFrequency, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the start frequency of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetOffsetStartFrequency(string selectorString, double value)
        {
            // Start and stop frequencies are written separately here. Nothing in this method keeps
            // start below stop.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The double is forwarded unchanged, with no unit scaling or bounds check.
                returnValue = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetStartFrequency, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the stop frequency of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetStopFrequency(string selectorString, out double value)
        {
            // This is the stop-frequency counterpart of GetOffsetStartFrequency and uses the same
            // selector handling.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The out value comes straight from GetDouble.
                returnValue = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetStopFrequency, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the stop frequency of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetOffsetStopFrequency(string selectorString, double value)
        {
            // Writing only the stop frequency leaves the start frequency as it was.
            // ConfigureOffsetFrequencyArray sets them together.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The double is forwarded with no local check against the start frequency.
                returnValue = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetStopFrequency, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the sideband of the frequency offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetSideband(string selectorString, out RFmxWlanMXSemOffsetSideband value)
        {
            // The sideband is stored as an integer and converted to the enum after the read.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // GetInt always overwrites this initial 0 through its out parameter.
                int internalEnumValue = default(int);
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemOffsetSideband, selectorString, out internalEnumValue);
                // This is an unchecked cast, so any integer comes through as an
                // RFmxWlanMXSemOffsetSideband value.
                value = (RFmxWlanMXSemOffsetSideband)internalEnumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the sideband of the frequency offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetOffsetSideband(string selectorString, RFmxWlanMXSemOffsetSideband value)
        {
            // The mirror of GetOffsetSideband: the enum is sent as its underlying int.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The round trip with GetOffsetSideband depends on both sides using the same
                // integer values.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemOffsetSideband, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the relative start limit of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetRelativeLimitStart(string selectorString, out double value)
        {
            // The relative start limit is read as a double. The parameter documentation describes
            // it in dBr.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is meaningful only when the returned status is zero.
                returnValue = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStart, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the relative start limit of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetOffsetRelativeLimitStart(string selectorString, double value)
        {
            // This writes only the start limit. ConfigureOffsetRelativeLimitArray writes start and
            // stop limits together.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The double is forwarded unchanged, with no ordering check against the stop
                // limit.
                returnValue = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStart, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the relative stop limit of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetRelativeLimitStop(string selectorString, out double value)
        {
            // This is the stop-limit counterpart of GetOffsetRelativeLimitStart.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The out value comes straight from GetDouble.
                returnValue = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStop, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the relative stop limit of an offset for a frequency offset range.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetOffsetRelativeLimitStop(string selectorString, double value)
        {
            // Writing the stop limit alone leaves the start limit untouched.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The double is forwarded with no local bounds or ordering check.
                returnValue = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStop, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Controls whether the span of the Sem measurement is automatically calculated based on the offset frequency.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSpanAuto(string selectorString, out RFmxWlanMXSemSpanAuto value)
        {
            // The span mode is stored as an integer and cast to the enum after the read.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The 0 is replaced by GetInt through its out parameter.
                int internalEnumValue = default(int);
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemSpanAuto, selectorString, out internalEnumValue);
                // This is an unchecked cast, so an integer with no named member still becomes an
                // RFmxWlanMXSemSpanAuto.
                value = (RFmxWlanMXSemSpanAuto)internalEnumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Controls whether the span of the Sem measurement is automatically calculated based on the offset frequency.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSpanAuto(string selectorString, RFmxWlanMXSemSpanAuto value)
        {
            // The span mode and the span value are written by separate setters. ConfigureSpan sets
            // both in one call.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is sent as its int value, matching the cast in GetSpanAuto.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemSpanAuto, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Returns the span in Hz over which the Sem measurement is performed.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSpan(string selectorString, out double value)
        {
            // This reads the span attribute in Hz as the property layer reports it.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is meaningful only when the status is zero.
                returnValue = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemSpan, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the span in Hz over which the Sem measurement is performed.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSpan(string selectorString, double value)
        {
            // The span is written independently of SpanAuto. This method does not change the mode.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The double is forwarded unchanged, so zero or negative spans are judged only by
                // the property layer.
                returnValue = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemSpan, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Controls whether the sweep time of the Sem measurement is automatically calculated based on the spectrum span.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSweepTimeAuto(string selectorString, out RFmxWlanMXSemSweepTimeAuto value)
        {
            // The sweep time mode is stored as an integer and cast after the read.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // GetInt always overwrites this initial 0.
                int internalEnumValue = default(int);
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemSweepTimeAuto, selectorString, out internalEnumValue);
                // This is an unchecked cast, so unnamed integers pass through as
                // RFmxWlanMXSemSweepTimeAuto values.
                value = (RFmxWlanMXSemSweepTimeAuto)internalEnumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Controls whether the sweep time of the Sem measurement is automatically calculated based on the spectrum span.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSweepTimeAuto(string selectorString, RFmxWlanMXSemSweepTimeAuto value)
        {
            // The sweep time mode and interval have separate setters. ConfigureSweepTime writes
            // both together.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is sent as its int value, the inverse of the cast in GetSweepTimeAuto.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemSweepTimeAuto, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Returns the sweep time interval used for the Sem measurement, in seconds.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSweepTimeInterval(string selectorString, out double value)
        {
            // This reads the sweep time interval in seconds.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is valid only when the status is zero.
                returnValue = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemSweepTimeInterval, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the sweep time interval used for the Sem measurement, in seconds.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSweepTimeInterval(string selectorString, double value)
        {
            // Writing the interval does not change SweepTimeAuto.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The double is forwarded with no local bounds check.
                returnValue = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemSweepTimeInterval, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Indicates whether averaging is enabled for Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingEnabled(string selectorString, out RFmxWlanMXSemAveragingEnabled value)
        {
            // The averaging switch is an enum here, not a bool, and travels as an integer
            // attribute.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The 0 is replaced by GetInt through its out parameter.
                int internalEnumValue = default(int);
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAveragingEnabled, selectorString, out internalEnumValue);
                // This is an unchecked cast, so any stored integer becomes an
                // RFmxWlanMXSemAveragingEnabled value.
                value = (RFmxWlanMXSemAveragingEnabled)internalEnumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Indicates whether averaging is enabled for Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingEnabled(string selectorString, RFmxWlanMXSemAveragingEnabled value)
        {
            // The mirror of GetAveragingEnabled: the enum is sent as its underlying int.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enabled state, count and type are written separately by their setters.
                // ConfigureAveraging sets all three in one call.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAveragingEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of records used for averaging when averaging is enabled.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingCount(string selectorString, out int value)
        {
            // The averaging count comes back as a raw int.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is meaningful only when the status is zero.
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAveragingCount, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of records used for averaging when averaging is enabled.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingCount(string selectorString, int value)
        {
            // The count is stored even when averaging is disabled. No cross-check happens here.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No local range check is made. Zero or negative counts are left to the property
                // layer.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAveragingCount, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the averaging type used for Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingType(string selectorString, out RFmxWlanMXSemAveragingType value)
        {
            // The averaging type is stored as an integer and cast to the enum after the read.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // GetInt always overwrites this initial 0.
                int internalEnumValue = default(int);
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAveragingType, selectorString, out internalEnumValue);
                // This is an unchecked cast, so unnamed integers come through as
                // RFmxWlanMXSemAveragingType values.
                value = (RFmxWlanMXSemAveragingType)internalEnumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the averaging type used for Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingType(string selectorString, RFmxWlanMXSemAveragingType value)
        {
            // The averaging type is sent as its underlying int.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The round trip with GetAveragingType depends on matching integer values on both
                // sides.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAveragingType, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the amplitude correction type to be used for the Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAmplitudeCorrectionType(string selectorString, out RFmxWlanMXSemAmplitudeCorrectionType value)
        {
            // The amplitude correction type is stored as an integer and cast after the read.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The 0 is replaced by GetInt through its out parameter.
                int internalEnumValue = default(int);
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAmplitudeCorrectionType, selectorString, out internalEnumValue);
                // This is an unchecked cast, so any integer becomes an
                // RFmxWlanMXSemAmplitudeCorrectionType value.
                value = (RFmxWlanMXSemAmplitudeCorrectionType)internalEnumValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the amplitude correction type to be used for the Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAmplitudeCorrectionType(string selectorString, RFmxWlanMXSemAmplitudeCorrectionType value)
        {
            // The mirror of GetAmplitudeCorrectionType: the enum is sent as its int value.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only the integer reaches the property layer, so the enum's numeric values must
                // stay stable.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAmplitudeCorrectionType, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Indicates whether to compute secondary traces in Sem measurement such as Spectrum and Margin traces.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            // This reads whether the additional traces are computed, as a plain bool.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is meaningful only when the status is zero.
                returnValue = Session.Properties.GetBool(RFmxWlanMXPropertyId.SemAllTracesEnabled, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Indicates whether to compute secondary traces in Sem measurement such as Spectrum and Margin traces.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            // The bool is forwarded unchanged.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only the returned status reports whether the write was accepted.
                returnValue = Session.Properties.SetBool(RFmxWlanMXPropertyId.SemAllTracesEnabled, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of threads used for parallelism when computing the Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            // The thread count comes back as a raw int.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is valid only when the status is zero.
                returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemNumberOfAnalysisThreads, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of threads used for parallelism when computing the Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            // The thread count is not checked here. Zero or negative values reach the property
            // layer as given.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The status from SetInt is returned unchanged.
                returnValue = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemNumberOfAnalysisThreads, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Configures the parameters that control averaging in Sem measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="averagingEnabled">
        /// <para>Specifies whether averaging is enabled for Sem measurement.</para>
        /// </param>
        /// <param name="averagingCount">
        /// <para>Specifies the number of records used for averaging when averaging is enabled.</para>
        /// </param>
        /// <param name="averagingType">
        /// <para>Specifies the averaging type used for Sem measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXSemAveragingEnabled averagingEnabled, int averagingCount, RFmxWlanMXSemAveragingType averagingType)
        {
            // All three averaging settings go through one Impl call, not three property writes.
            var returnValue = default(int);
            try
            {
                // The lock is held across the single Impl call, which keeps the three settings
                // under one acquisition.
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                    
                // Both enums are narrowed to their int values. The count is passed unchecked, even
                // when averaging is disabled.
                returnValue = Session.Impl.SemConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount, (int)averagingType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Configures the parameters that are related to the Sem measurement mask.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="maskType">
        /// <para>Specifies the mask section of the WLANac Spectral Emission specification or regulatory requirement to use for spectral emission mask test.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureMaskType(string selectorString, RFmxWlanMXSemMaskType maskType)
        {
            // This goes through Impl rather than Properties, yet takes the same maskType enum as
            // SetMaskType.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                    
                // The mask type is sent as its int value, and the status from Impl is returned
                // unchanged.
                returnValue = Session.Impl.SemConfigureMaskType(selectorString, (int)maskType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Configures the number of offsets used for mask segmentation used for Sem measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="numberOfOffsets">
        /// <para>Specifies the number of offsets used for limit segmentation in Sem measurement when custom mask type is selected.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            // This sets the offset count through Impl. It does not resize or check any array
            // already configured.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                    
                // The count is forwarded unchecked. A negative or zero count is judged only by
                // Impl.
                returnValue = Session.Impl.SemConfigureNumberOfOffsets(selectorString, numberOfOffsets);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Configures the start frequency, stop frequency, and sideband of the offsets used for limit segmentation used for Sem measurement when the mask type is set to
        /// Custom.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="offsetStartFrequency">
        /// <para>Specifies the start frequency of each of the offsets used for limit segmentation in Sem measurement when the mask type is set to custom. </para>
        /// </param>
        /// <param name="offsetStopFrequency">
        /// <para>Specifies the stop frequency of each of the offsets used for limit segmentation in Sem measurement when the mask type is set to custom. </para>
        /// </param>
        /// <param name="offsetSideband">
        /// <para>Specifies the sideband of the frequency offsets used for limit segmentation in Sem measurement when the mask type is set to custom. </para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, RFmxWlanMXSemOffsetSideband[] offsetSideband)
        {
            // Three parallel arrays describe one offset per index: start, stop and sideband.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // The size check runs before selector validation and before any conversion. Its
                // result is the single count handed to Impl for all three arrays.
                var arraySize = RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] {"offsetStartFrequency", "offsetStopFrequency", "offsetSideband"}, new Array[] {offsetStartFrequency, offsetStopFrequency, offsetSideband});
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This stays null when offsetSideband is null. Impl then receives null, not an
                // empty array.
                int[] offsetSidebandInternal = null;
                // Array.ConvertAll throws ArgumentNullException on a null array, so the conversion
                // runs only when one was given.
                if (offsetSideband != null)
                {
                    // Each sideband enum becomes its underlying int. The order is kept, so index i
                    // still pairs with start and stop at index i.
                    offsetSidebandInternal = Array.ConvertAll(offsetSideband, value => (int)value);
                }
                // The frequency arrays go through as given. Only the sideband array is a converted
                // copy.
                returnValue = Session.Impl.SemConfigureOffsetFrequencyArray(selectorString, offsetStartFrequency, offsetStopFrequency, offsetSidebandInternal, arraySize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Configures the relative start limit and relative stop limit of the offsets used for limit segmentation used for Sem measurement when the mask type is set to
        /// Custom.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="relativeLimitStart">
        /// <para>Specifies the relative start limit of each of the offsets used for limit segmentation in Sem measurement when the mask type is set to custom. This</para>
        /// <para>limit is specified by its relative value increment from the maximum transmitted power spectral density (PSD) across the currently specified carrier</para>
        /// <para>bandwidth in the unit of dBr.</para>
        /// </param>
        /// <param name="relativeLimitStop">
        /// <para>Specifies the relative stop limit of each of the offsets used for limit segmentation in Sem measurement when the mask type is set to custom. This</para>
        /// <para>limit is specified by its relative value increment from the maximum transmitted power spectral density (PSD) across the currently specified carrier</para>
        /// <para>bandwidth in the unit of dBr.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop)
        {
            // Two parallel arrays give each offset's start and stop relative limits, matched by
            // index.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // The two lengths are checked together before the selector, and the returned count
                // describes both arrays to Impl.
                var arraySize = RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] {"relativeLimitStart", "relativeLimitStop"}, new Array[] {relativeLimitStart, relativeLimitStop});
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                    
                // Both double arrays are forwarded without per-element checks. Nothing here
                // ensures that start and stop limits are ordered.
                returnValue = Session.Impl.SemConfigureOffsetRelativeLimitArray(selectorString, relativeLimitStart, relativeLimitStop, arraySize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Configures the span over which the Sem measurement is performed.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="spanAuto">
        /// <para>Controls whether the span of the Sem measurement is automatically calculated based on the offset frequency.</para>
        /// </param>
        /// <param name="span">
        /// <para>Specifies the span in Hz over which the Sem measurement is performed.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureSpan(string selectorString, RFmxWlanMXSemSpanAuto spanAuto, double span)
        {
            // The span mode and span value are set in one Impl call, not through SetSpanAuto and
            // SetSpan.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                    
                // The span mode goes as its int value and the span in Hz is passed unchanged,
                // whichever mode is chosen.
                returnValue = Session.Impl.SemConfigureSpan(selectorString, (int)spanAuto, span);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Configures the sweep time of the Sem measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>A string representing one or more signals on which to configure or fetch data.</para>
        /// <para>If you omit the signal name from the selector string, the method configures or fetches data on the default signal ("").</para>
        /// <para>Refer to the <a href="#SelectorString/GetSetDefault.html">RFmx Selector String with Get/Set/Default</a> topic for more information about the RFmx selector string.</para>
        /// </param>
        /// <param name="sweepTimeAuto">
        /// <para>Controls whether the sweep time of the Sem measurement is automatically calculated based on the spectrum span.</para>
        /// </param>
        /// <param name="sweepTimeInterval">
        /// <para>Specifies the sweep time interval used for the Sem measurement, in seconds.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int ConfigureSweepTime(string selectorString, RFmxWlanMXSemSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
        {
            // The sweep time mode and interval are set together through Impl.
            var returnValue = default(int);
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                    
                // The mode is narrowed to int, and the interval in seconds is forwarded unchecked,
                // even in auto mode.
                returnValue = Session.Impl.SemConfigureSweepTime(selectorString, (int)sweepTimeAuto, sweepTimeInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        
    }
}
