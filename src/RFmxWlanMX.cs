using System;
using System.Linq;
using System.Text;
using System.Threading;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX.Internal;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    ///  This class describes RFmx WLAN toolkit signal configuration object which encapsulates
    ///  the properties associated with WLAN.
    ///  <para>
    ///  Signal Configuration is an encapsulation of a set of properties. Each Signal Configuration manages
    ///  the configuration of its properties internally. The property values of a Signal Configuration are
    ///  independent from the configuration of other Signal Configurations. Signal Configurations are
    ///  acquired with RFmx Instr. Use the <see cref="RFmxInstrMX.GetSignalConfiguration(string, System.Type)"/> method or the
    ///  <see cref="RFmxInstrMX.this[string, System.Type]"/> indexer to acquire a signal configuration.
    /// </para>
    /// </summary>
    public sealed class RFmxWlanMX : ISignalConfiguration, IDisposable
    {
        /// <summary>
        /// Name that marks the default Signal Configuration. Dispose compares
        /// SignalConfigurationName against it to decide whether to delete the driver-side
        /// configuration or only release the managed wrapper.
        /// </summary>
        internal static string DefaultSignalName = string.Empty;
        internal static string DefaultSignalNameUserVisible = "default@WLAN";
        /// <summary>
        /// Assigned only in the constructor. Every selector that reaches the property store or Impl
        /// is derived from this name, so changing it later would send calls to a different
        /// configuration.
        /// </summary>
        private string _signalConfigurationName;
        private RFmxWlanMXImpl _impl;
        private Internal.RFmxWlanMXProperties _properties;
        /// <summary>
        /// Set only inside Dispose(bool), under the write lock. Once true it never goes back to
        /// false.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Every public operation takes this lock for reading, and only deletion and disposal take
        /// it for writing. Teardown therefore waits for in-flight calls and never overlaps one, but
        /// ordinary calls do not exclude each other.
        /// </summary>
        private ReaderWriterLockSlim _sessionFunctionLock;
        private RFmxInstrMX _instrSession;
        private RFmxWlanMXTxp _txp;
        private RFmxWlanMXDsssModAcc _dsssModAcc;
        private RFmxWlanMXPowerRamp _powerRamp;
        private RFmxWlanMXOfdmModAcc _ofdmModAcc;
        private RFmxWlanMXSem _sem;
        #region Constructor
        internal RFmxWlanMX(RFmxInstrMX instrSession, string signalConfigurationName, bool cloning)
        {
            _instrSession = instrSession;
            _signalConfigurationName = signalConfigurationName;
            // The implementation is built before InitializeAttributes runs. While its constructor
            // executes, SessionFunctionLock, Properties and the measurement objects are still
            // null, so nothing reached from it may use them.
            _impl = new RFmxWlanMXImpl(this, instrSession, signalConfigurationName, cloning);
            InitializeAttributes();
        }

        private void InitializeAttributes()
        {
            // Recursion must be allowed. DeleteSignalConfiguration holds the write lock when it
            // calls DisposeAndSuppressFinalize, and Dispose(bool) enters the write lock again on
            // the same thread. Under LockRecursionPolicy.NoRecursion that nested EnterWriteLock
            // throws LockRecursionException.
            _sessionFunctionLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            _properties = new Internal.RFmxWlanMXProperties(this);
            // Each measurement object gets this instance and is created once. The public
            // properties return these same objects for the life of the wrapper, and still return
            // them after disposal.
            _txp = new RFmxWlanMXTxp(this);
            _dsssModAcc = new RFmxWlanMXDsssModAcc(this);
            _powerRamp = new RFmxWlanMXPowerRamp(this);
            _ofdmModAcc = new RFmxWlanMXOfdmModAcc(this);
            _sem = new RFmxWlanMXSem(this);
        }
        #endregion

        #region Properties and Indexers

        internal ReaderWriterLockSlim SessionFunctionLock
        {
            get
            {
                // Unlike Impl, there is no disposal check here. The lock has to stay reachable
                // after disposal, so that finally blocks can release it and Dispose(bool) can
                // re-check _isDisposed under it.
                return _sessionFunctionLock;
            }
        }

        internal Internal.RFmxWlanMXImpl Impl
        {
            get
            {
                // Every method that reaches the driver through Impl throws once the configuration
                // is disposed. The callers read Impl inside their try block, so their finally
                // still releases the read lock.
                ThrowIfDisposed();
                return _impl;
            }
        }

        internal Internal.RFmxWlanMXProperties Properties
        {
            get
            {
                // No disposal check at this level, unlike Impl. The typed property accessors below
                // rely on whatever the property store does after disposal.
                return _properties;
            }
        }

        /// <summary>Gets the name of the Signal Configuration.</summary>
        /// <value> Specifies the name of the Signal Configuration.  <para> The default value is an
        /// empty string  (""). If you specify an empty string or NULL, the default SignalConfiguration is used.  </para> </value>
        public string SignalConfigurationName
        {
            [System.Security.SecurityCritical]
            get { return _signalConfigurationName; }
        }

        /// <summary>Gets the type of the Signal Configuration.</summary>
        /// <value> Specifies the type of the Signal Configuration.  <para> RFmx WLAN uses the type <see cref="RFmxWlanMX"/>.  </para> </value>
        public Type SignalConfigurationType
        {
            [System.Security.SecurityCritical]
            get { return typeof(RFmxWlanMX); }
        }

        /// <summary>
        /// Gets the &lt;see cref="RFmxWlanMXTxp"/&gt; class object which encapsulates the Transmit Power (TXP) 
        /// measurement of WLAN.
        /// </summary>
        public RFmxWlanMXTxp Txp
        {
            get
            {
                return _txp;
            }
        }

        /// <summary>
        /// Gets the &lt;see cref="RFmxWlanMXDsssModAcc"/&gt; class object which encapsulates the Modulation Accuracy 
        /// (ModAcc) measurement of WLAN.
        /// </summary>
        public RFmxWlanMXDsssModAcc DsssModAcc
        {
            get
            {
                return _dsssModAcc;
            }
        }

        /// <summary>
        /// Gets the &lt;see cref="RFmxWlanMXPowerRamp"/&gt; class object which encapsulates the PowerRamp 
        /// measurement of WLAN.
        /// </summary>
        public RFmxWlanMXPowerRamp PowerRamp
        {
            get
            {
                return _powerRamp;
            }
        }

        /// <summary>
        /// Gets the &lt;see cref="RFmxWlanMXOfdmModAcc"/&gt; class object which encapsulates the Modulation Accuracy 
        /// (ModAcc) measurement of OFDM.
        /// </summary>
        public RFmxWlanMXOfdmModAcc OfdmModAcc
        {
            get
            {
                return _ofdmModAcc;
            }
        }

        /// <summary>
        /// Gets the &lt;see cref="RFmxWlanMXSem"/&gt; class object which encapsulates the Spectrum Emission Mask (SEM) 
        /// measurement of WLAN.
        /// </summary>
        public RFmxWlanMXSem Sem
        {
            get
            {
                return _sem;
            }
        }

        #endregion

        /// <summary>Gets the ports that should participate in the measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies a string to the selected port(s) participating in measurement.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetSelectedPorts(string selectorString, out string value)
        {
            // Every typed property accessor follows this shape: take the read lock, derive the
            // selector from the caller's string and SignalConfigurationName, then call the
            // property store. The int status from the store is returned unchanged.
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Only the derived selectorStringOut reaches the store, never the caller's raw
                // string. The derivation runs before any property is touched.
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetString(RFmxWlanMXPropertyId.SelectedPorts, selectorStringOut, out value);
            }
            finally
            {
                // Runs on every path, including a throw from selector validation, so the read lock
                // is not left held by this thread.
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the ports that should participate in the measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies a string to the participate port(s) for measurement.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetSelectedPorts(string selectorString, string value)
        {
            try
            {
                // Setters also take only the read lock. It keeps them clear of disposal, but two
                // threads setting properties at once are not serialized by this class.
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The value is checked after the selector, so a call with both a bad selector and
                // a null value reports the selector first. Only the string setters have this
                // check, because the other value types cannot be null.
                RFmxWlanMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(RFmxWlanMXPropertyId.SelectedPorts, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the center frequency of the RF signal that the reference analyzer generates.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the center frequency of the RF signal that the reference analyzer generates in Hz.</para>
        /// <para>The default value is 2.437e+9. For more information about the valid values, refer to the Supported Devices section of the RFmx WLAN README.</para>
        /// </param>
        public int GetCenterFrequency(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.CenterFrequency, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the center frequency of the RF signal that the reference analyzer generates.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the center frequency of the RF signal that the reference analyzer generates in Hz.</para>
        /// <para>The default value is 2.437e+9. For more information about the valid values, refer to the Supported Devices section of the RFmx WLAN README.</para>
        /// </param>
        public int SetCenterFrequency(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.CenterFrequency, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the reference level which is the maximum expected power of the RF input signal. The read and write units are defined by RFmxWlanMXAttributeReferenceLevelUnits.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the reference level in the units specified by the ReferenceLevelUnits attribute.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetReferenceLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.ReferenceLevel, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the reference level which is the maximum expected power of the RF input signal. The read and write units are defined by RFmxWlanMXAttributeReferenceLevelUnits.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the reference level in the units specified by the ReferenceLevelUnits attribute.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetReferenceLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.ReferenceLevel, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the value that is used by the device to offset any gain in the RF signal path.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value that is used by the device to offset any gain in the RF signal path in dB.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetExternalAttenuation(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.ExternalAttenuation, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the value that is used by the device to offset any gain in the RF signal path.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value that is used by the device to offset any gain in the RF signal path in dB.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetExternalAttenuation(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.ExternalAttenuation, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the reference level units.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Selects the units in which the reference level is specified.</para>
        /// <para>The default value is dBm.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetReferenceLevelUnits(string selectorString, out RFmxWlanMXReferenceLevelUnits value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The enum accessors go through the int accessor of the store and convert at this
                // layer.
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.ReferenceLevelUnits, selectorStringOut, out internalValue);
                // The cast does no range check. An int with no named member still becomes an enum
                // of that number, for example 7 becomes (RFmxWlanMXReferenceLevelUnits)7. The
                // value is assigned even when retval reports a failure.
                value = (RFmxWlanMXReferenceLevelUnits)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the reference level units.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Selects the units in which the reference level is specified.</para>
        /// <para>The default value is dBm.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SetReferenceLevelUnits(string selectorString, RFmxWlanMXReferenceLevelUnits value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The enum travels as its underlying int. Any value cast to the enum, named or
                // not, is forwarded to the store.
                return Properties.SetInt(RFmxWlanMXPropertyId.ReferenceLevelUnits, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        ///<summary>Gets the reference level headroom. RFmx adds this headroom value to the measured peak power to 
        /// calculate the reference level.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the reference level headroom. RFmx adds this headroom value to the measured peak power 
        /// to calculate the reference level.</para>
        /// <para>The default value is 6.</para>
        /// </param>
        public int GetReferenceLevelHeadroom(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.ReferenceLevelHeadroom, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        ///<summary>Specifies the reference level headroom. RFmx adds this headroom value to the measured peak power to 
        /// calculate the reference level.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the reference level headroom. RFmx adds this headroom value to the measured peak power 
        /// to calculate the reference level.</para>
        /// <para>The default value is 6.</para>
        /// </param>
        public int SetReferenceLevelHeadroom(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.ReferenceLevelHeadroom, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the trigger type used for acquisition.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Selects the trigger type RFmx uses for signal acquisition.</para>
        /// <para>The default value is RFmxWlanMXTriggerType.None</para>
        /// </param>
        /// <remarks>
        /// For device specific trigger allowable values and whether a trigger type is available, refer to the specific device documentation.
        /// </remarks>
        public int GetTriggerType(string selectorString, out RFmxWlanMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.TriggerType, selectorStringOut, out internalValue);
                value = (RFmxWlanMXTriggerType)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the trigger type used for acquisition.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Selects the trigger type RFmx uses for signal acquisition.</para>
        /// <para>The default value is RFmxWlanMXTriggerType.None</para>
        /// </param>
        /// <remarks>
        /// For device specific trigger allowable values and whether a trigger type is available, refer to the specific device documentation.
        /// </remarks>
        public int SetTriggerType(string selectorString, RFmxWlanMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.TriggerType, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the source for the Digital Edge trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies that a single source can be directly configured on TriggerDigitalEdgeSource, then the 
        ///  source is replicated to all ports.</para>
        /// <para>This string contains Digital Edge Terminal names.</para>
        /// </param>
        /// <remarks>
        /// For device specific digital edge trigger source allowable values, refer to the specific device documentation.
        /// </remarks>
        public int GetDigitalEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetString(RFmxWlanMXPropertyId.DigitalEdgeTriggerSource, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the source for the Digital Edge trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies that a single source can be directly configured on TriggerDigitalEdgeSource, then the 
        ///  source is replicated to all ports.</para>
        /// <para>This string contains Digital Edge Terminal names.</para>
        /// <para>The default value is None.</para>
        /// </param>
        /// <remarks>
        /// For device specific digital edge trigger source allowable values, refer to the specific device documentation.
        /// </remarks>
        public int SetDigitalEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxWlanMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(RFmxWlanMXPropertyId.DigitalEdgeTriggerSource, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the active edge for the Digital Edge trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the active edge for the Digital Edge trigger.</para>
        /// <para>The default value is RFmxWlanMXDigitalEdgeTriggerEdge.Rising.</para>
        /// </param>
        public int GetDigitalEdgeTriggerEdge(string selectorString, out RFmxWlanMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.DigitalEdgeTriggerEdge, selectorStringOut, out internalValue);
                value = (RFmxWlanMXDigitalEdgeTriggerEdge)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the active edge for the Digital Edge trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the active edge for the Digital Edge trigger.</para>
        /// <para>The default value is RFmxWlanMXDigitalEdgeTriggerEdge.Rising.</para>
        /// </param>
        public int SetDigitalEdgeTriggerEdge(string selectorString, RFmxWlanMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.DigitalEdgeTriggerEdge, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the source for the IQ Power Edge trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the path of the channel to use as the source when you set RFmxWlanMXTriggerType to RFmxWlanMXTriggerType.IQPowerEdge.</para>
        /// <para>The default value is RF0/port0.</para>
        /// </param>
        /// <remarks>
        /// For device specific terminal allowable values, refer to the specific device documentation.
        /// </remarks>
        public int GetIQPowerEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetString(RFmxWlanMXPropertyId.IQPowerEdgeTriggerSource, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the source for the IQ Power Edge trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the path of the channel to use as the source when you set RFmxWlanMXTriggerType to RFmxWlanMXTriggerType.IQPowerEdge.</para>
        /// <para>The default value is RF0/port0.</para>
        /// </param>
        /// <remarks>
        /// For device specific terminal allowable values, refer to the specific device documentation.
        /// </remarks>
        public int SetIQPowerEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                RFmxWlanMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(RFmxWlanMXPropertyId.IQPowerEdgeTriggerSource, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the level that triggers the device based on an increase in power.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the level that triggers the device based on an increase in power when you set the RFmxWlanMXAttributeTriggerType attribute to RFmxWlanMXTriggerType.IQPowerEdge..</para>
        /// <para>The default value is 1.000000e-04</para>
        /// <para>This value is expressed either in volts (V) or dBm depending on the value of the RFmxWlanMXAttributeIQPowerEdgeTriggerLevelType attribute.</para>
        /// </param>
        public int GetIQPowerEdgeTriggerLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.IQPowerEdgeTriggerLevel, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the level that triggers the device based on an increase in power.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the level that triggers the device based on an increase in power when you set the RFmxWlanMXAttributeTriggerType attribute to RFmxWlanMXTriggerType.IQPowerEdge..</para>
        /// <para>The default value is 1.000000e-04</para>
        /// <para>This value is expressed either in volts (V) or dBm depending on the value of the RFmxWlanMXAttributeIQPowerEdgeTriggerLevelType attribute.</para>
        /// </param>
        public int SetIQPowerEdgeTriggerLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.IQPowerEdgeTriggerLevel, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the unit for the level that triggers the device based on an increase in power.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the units of the attribute RFmxWlanMXAttributeIQPowerEdgeTriggerLevel.</para>
        /// <para>The default value is RFmxWlanMXIQPowerEdgeTriggerLevelType.Voltage.</para>
        /// </param>
        public int GetIQPowerEdgeTriggerLevelType(string selectorString, out RFmxWlanMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.IQPowerEdgeTriggerLevelType, selectorStringOut, out internalValue);
                value = (RFmxWlanMXIQPowerEdgeTriggerLevelType)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the unit for the level that triggers the device based on an increase in power.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the units of the attribute RFmxWlanMXAttributeIQPowerEdgeTriggerLevel.</para>
        /// <para>The default value is RFmxWlanMXIQPowerEdgeTriggerLevelType.Voltage.</para>
        /// </param>
        public int SetIQPowerEdgeTriggerLevelType(string selectorString, RFmxWlanMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.IQPowerEdgeTriggerLevelType, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the slope of the trigger for IQ Power Edge Trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the slope of the trigger for IQ Power Edge Trigger.</para>
        /// <para>The default value is RFmxWlanMXIQPowerEdgeTriggerSlope.Rising.</para>
        /// </param>
        public int GetIQPowerEdgeTriggerSlope(string selectorString, out RFmxWlanMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.IQPowerEdgeTriggerSlope, selectorStringOut, out internalValue);
                value = (RFmxWlanMXIQPowerEdgeTriggerSlope)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the slope of the trigger for IQ Power Edge Trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the slope of the trigger for IQ Power Edge Trigger.</para>
        /// <para>The default value is RFmxWlanMXIQPowerEdgeTriggerSlope.Rising.</para>
        /// </param>
        public int SetIQPowerEdgeTriggerSlope(string selectorString, RFmxWlanMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.IQPowerEdgeTriggerSlope, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the duration to delay the start of the acquisition after the device detects a trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the duration to delay the start of the acquisition after the device detects a trigger.</para>
        /// <para>Refer to the specific device documentation for values higher than 0.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetTriggerDelay(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.TriggerDelay, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the duration to delay the start of the acquisition after the device detects a trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the duration to delay the start of the acquisition after the device detects a trigger.</para>
        /// <para>Refer to the specific device documentation for values higher than 0.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetTriggerDelay(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.TriggerDelay, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the time that the signal should be quiet, within a trigger configuration, to allow RFmx to accept the trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies that the mode to compute the minimum quiet time. RFmx uses the value of this attribute only if you do not set 
        /// the ModulationScheme to any value other than Undefined. you set the value to Custom, RFmx uses the value you set using the 
        /// TriggerMinimumQuietTimeDuration attribute as the minimum quiet time.</para>
        /// <para>The default value is RFmxWlanMXTriggerMinimumQuietTimeMode.Auto.</para>
        /// </param>
        public int GetTriggerMinimumQuietTimeMode(string selectorString, out RFmxWlanMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.TriggerMinimumQuietTimeMode, selectorStringOut, out internalValue);
                value = (RFmxWlanMXTriggerMinimumQuietTimeMode)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the time that the signal should be quiet, within a trigger configuration, to allow RFmx to accept the trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies that the mode to compute the minimum quiet time. RFmx uses the value of this attribute only if you do not set 
        /// the ModulationScheme to any value other than Undefined. you set the value to Custom, RFmx uses the value you set using the 
        /// TriggerMinimumQuietTimeDuration attribute as the minimum quiet time.</para>
        /// <para>The default value is RFmxWlanMXTriggerMinimumQuietTimeMode.Auto.</para>
        /// </param>
        public int SetTriggerMinimumQuietTimeMode(string selectorString, RFmxWlanMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.TriggerMinimumQuietTimeMode, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the minimum quiet time which is the time that the signal should be quiet, within a trigger configuration, to allow RFmx to accept the trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies that in seconds, the minimum quiet time.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetTriggerMinimumQuietTimeDuration(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.TriggerMinimumQuietTimeDuration, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the minimum quiet time which is the time that the signal should be quiet, within a trigger configuration, to allow RFmx to accept the trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies that in seconds, the minimum quiet time.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetTriggerMinimumQuietTimeDuration(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.TriggerMinimumQuietTimeDuration, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to enable the RFmx to detect the bursts within the time specified by the TriggerGateLength attribute, starting from the receipt of the trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to enable the RFmx to detect the bursts within the time specified by the TriggerGateLength attribute, starting from the receipt of the trigger.</para>
        /// <para>The default value is RFmxWlanMXTriggerGateEnabled.False.</para>
        /// </param>
        public int GetTriggerGateEnabled(string selectorString, out RFmxWlanMXTriggerGateEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.TriggerGateEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXTriggerGateEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies whether to enable the RFmx to detect the bursts within the time specified by the TriggerGateLength attribute, starting from the receipt of the trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to enable the RFmx to detect the bursts within the time specified by the TriggerGateLength attribute, starting from the receipt of the trigger.</para>
        /// <para>The default value is RFmxWlanMXTriggerGateEnabled.False.</para>
        /// </param>
        public int SetTriggerGateEnabled(string selectorString, RFmxWlanMXTriggerGateEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.TriggerGateEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the duration in which the device detects the burst after receipt of trigger. If the trigger is enabled, the device accepts triggers in the specified trigger gate length after receipt of the first trigger. This is an optional property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the duration in which the device detects the burst after receipt of trigger. If the trigger is enabled, the device accepts triggers in the specified trigger gate length after receipt of the first trigger. This is an optional property.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetTriggerGateLength(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.TriggerGateLength, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the duration in which the device detects the burst after receipt of trigger. If the trigger is enabled, the device accepts triggers in the specified trigger gate length after receipt of the first trigger. This is an optional property.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the duration in which the device detects the burst after receipt of trigger. If the trigger is enabled, the device accepts triggers in the specified trigger gate length after receipt of the first trigger. This is an optional property.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetTriggerGateLength(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.TriggerGateLength, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the standard that RFmx uses to process the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the standard that RFmx uses to process the signal.</para>
        /// <para>This value is RFmxWlanMXStandard.Std80211b by default..</para>
        /// </param>
        public int GetStandard(string selectorString, out RFmxWlanMXStandard value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.Standard, selectorStringOut, out internalValue);
                // Read into the same enum type as the detected standard, so a configured standard
                // and a detected standard compare directly.
                value = (RFmxWlanMXStandard)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the standard that RFmx uses to process the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the standard that RFmx uses to process the signal.</para>
        /// <para>This value is RFmxWlanMXStandard.Std80211b by default..</para>
        /// </param>
        public int SetStandard(string selectorString, RFmxWlanMXStandard value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.Standard, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the channel bandwidth of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the channel bandwidth of the signal in Hz.</para>
        /// <para>The default value is 22e+6. For more information about the valid values, refer to the Supported Devices section of the RFmx WLAN README.</para>
        /// </param>
        public int GetChannelBandwidth(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.ChannelBandwidth, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the channel bandwidth of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the channel bandwidth of the signal in Hz.</para>
        /// <para>The default value is 22e+6. For more information about the valid values, refer to the Supported Devices section of the RFmx WLAN README.</para>
        /// </param>
        public int SetChannelBandwidth(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.ChannelBandwidth, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of frequency segments in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of frequency segments in the signal.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        public int GetNumberOfFrequencySegments(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int count passed through unchanged. No range or zero check is done at this
                // layer.
                return Properties.GetInt(RFmxWlanMXPropertyId.NumberOfFrequencySegments, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of frequency segments in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of frequency segments in the signal.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        public int SetNumberOfFrequencySegments(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.NumberOfFrequencySegments, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of receive chains involved in the acquisition of signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of receive chains involved in the acquisition of signal.</para>
        /// <para>The default value is 1.</para>
        /// <para>Refer to the specific device documentation for values higher than 1.</para>
        /// </param>
        public int GetNumberOfReceiveChains(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.NumberOfReceiveChains, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of receive chains involved in the acquisition of signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of receive chains involved in the acquisition of signal.</para>
        /// <para>The default value is 1.</para>
        /// <para>Refer to the specific device documentation for values higher than 1.</para>
        /// </param>
        public int SetNumberOfReceiveChains(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.NumberOfReceiveChains, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the index of the frequency segment to analyze. This attribute is applicable only for fragmented 80 MHz and 160 MHz OFDM signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the index of the frequency segment to analyze. This attribute is applicable only for fragmented 80 MHz and 160 MHz OFDM signals.</para>
        /// <para>The default value is RFmxWlanMXOfdmFrequencySegmentIndex.Primary80MHzOrFull160MHzOrLower80MHzOf80Plus80MHz.</para>
        /// </param>
        public int GetOfdmFrequencySegmentIndex(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Exposed as a raw int rather than an enum, so callers pass the segment index
                // number directly.
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmFrequencySegmentIndex, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the index of the frequency segment to analyze. This attribute is applicable only for fragmented 80 MHz and 160 MHz OFDM signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the index of the frequency segment to analyze. This attribute is applicable only for fragmented 80 MHz and 160 MHz OFDM signals.</para>
        /// <para>The default value is RFmxWlanMXOfdmFrequencySegmentIndex.Primary80MHzOrFull160MHzOrLower80MHzOf80Plus80MHz.</para>
        /// </param>
        public int SetOfdmFrequencySegmentIndex(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmFrequencySegmentIndex, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the transmit power class of the device under test (DUT).</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the transmit power class of the device under test (DUT).</para>
        /// <para>The default value is RFmxWlanMXOfdmTransmitPowerClass.Class0.</para>
        /// </param>
        public int GetOfdmTransmitPowerClass(string selectorString, out RFmxWlanMXOfdmTransmitPowerClass value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmTransmitPowerClass, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmTransmitPowerClass)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the transmit power class of the device under test (DUT).</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the transmit power class of the device under test (DUT).</para>
        /// <para>The default value is RFmxWlanMXOfdmTransmitPowerClass.Class0.</para>
        /// </param>
        public int SetOfdmTransmitPowerClass(string selectorString, RFmxWlanMXOfdmTransmitPowerClass value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmTransmitPowerClass, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the channel(s) for DUT's operating frequency band for given channel bandwidth.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the the channel(s) for DUT's operating frequency band for given channel bandwidth.</para>
        /// <para>The default value is RFmxWlanMXOfdmFrequencyBand.Band2412To2484.</para>
        /// </param>
        public int GetOfdmFrequencyBand(string selectorString, out RFmxWlanMXOfdmFrequencyBand value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmFrequencyBand, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmFrequencyBand)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the the channel(s) for DUT's operating frequency band for given channel bandwidth.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the the channel(s) for DUT's operating frequency band for given channel bandwidth.</para>
        /// <para>The default value is RFmxWlanMXOfdmFrequencyBand.Band2412To2484.</para>
        /// </param>
        public int SetOfdmFrequencyBand(string selectorString, RFmxWlanMXOfdmFrequencyBand value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmFrequencyBand, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the auto PPDU type detection mode for demodulation. Refer to the  for the supported PPDU type(s).</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the auto PPDU type detection mode for demodulation. Refer to the  for the supported PPDU type(s).</para>
        /// </param>
        public int GetOfdmAutoPpduTypeDetectionEnabled(string selectorString, out RFmxWlanMXOfdmAutoPpduTypeDetectionEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmAutoPpduTypeDetectionEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmAutoPpduTypeDetectionEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the auto PPDU type detection mode for demodulation. Refer to the  for the supported PPDU type(s).</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the auto PPDU type detection mode for demodulation. Refer to the  for the supported PPDU type(s).</para>
        /// </param>
        public int SetOfdmAutoPpduTypeDetectionEnabled(string selectorString, RFmxWlanMXOfdmAutoPpduTypeDetectionEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmAutoPpduTypeDetectionEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the expected PPDU Type of the 802.11ax and 802.11be PPDUs while performing modulation accuracy measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the expected PPDU Type of the 802.11ax and 802.11be PPDUs while performing modulation accuracy measurement.</para>
        /// <para>The default value is RFmxWlanMXOfdmPpduType.Hew18MHz.</para>
        /// </param>
        public int GetOfdmPpduType(string selectorString, out RFmxWlanMXOfdmPpduType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmPpduType, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmPpduType)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the expected PPDU Type of the 802.11ax and 802.11be PPDUs while performing modulation accuracy measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the expected PPDU Type of the 802.11ax and 802.11be PPDUs while performing modulation accuracy measurement.</para>
        /// <para>The default value is RFmxWlanMXOfdmPpduType.Hew18MHz.</para>
        /// </param>
        public int SetOfdmPpduType(string selectorString, RFmxWlanMXOfdmPpduType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmPpduType, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to automatically decode the SIGNAL field of the 802.11a/g/n/j/p/ac/ax/be waveforms. If you set this attribute to RFmxWlanMXOfdmHeaderDecodingEnabled.True, the measurement decodes the SIGNAL field automatically and configures the dependent attributes. If you set this attribute to RFmxWlanMXOfdmHeaderDecodingEnabled.False, you need to configure SIGNAL fields manually.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to automatically decode the SIGNAL field.</para>
        /// <para>The default value is True.</para>
        /// </param>
        public int GetOfdmHeaderDecodingEnabled(string selectorString, out RFmxWlanMXOfdmHeaderDecodingEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmHeaderDecodingEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmHeaderDecodingEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies whether to automatically decode the SIGNAL field of the 802.11a/g/n/j/p/ac/ax/be waveforms. If you set this attribute to RFmxWlanMXOfdmHeaderDecodingEnabled.True, the measurement decodes the SIGNAL field automatically and configures the dependent attributes. If you set this attribute to RFmxWlanMXOfdmHeaderDecodingEnabled.False, you need to configure SIGNAL fields manually.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to automatically decode the SIGNAL field.</para>
        /// <para>The default value is True.</para>
        /// </param>
        public int SetOfdmHeaderDecodingEnabled(string selectorString, RFmxWlanMXOfdmHeaderDecodingEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmHeaderDecodingEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the EHT-SIG Compression bit of the EHT MU PPDU which indicates whether the PPDU was transmitted with and EHT-SIG Content Channel field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the EHT-SIG Compression bit of the EHT MU PPDU which indicates whether the PPDU was transmitted with and EHT-SIG Content Channel field.</para>
        /// <para>The default value is RFmxWlanMXOfdmEhtSigCompressionEnabled.False.</para>
        /// </param>
        public int GetOfdmEhtSigCompressionEnabled(string selectorString, out RFmxWlanMXOfdmEhtSigCompressionEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmEhtSigCompressionEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmEhtSigCompressionEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the EHT-SIG Compression bit of the EHT MU PPDU which indicates whether the PPDU was transmitted with and EHT-SIG Content Channel field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the EHT-SIG Compression bit of the EHT MU PPDU which indicates whether the PPDU was transmitted with and EHT-SIG Content Channel field.</para>
        /// <para>The default value is RFmxWlanMXOfdmEhtSigCompressionEnabled.False.</para>
        /// </param>
        public int SetOfdmEhtSigCompressionEnabled(string selectorString, RFmxWlanMXOfdmEhtSigCompressionEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmEhtSigCompressionEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of users in a HE-SIG-B User field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of users in a HE-SIG-B User field.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        public int GetOfdmNumberOfUsers(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmNumberOfUsers, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of users in a HE-SIG-B User field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of users in a HE-SIG-B User field.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        public int SetOfdmNumberOfUsers(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmNumberOfUsers, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the MCS index of the DATA field of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the MCS index of the DATA field of the signal.</para>
        /// <para>The default value is 0. For more information about valid values, refer to the Application Notes section of the RFmx WLAN Help.</para>
        /// </param>
        public int GetOfdmMcsIndex(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmMcsIndex, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the MCS index of the DATA field of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the MCS index of the DATA field of the signal.</para>
        /// <para>The default value is 0. For more information about valid values, refer to the Application Notes section of the RFmx WLAN Help.</para>
        /// </param>
        public int SetOfdmMcsIndex(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmMcsIndex, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the scrambler seed which is the seed used to scramble the SERVICE field and PSDU.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the scrambler seed which is the seed used to scramble the SERVICE field and PSDU.</para>
        /// <para>The default value is 64.</para>
        /// </param>
        public int GetOfdmScramblerSeed(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmScramblerSeed, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the scrambler seed which is the seed used to scramble the SERVICE field and PSDU.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the scrambler seed which is the seed used to scramble the SERVICE field and PSDU.</para>
        /// <para>The default value is 64.</para>
        /// </param>
        public int SetOfdmScramblerSeed(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmScramblerSeed, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the FEC coding method used in the DATA field of the 802.11ax and 802.11be waveforms.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the FEC coding method used in the DATA field of the 802.11ax and 802.11be waveforms.</para>
        /// <para>The default value is RFmxWlanMXOfdmFecCodingType.Bcc.</para>
        /// </param>
        public int GetOfdmFecCodingType(string selectorString, out RFmxWlanMXOfdmFecCodingType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmFecCodingType, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmFecCodingType)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the FEC coding method used in the DATA field of the 802.11ax and 802.11be waveforms.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the FEC coding method used in the DATA field of the 802.11ax and 802.11be waveforms.</para>
        /// <para>The default value is RFmxWlanMXOfdmFecCodingType.Bcc.</para>
        /// </param>
        public int SetOfdmFecCodingType(string selectorString, RFmxWlanMXOfdmFecCodingType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmFecCodingType, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the resource unit (RU) size of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the resource unit (RU) size of the signal.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN README for more information about valid values.</para>
        /// <para>The default value is 26.</para>
        /// </param>
        public int GetOfdmRUSize(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmRUSize, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the resource unit (RU) size of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the resource unit (RU) size of the signal.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN README for more information about valid values.</para>
        /// <para>The default value is 26.</para>
        /// </param>
        public int SetOfdmRUSize(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmRUSize, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the resource unit (RU) offset or multi-resource unit (MRU) of the signal. RFmx uses the value of this attribute to get the center frequency of the signal for 160 MHz and 80+80 MHz bandwidths.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the resource unit (RU) offset or multi-resource unit (MRU) of the signal. RFmx uses the value of this attribute to get the center frequency of the signal for 160 MHz and 80+80 MHz bandwidths.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN help for more information about valid values.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetOfdmRUOffsetMruIndex(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmRUOffsetMruIndex, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the resource unit (RU) offset or multi-resource unit (MRU) of the signal. RFmx uses the value of this attribute to get the center frequency of the signal for 160 MHz and 80+80 MHz bandwidths.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the resource unit (RU) offset or multi-resource unit (MRU) of the signal. RFmx uses the value of this attribute to get the center frequency of the signal for 160 MHz and 80+80 MHz bandwidths.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN help for more information about valid values.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetOfdmRUOffsetMruIndex(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmRUOffsetMruIndex, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the guard interval type of the 802.11ax or 802.11be RU PPDUs. RFmx uses the value of this attribute to calculate the demodulation symbol rate. If you select Auto, RFmx automatically detects the guard interval type.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the guard interval type of the 802.11ax or 802.11be RU PPDUs. RFmx uses the value of this attribute to calculate the demodulation symbol rate. If you select Auto, RFmx automatically detects the guard interval type.</para>
        /// <para>The default value is RFmxWlanMXOfdmGuardIntervalType.Auto.</para>
        /// </param>
        public int GetOfdmGuardIntervalType(string selectorString, out RFmxWlanMXOfdmGuardIntervalType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmGuardIntervalType, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmGuardIntervalType)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the guard interval type of the 802.11ax or 802.11be RU PPDUs. RFmx uses the value of this attribute to calculate the demodulation symbol rate. If you select Auto, RFmx automatically detects the guard interval type.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the guard interval type of the 802.11ax or 802.11be RU PPDUs. RFmx uses the value of this attribute to calculate the demodulation symbol rate. If you select Auto, RFmx automatically detects the guard interval type.</para>
        /// <para>The default value is RFmxWlanMXOfdmGuardIntervalType.Auto.</para>
        /// </param>
        public int SetOfdmGuardIntervalType(string selectorString, RFmxWlanMXOfdmGuardIntervalType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmGuardIntervalType, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF.</para>
        /// <para>The default value is RFmxWlanMXOfdmLtfSize.X2.</para>
        /// </param>
        public int GetOfdmLtfSize(string selectorString, out RFmxWlanMXOfdmLtfSize value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmLtfSize, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmLtfSize)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF.</para>
        /// <para>The default value is RFmxWlanMXOfdmLtfSize.X2.</para>
        /// </param>
        public int SetOfdmLtfSize(string selectorString, RFmxWlanMXOfdmLtfSize value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmLtfSize, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the pre-FEC padding factor which is used to identify the length of the Packet Extension field in HE PPDU.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the pre-FEC padding factor which is used to identify the length of the Packet Extension field in HE PPDU.</para>
        /// <para>The default value is 4.</para>
        /// </param>
        public int GetOfdmPreFecPaddingFactor(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmPreFecPaddingFactor, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the pre-FEC padding factor which is used to identify the length of the Packet Extension field in HE PPDU.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the pre-FEC padding factor which is used to identify the length of the Packet Extension field in HE PPDU.</para>
        /// <para>The default value is 4.</para>
        /// </param>
        public int SetOfdmPreFecPaddingFactor(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmPreFecPaddingFactor, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the LDPC extra symbol segment indicated by LDPC extra symbol segment bit in HE-SIG-A/U-SIG field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the LDPC extra symbol segment indicated by LDPC extra symbol segment bit in HE-SIG-A/U-SIG field.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetOfdmLdpcExtraSymbolSegment(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmLdpcExtraSymbolSegment, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the LDPC extra symbol segment indicated by LDPC extra symbol segment bit in HE-SIG-A/U-SIG field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the LDPC extra symbol segment indicated by LDPC extra symbol segment bit in HE-SIG-A/U-SIG field.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetOfdmLdpcExtraSymbolSegment(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmLdpcExtraSymbolSegment, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the packet disambiguity bit field in the HE-SIG-A/U-SIG field of 802.11ax and 802.11be signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the packet disambiguity bit field in the HE-SIG-A/U-SIG field of 802.11ax and 802.11be signals.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetOfdmPEDisambiguity(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmPEDisambiguity, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the packet disambiguity bit field in the HE-SIG-A/U-SIG field of 802.11ax and 802.11be signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the packet disambiguity bit field in the HE-SIG-A/U-SIG field of 802.11ax and 802.11be signals.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetOfdmPEDisambiguity(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmPEDisambiguity, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether space-time block coding (STBC) is enabled in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether space-time block coding (STBC) is enabled in the signal.</para>
        /// </param>
        public int GetOfdmStbcEnabled(string selectorString, out RFmxWlanMXOfdmStbcEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmStbcEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmStbcEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies whether space-time block coding (STBC) is enabled in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether space-time block coding (STBC) is enabled in the signal.</para>
        /// </param>
        public int SetOfdmStbcEnabled(string selectorString, RFmxWlanMXOfdmStbcEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmStbcEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of space time streams for 802.11ax and 802.11be signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of space time streams for 802.11ax and 802.11be signals.</para>
        /// <para>The valid range is 1-8. The default value is 1.</para>
        /// </param>
        public int GetOfdmNumberOfSpaceTimeStreams(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmNumberOfSpaceTimeStreams, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of space time streams for 802.11ax and 802.11be signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of space time streams for 802.11ax and 802.11be signals.</para>
        /// <para>The valid range is 1-8. The default value is 1.</para>
        /// </param>
        public int SetOfdmNumberOfSpaceTimeStreams(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmNumberOfSpaceTimeStreams, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the space time stream (STS) offset to use while demodulating the signal. This attribute is ignored if you set the RFmxWlanMXAttributeOfdmMUMimoLtfModeEnabled attribute to RFmxWlanMXOfdmMUMimoLtfModeEnabled.True.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the space time stream (STS) offset to use while demodulating the signal. This attribute is ignored if you set the RFmxWlanMXAttributeOfdmMUMimoLtfModeEnabled attribute to RFmxWlanMXOfdmMUMimoLtfModeEnabled.True.</para>
        /// <para>The valid range is 1-8. The default value is 1.</para>
        /// </param>
        public int GetOfdmSpaceTimeStreamOffset(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmSpaceTimeStreamOffset, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the space time stream (STS) offset to use while demodulating the signal. This attribute is ignored if you set the RFmxWlanMXAttributeOfdmMUMimoLtfModeEnabled attribute to RFmxWlanMXOfdmMUMimoLtfModeEnabled.True.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the space time stream (STS) offset to use while demodulating the signal. This attribute is ignored if you set the RFmxWlanMXAttributeOfdmMUMimoLtfModeEnabled attribute to RFmxWlanMXOfdmMUMimoLtfModeEnabled.True.</para>
        /// <para>The valid range is 1-8. The default value is 1.</para>
        /// </param>
        public int SetOfdmSpaceTimeStreamOffset(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmSpaceTimeStreamOffset, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of HE-SIG-B symbols present in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of HE-SIG-B symbols present in the signal.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetOfdmNumberOfHESigBSymbols(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmNumberOfHESigBSymbols, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of HE-SIG-B symbols present in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of HE-SIG-B symbols present in the signal.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetOfdmNumberOfHESigBSymbols(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmNumberOfHESigBSymbols, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of EHT-SIG symbols in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of EHT-SIG symbols in the signal.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetOfdmNumberOfEhtSigSymbols(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmNumberOfEhtSigSymbols, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of EHT-SIG symbols in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of EHT-SIG symbols in the signal.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetOfdmNumberOfEhtSigSymbols(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmNumberOfEhtSigSymbols, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the DCM bit field (index 4) in HE-SIG-A field of the HE SU, HE ER SU, HE TB PPDUs.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the DCM bit field (index 4) in HE-SIG-A field of the HE SU, HE ER SU, HE TB PPDUs.</para>
        /// <para>The default value is RFmxWlanMXOfdmDcmEnabled.False.</para>
        /// </param>
        public int GetOfdmDcmEnabled(string selectorString, out RFmxWlanMXOfdmDcmEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmDcmEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmDcmEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the DCM bit field (index 4) in HE-SIG-A field of the HE SU, HE ER SU, HE TB PPDUs.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the DCM bit field (index 4) in HE-SIG-A field of the HE SU, HE ER SU, HE TB PPDUs.</para>
        /// <para>The default value is RFmxWlanMXOfdmDcmEnabled.False.</para>
        /// </param>
        public int SetOfdmDcmEnabled(string selectorString, RFmxWlanMXOfdmDcmEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmDcmEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of LTF symbols present in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of LTF symbols present in the signal.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetOfdmNumberOfLtfSymbols(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmNumberOfLtfSymbols, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of LTF symbols present in the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of LTF symbols present in the signal.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetOfdmNumberOfLtfSymbols(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmNumberOfLtfSymbols, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether the measurement assumes the presence of MU-MIMO LTFs in the data portion of the 802.11ax and 802.11be MU PPDUs.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the measurement assumes the presence of MU-MIMO LTFs in the data portion of the 802.11ax and 802.11be MU PPDUs.</para>
        /// <para>The default value is RFmxWlanMXOfdmMUMimoLtfModeEnabled.False.</para>
        /// </param>
        public int GetOfdmMUMimoLtfModeEnabled(string selectorString, out RFmxWlanMXOfdmMUMimoLtfModeEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmMUMimoLtfModeEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmMUMimoLtfModeEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies whether the measurement assumes the presence of MU-MIMO LTFs in the data portion of the 802.11ax and 802.11be MU PPDUs.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether the measurement assumes the presence of MU-MIMO LTFs in the data portion of the 802.11ax and 802.11be MU PPDUs.</para>
        /// <para>The default value is RFmxWlanMXOfdmMUMimoLtfModeEnabled.False.</para>
        /// </param>
        public int SetOfdmMUMimoLtfModeEnabled(string selectorString, RFmxWlanMXOfdmMUMimoLtfModeEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmMUMimoLtfModeEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to detect preamble puncturing in the preamble of the 802.11ax or 802.11be signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to detect preamble puncturing in the preamble of the 802.11ax or 802.11be signal.</para>
        /// <para>The default value is RFmxWlanMXOfdmPreamblePuncturingEnabled.False.</para>
        /// </param>
        public int GetOfdmPreamblePuncturingEnabled(string selectorString, out RFmxWlanMXOfdmPreamblePuncturingEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmPreamblePuncturingEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmPreamblePuncturingEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies whether to detect preamble puncturing in the preamble of the 802.11ax or 802.11be signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to detect preamble puncturing in the preamble of the 802.11ax or 802.11be signal.</para>
        /// <para>The default value is RFmxWlanMXOfdmPreamblePuncturingEnabled.False.</para>
        /// </param>
        public int SetOfdmPreamblePuncturingEnabled(string selectorString, RFmxWlanMXOfdmPreamblePuncturingEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmPreamblePuncturingEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets which bandwidth segments of the 802.11ax and 802.11be OFDM signals to consider while computing the power spectral density.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies which bandwidth segments of the 802.11ax and 802.11be OFDM signals to consider while computing the power spectral density.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN help for more information.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetOfdmPreamblePuncturingBitmap(string selectorString, out long value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The bitmap uses the long accessors, so bits above 31 survive the round trip.
                // Routing it through GetInt would drop them.
                return Properties.GetLong(RFmxWlanMXPropertyId.OfdmPreamblePuncturingBitmap, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies which bandwidth segments of the 802.11ax and 802.11be OFDM signals to consider while computing the power spectral density.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies which bandwidth segments of the 802.11ax and 802.11be OFDM signals to consider while computing the power spectral density.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN help for more information.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetOfdmPreamblePuncturingBitmap(string selectorString, long value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The full 64-bit value is forwarded, with no masking at this layer.
                return Properties.SetLong(RFmxWlanMXPropertyId.OfdmPreamblePuncturingBitmap, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to automatically detect the phase rotation coefficient of 802.11a/g/n/j/p/ac/ax and 802.11be signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to automatically detect the phase rotation coefficient of 802.11a/g/n/j/p/ac/ax and 802.11be signals.</para>
        /// <para>The default value is True.</para>
        /// </param>
        public int GetOfdmAutoPhaseRotationDetectionEnabled(string selectorString, out RFmxWlanMXOfdmAutoPhaseRotationDetectionEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmAutoPhaseRotationDetectionEnabled, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmAutoPhaseRotationDetectionEnabled)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies whether to automatically detect the phase rotation coefficient of 802.11a/g/n/j/p/ac/ax and 802.11be signals.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies whether to automatically detect the phase rotation coefficient of 802.11a/g/n/j/p/ac/ax and 802.11be signals.</para>
        /// <para>The default value is True.</para>
        /// </param>
        public int SetOfdmAutoPhaseRotationDetectionEnabled(string selectorString, RFmxWlanMXOfdmAutoPhaseRotationDetectionEnabled value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmAutoPhaseRotationDetectionEnabled, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</para>
        /// <para>The default value is Degrees0.</para>
        /// </param>
        public int GetOfdmPhaseRotationCoefficient1(string selectorString, out RFmxWlanMXOfdmPhaseRotationCoefficient1 value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmPhaseRotationCoefficient1, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmPhaseRotationCoefficient1)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</para>
        /// <para>The default value is Degrees0.</para>
        /// </param>
        public int SetOfdmPhaseRotationCoefficient1(string selectorString, RFmxWlanMXOfdmPhaseRotationCoefficient1 value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmPhaseRotationCoefficient1, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</para>
        /// <para>The default value is QBPSK.</para>
        /// </param>
        public int GetOfdmPhaseRotationCoefficient2(string selectorString, out RFmxWlanMXOfdmPhaseRotationCoefficient2 value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmPhaseRotationCoefficient2, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmPhaseRotationCoefficient2)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</para>
        /// <para>The default value is QBPSK.</para>
        /// </param>
        public int SetOfdmPhaseRotationCoefficient2(string selectorString, RFmxWlanMXOfdmPhaseRotationCoefficient2 value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmPhaseRotationCoefficient2, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</para>
        /// <para>The default value is Degreesn120.</para>
        /// </param>
        public int GetOfdmPhaseRotationCoefficient3(string selectorString, out RFmxWlanMXOfdmPhaseRotationCoefficient3 value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmPhaseRotationCoefficient3, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmPhaseRotationCoefficient3)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the phase rotation coefficient of the signal. This attribute is ignored if you set the OfdmAutoPhaseRotationDetectionEnabled to true.</para>
        /// <para>The default value is Degreesn120.</para>
        /// </param>
        public int SetOfdmPhaseRotationCoefficient3(string selectorString, RFmxWlanMXOfdmPhaseRotationCoefficient3 value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmPhaseRotationCoefficient3, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the standard that RFmx detects in the analyzed signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Returns the standard that RFmx detects in the analyzed signal.</para>
        /// </param>
        public int GetDetectedStandard(string selectorString, out RFmxWlanMXStandard value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                // Read-only result property, and the class has no matching setter. It shares the
                // enum type with the configured Standard.
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.DetectedStandard, selectorStringOut, out internalValue);
                value = (RFmxWlanMXStandard)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the channel bandwidth that RFmx detects in the analyzed signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Returns the channel bandwidth that RFmx detects in the analyzed signal.</para>
        /// </param>
        public int GetDetectedChannelBandwidth(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Read-only result property with no matching setter.
                return Properties.GetDouble(RFmxWlanMXPropertyId.DetectedChannelBandwidth, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the burst length that RFmx detects in the analyzed signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies in seconds, the burst length that RFmx detects in the analyzed signal.</para>
        /// </param>
        public int GetDetectedBurstLength(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Read-only result property with no matching setter.
                return Properties.GetDouble(RFmxWlanMXPropertyId.DetectedBurstLength, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the initial value to use as the reference level in the Auto Level operation</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the initial value to use as the reference level in the units you specify with the ReferenceLevelUnits attribute.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int GetAutoLevelInitialReferenceLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.AutoLevelInitialReferenceLevel, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the initial value to use as the reference level in the Auto Level operation</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the initial value to use as the reference level in the units you specify with the ReferenceLevelUnits attribute.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int SetAutoLevelInitialReferenceLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.AutoLevelInitialReferenceLevel, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the value by which the minimum sample clock rate is multiplied to calculate the sampling rate.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value by which the minimum sample clock rate is multiplied to calculate the sampling rate.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        public int GetSampleClockRateFactor(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.SampleClockRateFactor, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the value by which the minimum sample clock rate is multiplied to calculate the sampling rate.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value by which the minimum sample clock rate is multiplied to calculate the sampling rate.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        public int SetSampleClockRateFactor(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.SampleClockRateFactor, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets a value that configures the measurement computation performance by trading off accuracy for speed. For a list of measurements impacted by this attribute, refer to the table below.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies a value that configures the measurement computation performance by trading off accuracy for speed. For a list of measurements impacted by this attribute, refer to the table below.</para>
        /// </param>
        public int GetLimitedConfigurationChange(string selectorString, out RFmxWlanMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.LimitedConfigurationChange, selectorStringOut, out internalValue);
                value = (RFmxWlanMXLimitedConfigurationChange)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies a value that configures the measurement computation performance by trading off accuracy for speed. For a list of measurements impacted by this attribute, refer to the table below.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies a value that configures the measurement computation performance by trading off accuracy for speed. For a list of measurements impacted by this attribute, refer to the table below.</para>
        /// </param>
        public int SetLimitedConfigurationChange(string selectorString, RFmxWlanMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(RFmxWlanMXPropertyId.LimitedConfigurationChange, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the timeout value in seconds, to wait for results before the fetch measurement attribute or function returns.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the timeout value in seconds, to wait for results before the fetch measurement attribute or function returns.</para>
        /// <para>The default value is 10.</para>
        /// </param>
        public int GetResultFetchTimeout(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWlanMXPropertyId.ResultFetchTimeout, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the timeout value in seconds, to wait for results before the fetch measurement attribute or function returns.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the timeout value in seconds, to wait for results before the fetch measurement attribute or function returns.</para>
        /// <para>The default value is 10.</para>
        /// </param>
        public int SetResultFetchTimeout(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWlanMXPropertyId.ResultFetchTimeout, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF. In this old version of the toolkit, this attribute applies only to an 802.11ax signal. It is ignored for an 802.11ah signal, for which it should always be set to 2x, and for 11a/n/g/j/p/ac signals, which do not have this field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF. In this old version of the toolkit, this attribute applies only to an 802.11ax signal. It is ignored for an 802.11ah signal, for which it should always be set to 2x, and for 11a/n/g/j/p/ac signals, which do not have this field.</para>
        /// <para>The default value is X2.</para>
        /// </param>
        [System.Obsolete("Use Ofdm Ltf Size.")]
        public int GetOfdmHELtfSize(string selectorString, out RFmxWlanMXOfdmHELtfSize value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int internalValue;
                // Obsolete alias of GetOfdmLtfSize. It reads the same OfdmLtfSize property and
                // only casts to the older enum type, so a value set through either accessor is
                // seen through both.
                int retval = Properties.GetInt(RFmxWlanMXPropertyId.OfdmLtfSize, selectorStringOut, out internalValue);
                value = (RFmxWlanMXOfdmHELtfSize)internalValue;
                return retval;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF. In this old version of the toolkit, this attribute applies only to an 802.11ax signal. It is ignored for an 802.11ah signal, for which it should always be set to 2x, and for 11a/n/g/j/p/ac signals, which do not have this field.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the HE-LTF Size of the signal in symbols. RFmx uses the value of this attribute to compute the frequency offset range of the HE-LTF symbols, which the OFDM sequence estimator uses to estimate the frequency error present in the signal. The computed frequency error has a range of ±200kHz for a 1x LTF, ±100kHz for a 2x LTF and ±50kHz for a 4x LTF. In this old version of the toolkit, this attribute applies only to an 802.11ax signal. It is ignored for an 802.11ah signal, for which it should always be set to 2x, and for 11a/n/g/j/p/ac signals, which do not have this field.</para>
        /// <para>The default value is X2.</para>
        /// </param>
        [System.Obsolete("Use Ofdm Ltf Size.")]
        public int SetOfdmHELtfSize(string selectorString, RFmxWlanMXOfdmHELtfSize value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Writes the same OfdmLtfSize property as SetOfdmLtfSize. The older enum's
                // underlying int is stored as is.
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmLtfSize, selectorStringOut, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of HE-LTF symbols present in the signal. In this old version of the toolkit, this attribute applies to 802.11ax and 802.11ah signals for which it ignored a value of RFmxWlanMXOfdmHELtfSize.X1. If this value, when present, should be set to 0. For 11a/n/g/j/p/ac signals, it is also ignored and should be set to 0.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of HE-LTF symbols present in the signal. In this old version of the toolkit, this attribute applies to 802.11ax and 802.11ah signals for which it ignored a value of RFmxWlanMXOfdmHELtfSize.X1. If this value, when present, should be set to 0. For 11a/n/g/j/p/ac signals, it is also ignored and should be set to 0.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        [System.Obsolete("Use Ofdm Num Ltf Symbols.")]
        public int GetOfdmNumberHELtfSymbols(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Obsolete alias that reads the same OfdmNumberOfLtfSymbols property as
                // GetOfdmNumberOfLtfSymbols.
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmNumberOfLtfSymbols, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the number of HE-LTF symbols present in the signal. In this old version of the toolkit, this attribute applies to 802.11ax and 802.11ah signals for which it ignored a value of RFmxWlanMXOfdmHELtfSize.X1. If this value, when present, should be set to 0. For 11a/n/g/j/p/ac signals, it is also ignored and should be set to 0.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the number of HE-LTF symbols present in the signal. In this old version of the toolkit, this attribute applies to 802.11ax and 802.11ah signals for which it ignored a value of RFmxWlanMXOfdmHELtfSize.X1. If this value, when present, should be set to 0. For 11a/n/g/j/p/ac signals, it is also ignored and should be set to 0.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        [System.Obsolete("Use Ofdm Num Ltf Symbols.")]
        public int SetOfdmNumberHELtfSymbols(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Writes the same OfdmNumberOfLtfSymbols property as SetOfdmNumberOfLtfSymbols, so
                // the two setters overwrite each other.
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmNumberOfLtfSymbols, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the resource unit (RU) offset or multi-resource unit (MRU) of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the resource unit (RU) offset or multi-resource unit (MRU) of the signal.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN help for more information about valid values.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        [System.Obsolete("Use OFDM RU Offset/MRU Index.")]
        public int GetOfdmRUOffset(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Obsolete alias that reads the same OfdmRUOffsetMruIndex property as
                // GetOfdmRUOffsetMruIndex.
                return Properties.GetInt(RFmxWlanMXPropertyId.OfdmRUOffsetMruIndex, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies the resource unit (RU) offset or multi-resource unit (MRU) of the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the resource unit (RU) offset or multi-resource unit (MRU) of the signal.</para>
        /// <para>Refer to the application notes section of the RFmx WLAN help for more information about valid values.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        [System.Obsolete("Use OFDM RU Offset/MRU Index.")]
        public int SetOfdmRUOffset(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Writes the same OfdmRUOffsetMruIndex property as SetOfdmRUOffsetMruIndex, so the
                // two setters overwrite each other.
                return Properties.SetInt(RFmxWlanMXPropertyId.OfdmRUOffsetMruIndex, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Aborts a previously initiated acquisition or measurement. This function need only be called when using
        /// the Start/Wait programming model.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        public int AbortMeasurements(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Control operations go through Impl rather than Properties. From here on, calls
                // throw once the configuration is disposed.
                return Impl.AbortMeasurements(selectorStringOut);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Overwrites I/Q measurement results with computed values using I/Q data that you pass. This function does not
        /// depend on the RFSA or Generator.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultName">
        /// <para>Specifies a string identifier to apply to the results of the measurement. You can use this identifier
        /// to later retrieve the stored results. You can call de-embedding, averaging and Scalar fetch functions
        /// with different results names on the same acquired I/Q data. You can also use the results name
        /// to further scope your query with traces as documented below. You can create as many results as
        /// can fit in memory. You can delete previously stored results using clearNamedResult and clearAllNamedResults
        /// functions.</para>
        /// </param>
        /// <param name="iq">
        /// <para>Pass the I/Q data on which you would like to perform the measurement.</para>
        /// </param>
        /// <param name="reset">
        /// <para>Specifies the averaging count for each measurement. After non-idle state, when the averaging
        /// count reaches the specified averaging count, RFmx knows all the enabled measurements are available
        /// for fetch. This count is sent to the Configure Averaging attribute.</para>
        /// </param>
        /// <param name="reserved">
        /// <para>Reserved for future use.</para>
        /// </param>
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only resultName is null-checked here. The waveform goes to Impl exactly as
                // given.
                RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeIQ1Waveform(selectorStringOut, resultName, iq, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Overwrites spectrum measurement results with computed values using spectrum data that you pass.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultName">
        /// <para>Specifies a string identifier to apply to the results of the measurement. You can use this identifier
        /// to later retrieve the stored results. You can call Scalar fetch functions
        /// with different results names on the same acquired spectrum data. You can also use the results name
        /// to further scope your query with traces as documented below. You can create as many results as
        /// can fit in memory. You can delete previously stored results using clearNamedResult and clearAllNamedResults
        /// functions.</para>
        /// </param>
        /// <param name="spectrum">
        /// <para>Pass the spectrum data on which you would like to perform the measurement.</para>
        /// </param>
        /// <param name="reset">
        /// <para>Specifies the averaging count for each measurement. After non-idle state, when the averaging
        /// count reaches the specified averaging count, RFmx knows all the enabled measurements are available
        /// for fetch. This count is sent to the Configure Averaging attribute.</para>
        /// </param>
        /// <param name="reserved">
        /// <para>Reserved for future use.</para>
        /// </param>
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only resultName is null-checked. The spectrum is forwarded as given.
                RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeSpectrum1Waveform(selectorStringOut, resultName, spectrum, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Detects the standard, bandwidth and Ppdu type of a WLAN signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="timeout">
        /// <para>Specifies the timeout value in seconds to wait for the standard, bandwidth and Ppdu type detection to complete. Setting the timeout to -1 indicates an infinite timeout.</para>
        /// <para>The default value is 10.</para>
        /// </param>
        public int AutoDetectSignal(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The timeout is forwarded unchanged, with no range check at this layer.
                return Impl.AutoDetectSignal(selectorStringOut, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the measurement status for an RFmx WLAN Signal Configuration.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="isDone">
        /// <para>Indicates whether the acquisition and measurement are complete (i.e. not in the RFmxNodeSignalState_Idle state)</para>
        /// </param>
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // isDone is written by Impl. This layer adds no default for it.
                return Impl.CheckMeasurementStatus(selectorStringOut, out isDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Clears all named results associated with the current Signal Configuration.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        public int ClearAllNamedResults(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ClearAllNamedResults(selectorStringOut);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Clears the results associated with the measurements specified by the selector string for the current Signal Configuration.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        public int ClearNamedResult(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ClearNamedResult(selectorStringOut);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Updates any settings that might have gone stale and applies them to the hardware. Calling Commit before
        /// initiating a measurement enables you to validate all settings before the measurement and to avoid
        /// re-applying these settings unnecessarily when you initiate to make multiple measurements.
        /// This function is optional.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        public int Commit(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.Commit(selectorStringOut);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the digital edge trigger. You must complete the configuration before initiating the measurement. Refer to device-specific definition for supported arguments for digital edge trigger.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="digitalEdgeTriggerSource">
        /// <para>Specifies the source terminal for the digital edge.</para>
        /// <para>The default value is None.</para>
        /// </param>
        /// <param name="digitalEdgeTriggerEdge">
        /// <para>Specifies the active edge for the trigger.</para>
        /// <para>The default value is RFmxWlanMXDigitalEdgeTriggerEdge.Rising.</para>
        /// </param>
        /// <param name="triggerDelay">
        /// <para>Specifies the trigger delay time in seconds. Refer to the specific device documentation for values higher than 0.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        /// <param name="enableTrigger">
        /// <para>Specifies whether to enable the trigger.</para>
        /// <para>The default value is RFmxWlanMXTriggerGateEnabled.False.</para>
        /// </param>
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, RFmxWlanMXDigitalEdgeTriggerEdge digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The source string is checked after the selector. The edge enum is converted to
                // int, and enableTrigger stays bool.
                RFmxWlanMXParameterCheck.ValidateNotNull(digitalEdgeTriggerSource, "digitalEdgeTriggerSource");
                return Impl.ConfigureDigitalEdgeTrigger(selectorStringOut, digitalEdgeTriggerSource, (int)digitalEdgeTriggerEdge, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the IQ power edge trigger. You must complete the configuration before initiating the measurement. Refer to device-specific definition for allowable values for source parameter.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerSource">
        /// <para>Specifies the sources you wish to configure for the intrinsic IQ power edge trigger.</para>
        /// <para>The default value is RF0/port0.</para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerSlope">
        /// <para>Specifies the slope for the IQ power edge trigger.</para>
        /// <para>The default value is RFmxWlanMXIQPowerEdgeTriggerSlope.Rising.</para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerLevel">
        /// <para>Specifies the level for the IQ power edge trigger. The level is in volts (V) or dBm depending on the value of the iqPowerEdgeTriggerLevelType parameter.</para>
        /// <para>The default value is 1.000000e-04.</para>
        /// </param>
        /// <param name="triggerDelay">
        /// <para>Specifies the trigger delay time in seconds.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        /// <param name="triggerMinimumQuietTimeMode">
        /// <para>Specifies that the minimum quiet time mode used for an IQ power edge trigger. RFmx uses the value of this parameter only if you do not set the ModulationScheme to any value other than Undefined. If you set this parameter to RFmxWlanMXTriggerMinimumQuietTimeMode.Custom, RFmx uses the value you pass for the triggerMinimumQuietTimeDuration parameter as the minimum quiet time.</para>
        /// <para>The default value is RFmxWlanMXTriggerMinimumQuietTimeMode.Auto.</para>
        /// </param>
        /// <param name="triggerMinimumQuietTimeDuration">
        /// <para>Specifies that in seconds, the minimum quiet time.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerLevelType">
        /// <para>Specifies the unit for the IQ power edge trigger level.</para>
        /// <para>The default value is RFmxWlanMXIQPowerEdgeTriggerLevelType.Voltage.</para>
        /// </param>
        /// <param name="enableTrigger">
        /// <para>Specifies whether to enable the trigger.</para>
        /// <para>The default value is RFmxWlanMXTriggerGateEnabled.False.</para>
        /// </param>
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, RFmxWlanMXIQPowerEdgeTriggerSlope iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, RFmxWlanMXTriggerMinimumQuietTimeMode triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, RFmxWlanMXIQPowerEdgeTriggerLevelType iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only the source string is null-checked. The numeric level, delay and duration
                // are forwarded without range checks.
                RFmxWlanMXParameterCheck.ValidateNotNull(iqPowerEdgeTriggerSource, "iqPowerEdgeTriggerSource");
                // Slope, quiet-time mode and level type all become int here, in the positional
                // order Impl expects. Swapping any two of them would still compile, so the
                // argument order must match Impl's signature.
                return Impl.ConfigureIQPowerEdgeTrigger(selectorStringOut, iqPowerEdgeTriggerSource, (int)iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, (int)triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, (int)iqPowerEdgeTriggerLevelType, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Generates software edge trigger. This function is used to configure software edge trigger, and is optional.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="triggerDelay">
        /// <para>Specifies the trigger delay time in seconds.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        /// <param name="enableTrigger">
        /// <para>Specifies whether to enable the trigger.</para>
        /// <para>The default value is RFmxWlanMXTriggerGateEnabled.False.</para>
        /// </param>
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // No string arguments here, so the selector is the only validated input.
                return Impl.ConfigureSoftwareEdgeTrigger(selectorStringOut, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Disables the previously set trigger configuration.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        public int DisableTrigger(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.DisableTrigger(selectorStringOut);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Initiates the acquisition and measurement. This function must be called after committing the configuration, and before retrieving results.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultName">
        /// <para>Specifies a string identifier to apply to the results of the measurement. You can use this identifier to later retrieve the stored results. You can create as many results as can fit in memory. By default, this parameter is empty string, which implies default result instance.</para>
        /// </param>
        public int Initiate(string selectorString, string resultName)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // resultName must be non-null. An empty name is passed through.
                RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.Initiate(selectorStringOut, resultName);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Resets the configurations of all the properties, including RFmxWlan, Spectrum, and IQ-related properties, in the current Signal
        /// Configuration to default values. The deltaX property of any acquisitions from the previous configuration,
        /// however, might not reset yet. Reset the deltaX by initiating a new acquisition in the current configuration
        /// —the property adapts to reflect the new acquisition.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        public int ResetToDefault(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ResetToDefault(selectorStringOut);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Specifies which measurements to perform. Subsequent calls to the Initiate function perform
        /// the selected measurements again without the need to call this function again. You can include zero,
        /// one, or more from the valid enum values. The string is not case-sensitive.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="measurement">
        /// <para>Specifies the measurements to perform.</para>
        /// <para>The default value is RFmxWlanMXMeasurementTypes.None.</para>
        /// </param>
        /// <param name="enableAllTraces">
        /// <para>Specifies whether to enable or disable all traces that the selected measurement computes.</para>
        /// <para>The default value is RFmxWlanMXTriggerGateEnabled.False.</para>
        /// </param>
        public int SelectMeasurements(string selectorString, RFmxWlanMXMeasurementTypes measurement, bool enableAllTraces)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The measurement flags travel as their combined int value, so several selected
                // measurements reach Impl as one number.
                return Impl.SelectMeasurements(selectorStringOut, (int)measurement, enableAllTraces);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Waits for the measurement named by the Selector String to complete.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="timeout">
        /// <para>Specifies the timeout in seconds. Setting the timeout to -1 indicates an infinite timeout.</para>
        /// </param>
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The timeout is forwarded unchanged.
                return Impl.WaitForMeasurementComplete(selectorStringOut, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Detects the standard, bandwidth and PPDU Type of a WLAN signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="IQ">
        /// <para>Specifies the waveform used for the standard, bandwidth and PPDU Type detection.</para>
        /// <para>The default value comprises of waveform at default center frequency of 2412 MHz with channel bandwidth of 20 MHz.</para>
        /// </param>
        public int AutoDetectSignalAnalysisOnly(string selectorString, ComplexWaveform<ComplexSingle> IQ)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // No null check on the waveform at this layer.
                return Impl.AutoDetectSignalAnalysisOnly(selectorStringOut, IQ);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the receive bandwidth of the DUT.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="channelBandwidth">
        /// <para>Specifies the bandwidth of the channel that you want the Device Under Test (DUT) to use to receive signals.</para>
        /// <para>The default value for this parameter for a non-MIMO DUT is 22e+6.</para>
        /// <para>The default value for this parameter for a multi-input multi-output (MIMO) DUT is 52e+6.</para>
        /// </param>
        public int ConfigureChannelBandwidth(string selectorString, double channelBandwidth)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureChannelBandwidth(selectorStringOut, channelBandwidth);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the external attenuation. RFmx uses this value to adjust the reference level based on the RF attenuation of the external setup. You must configure this attribute before initiating the acquisition.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="externalAttenuation">
        /// <para>Specifies the value that is used by the device to offset any gain in the RF signal path in dB.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureExternalAttenuation(selectorStringOut, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the center frequency of the RF signal that the reference analyzer generates.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="centerFrequency">
        /// <para>Specifies the center frequency of the RF signal that the reference analyzer generates. The default value is 2.437e+9. Based on the device you use, you are limited to the range of values that the §device supports.</para>
        /// <para>The default value is 2.437e+9. Refer to the supported devices section for the allowable values for this parameter.</para>
        /// </param>
        public int ConfigureFrequencyArray(string selectorString, double[] centerFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // A null array is forwarded with length 0 instead of being dereferenced here. For
                // { 2.412e9, 2.437e9, 2.462e9 } the length passed is 3.
                var centerFrequencyLength = centerFrequency != null ? centerFrequency.Length : 0; 
                // The length is taken before selector validation, but it depends only on the
                // array, so the order has no effect on the result.
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureFrequencyArray(selectorStringOut, centerFrequency, centerFrequencyLength);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        /// <summary>Configures the center frequency of the RF signal that the reference analyzer generates.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="centerFrequency">
        /// <para>Specifies the center frequency of the RF signal that the reference analyzer generates. The default value is 2.437e+9. Based on the device you use, you are limited to the range of values that the §device supports.</para>
        /// <para>The default value is 2.437e+9. Refer to the supported devices section for the allowable values for this parameter.</para>
        /// </param>
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureFrequency(selectorStringOut, centerFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the number of frequency segments. You must configure this attribute before you initiate the measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="numberOfFrequencySegments">
        /// <para>Specifies the number of frequency segments in the signal.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        /// <param name="numberOfReceiveChains">
        /// <para>Specifies the number of receive chains involved in the acquisition of signal.</para>
        /// <para>The default value is 1.</para>
        /// </param>
        public int ConfigureNumberOfFrequencySegmentsAndReceiveChains(string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both counts are forwarded together, with no range check at this layer.
                return Impl.ConfigureNumberOfFrequencySegmentsAndReceiveChains(selectorStringOut, numberOfFrequencySegments, numberOfReceiveChains);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the reference level units. RFmx ignores this parameter for devices where the reference level units are not configurable.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="referenceLevelUnits">
        /// <para>Specifies the units of the ReferenceLevel parameter.</para>
        /// <para>The default value is RFmxWlanMXReferenceLevelUnits.dBm.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ConfigureReferenceLevelUnits(string selectorString, RFmxWlanMXReferenceLevelUnits referenceLevelUnits)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureReferenceLevelUnits(selectorStringOut, (int)referenceLevelUnits);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the reference level which is the expected maximum power of the RF input signal. The reference level specified will be in the units that are configured using the Reference Level Units attribute.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="referenceLevel">
        /// <para>Specifies the reference level in the units specified by the referenceLevelUnits parameter.</para>
        /// <para>The default value is 0.</para>
        /// </param>
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureReferenceLevel(selectorStringOut, referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the standard that the RFmx Analysis uses to process the signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="standard">
        /// <para>Specifies the standard that the RFmx Analysis uses to process the signal.</para>
        /// <para>The default value is RFmxWlanMXStandard.Std80211b.</para>
        /// </param>
        public int ConfigureStandard(string selectorString, RFmxWlanMXStandard standard)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureStandard(selectorStringOut, (int)standard);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Overwrites I/Q measurement results with computed values using I/Q data that you pass.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultName">
        /// <para>Specifies a string identifier to apply to the results of the measurement.</para>
        /// </param>
        /// <param name="iq">
        /// <para>Pass the I/Q data on which you would like to perform the measurement.</para>
        /// </param>
        /// <param name="reset">
        /// <para>Specifies whether to reset the averaging before analyzing the data.</para>
        /// </param>
        /// <param name="averagingDone">
        /// <para>Indicates whether the averaging is complete.</para>
        /// </param>
        [System.Obsolete("Use AnalyzeIQ1Waveform method instead.")]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only resultName is null-checked. averagingDone is written by Impl.
                RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeIQ(selectorStringOut, resultName, iq, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Overwrites spectrum measurement results with computed values using spectrum data that you pass.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultName">
        /// <para>Specifies a string identifier to apply to the results of the measurement.</para>
        /// </param>
        /// <param name="spectrum">
        /// <para>Pass the spectrum data on which you would like to perform the measurement.</para>
        /// </param>
        /// <param name="reset">
        /// <para>Specifies whether to reset the averaging before analyzing the data.</para>
        /// </param>
        /// <param name="averagingDone">
        /// <para>Indicates whether the averaging is complete.</para>
        /// </param>
        [System.Obsolete("Use AnalyzeSpectrum1Waveform method instead.")]
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only resultName is null-checked. averagingDone is written by Impl.
                RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeSpectrum(selectorStringOut, resultName, spectrum, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sends a software trigger to the specified RFSA or Vector Signal Analyzer (VSA) hardware.</summary>
        public int SendSoftwareEdgeTrigger()
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // No selector is derived or passed, so this call is not scoped by
                // SignalConfigurationName at this layer.
                return Impl.SendSoftwareEdgeTrigger();
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }

        }

        /// <summary>Resets the selected property (also known as an attribute) for this Signal configuration to the default value.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeId">
        /// <para>Specifies the ID of the property you want to reset.</para>
        /// </param>
        public int ResetAttribute(string selectorString, RFmxWlanMXPropertyId attributeId)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Takes the typed property id, unlike the generic accessors below, which accept
                // any int.
                return Impl.ResetAttribute(selectorStringOut, attributeId);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Returns the list of all the named results created for the RFmx WLAN Signal Configuration.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultNames">
        /// <para>Returns the list of all the named results created for the RFmx WLAN Signal Configuration. If no named result is found, this parameter returns an empty list.</para>
        /// </param>
        /// <param name="defaultResultExists">
        /// <para>Indicates whether the named result "" is present in resultNames.</para>
        /// </param>
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both out values are written by Impl. This layer adds no defaults.
                return Impl.GetAllNamedResultNames(selectorStringOut, out resultNames, out defaultResultExists);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Automatically selects the reference level on the RF path.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="measurementInterval">
        /// <para>Specifies the time to capture the signal for the Auto Level algorithm. The property uses this attribute also to compute the leveled acquisition.</para>
        /// <para>The default value is 5e-4.</para>
        /// </param>
        public int AutoLevel(string selectorString, double measurementInterval)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The interval is forwarded unchanged.
                return Impl.AutoLevel(selectorStringOut, measurementInterval);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Analyzes multiple IQ waveforms for a configured measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultName">
        /// <para>Specifies a string identifier to apply to the results of the measurement. You can use this identifier to later retrieve the stored results. You can create as many results as can fit in memory. By default, this parameter is empty string, which implies default result instance.</para>
        /// </param>
        /// <param name="iq">
        /// <para>Pass the I/Q waveforms on which you would like to perform the measurement.</para>
        /// </param>
        /// <param name="reset">
        /// <para>Specifies the averaging count, which is the total number of complex waveforms used for averaging. After non-idle state, when the averaging count reaches the specified averaging count, RFmx knows all the enabled measurements are available for fetch. This count is sent to the Averaging Count attribute. This is an optional parameter.</para>
        /// <para>The default value is false.</para>
        /// </param>
        public int AnalyzeNWaveformsIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle>[] iq, bool reset)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only resultName is null-checked. The waveform array and its elements go to Impl
                // as given.
                RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeNWaveformsIQ(selectorStringOut, resultName, iq, reset);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Analyzes multiple spectrum waveforms for a configured measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="resultName">
        /// <para>Specifies a string identifier to apply to the results of the measurement. You can use this identifier to later retrieve the stored results. You can create as many results as can fit in memory. By default, this parameter is empty string, which implies default result instance.</para>
        /// </param>
        /// <param name="spectrum">
        /// <para>Pass the spectrum data on which you would like to perform the measurement.</para>
        /// </param>
        /// <param name="reset">
        /// <para>Specifies the averaging count, which is the total number of complex waveforms used for averaging. After non-idle state, when the averaging count reaches the specified averaging count, RFmx knows all the enabled measurements are available for fetch. This count is sent to the Averaging Count attribute. This is an optional parameter.</para>
        /// <para>The default value is false.</para>
        /// </param>
        public int AnalyzeNWaveformsSpectrum(string selectorString, string resultName, Spectrum<float>[] spectrum, bool reset)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only resultName is null-checked. The spectrum array and its elements go to Impl
                // as given.
                RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeNWaveformsSpectrum(selectorStringOut, resultName, spectrum, reset);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the array of center frequencies and an array of channel bandwidths for a given WLAN band.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="wlanBand">
        /// <para>Specifies the WLAN band of channel you want to configure.</para>
        /// <para>The default value is RFmxWlanMXWlan80211Band.Band2400To2484M.</para>
        /// </param>
        /// <param name="centerFrequencies">
        /// <para>Specifies an array of center frequencies in Hz. A center frequency of -1 in the array of center frequencies indicates an invalid combination of WLAN band and channel bandwidth.</para>
        /// <para>&amp;lt;italic&amp;gt;Example:&amp;lt;/italic&amp;gt; The 802.11b/g/j standards allow for 14 channels in the 2.4 GHz band, but you can only use channel 14 in Japan. Similarly, the WLAN standard allows for 24 channels in the 5 GHz band, but where the band between 5150 MHz and 5350 MHz can only be used indoors. Thus, if a country allows the use of channels 1 through 11 indoor and outdoor, and allows channel 13 indoor only, then the framework provides 13 channels. Channels 1–11 are available to both band 1 and band 3, whereas channel 13 is available only in band 1.Based on your device, you are limited to a range of values that the device supports. Refer to the supported devices section for the allowable values for this parameter.</para>
        /// </param>
        /// <param name="channelBandwidths">
        /// <para>Specifies an array of 4 channel bandwidths starting from 20 MHz in Hz.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetChannelList(string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both arrays are passed by ref, so Impl can replace the caller's array
                // references, not only fill them.
                return Impl.GetChannelList(selectorStringOut, wlanBand, ref centerFrequencies, ref channelBandwidths);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the ports that should participate in the measurement.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="selectedPorts">
        /// <para>Specifies the <see cref="RFmxInstrMX.PortString"/> instances for measurement.</para>
        /// </param>
        public int ConfigureSelectedPortsMultiple(string selectorString, string[] selectedPorts)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The port array is not null-checked at this layer.
                return Impl.ConfigureSelectedPortsMultiple(selectorStringOut, selectedPorts);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the standard that RFmx detects in the analyzed signal.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="value">
        /// <para>Returns the standard that RFmx detects in the analyzed signal.</para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Use GetDetectedStandard(string, out RFmxWlanMXStandard) method instead.")]
        public int GetDetectedStandard(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Obsolete int overload. It reads the same DetectedStandard property without the
                // enum cast.
                return Properties.GetInt(RFmxWlanMXPropertyId.DetectedStandard, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the value of a string property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to get.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value of the attribute.</para>
        /// </param>
        public int GetAttributeString(string selectorString, int attributeIdentifier, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The generic accessors take a raw int id. Nothing here checks that the id exists
                // or that its type matches the accessor, so mismatches are left to the property
                // store.
                return Properties.GetString(attributeIdentifier, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the value of a double property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to get.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value of the attribute.</para>
        /// </param>
        public int GetAttributeDouble(string selectorString, int attributeIdentifier, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(attributeIdentifier, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the value of an int property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to get.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value of the property.</para>
        /// </param>
        public int GetAttributeInt(string selectorString, int attributeIdentifier, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetInt(attributeIdentifier, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the value of an int64 property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to get.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value of the property.</para>
        /// </param>
        public int GetAttributeLong(string selectorString, int attributeIdentifier, out long value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetLong(attributeIdentifier, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the value of an bool property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to get.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value of the property.</para>
        /// </param>
        public int GetAttributeBool(string selectorString, int attributeIdentifier, out bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetBool(attributeIdentifier, selectorStringOut, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the value for a string property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to set.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value to which you want to set the attribute.</para>
        /// </param>
        public int SetAttributeString(string selectorString, int attributeIdentifier, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The only generic setter with a null check, because the other value types cannot
                // be null.
                RFmxWlanMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(attributeIdentifier, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the value for a double property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to set.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value to which you want to set the attribute.</para>
        /// </param>
        public int SetAttributeDouble(string selectorString, int attributeIdentifier, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(attributeIdentifier, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the value for an int property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to set.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value to which you want to set the attribute.</para>
        /// </param>
        public int SetAttributeInt(string selectorString, int attributeIdentifier, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetInt(attributeIdentifier, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the value for an int64 property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to set.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value to which you want to set the attribute.</para>
        /// </param>
        public int SetAttributeLong(string selectorString, int attributeIdentifier, long value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetLong(attributeIdentifier, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the value for a bool property. A property is a parameter specific to your
        /// measurement personality. For example, RFmxWlan has properties that are configuration parameters
        /// such as center frequency, expected signal level, acquisition time, etc., and properties
        /// that are returned measurement results such as maximum power, mean power and peak-to-average
        /// power ratio.</summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string. By default, an empty string is accepted as valid. 
        /// You can use the BuildChainString function to build the selector string.</para>
        /// </param>
        /// <param name="attributeIdentifier">
        /// <para>Specifies the identifier of the attribute you wish to set.</para>
        /// </param>
        /// <param name="value">
        /// <para>Specifies the value to which you want to set the attribute.</para>
        /// </param>
        public int SetAttributeBool(string selectorString, int attributeIdentifier, bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                var selectorStringOut = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetBool(attributeIdentifier, selectorStringOut, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
        #region Static Functions

        /// <summary> Builds a result string based on the specified result name.</summary>
        /// <param name="resultName">
        /// Specifies a string identifier that identifies the measurement results. By default, this parameter is an empty string. 
        /// RFmx toolkits use an empty string to identify default measurement results.
        /// </param>
        /// <returns>
        /// Returns a result string which you can use to configure the <paramref name="selectorString"/> input of property set/get and other configuration and 
        /// fetch functions of WLAN toolkit.
        /// </returns>
        static public string BuildResultString(string resultName)
        {
            // The static builders need no session and take no lock. Each one only null-checks its
            // string before delegating.
            RFmxWlanMXParameterCheck.ValidateNotNull(resultName, "resultName");
            return RFmxWlanMXBuildStringUtility.BuildResultString(resultName);
        }

        /// <summary> Builds a chain string based on the specified chain number.</summary>
        /// <param name="selectorString">Specifies the selector string</param>
        /// <param name="chainNumber">
        /// Specifies the number of the chain for which you want to configure properties.
        /// Note: Specify 0 for Generator properties such as carrier list, routing is different for Generator and Analyzer properties.
        /// </param>
        /// <returns>
        /// Returns a chain string which you can use to configure the <paramref name="selectorString"/> input of property set/get 
        /// functions of WLAN toolkit.
        /// </returns>
        static public string BuildChainString(string selectorString, int chainNumber)
        {
            RFmxWlanMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // chainNumber is not range-checked here. Negative numbers reach the builder unchanged.
            return RFmxWlanMXBuildStringUtility.BuildChainString(selectorString, chainNumber);
        }

        /// <summary>Builds a gate string based on the specified <paramref name="gateNumber"/>.</summary>
        /// <param name="selectorString">Specifies the selector string.</param>
        /// <param name="gateNumber">Specifies the number of the gate for which you want to configure properties.</param>
        /// <returns>
        /// Returns a string which you can use to configure the selector string input of property set/get functions of WLAN toolkit.
        /// </returns>
        static public string BuildGateString(string selectorString, int gateNumber)
        {
            RFmxWlanMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // gateNumber is forwarded without a range check.
            return RFmxWlanMXBuildStringUtility.BuildGateString(selectorString, gateNumber);
        }

        /// <summary>Builds an offset string based on the specified <paramref name="offsetNumber"/>.</summary>
        /// <param name="selectorString">Specifies the selector string.</param>
        /// <param name="offsetNumber">Specifies the number of the offset for which you want to configure properties.</param>
        /// <returns>
        /// Returns a string that you can use to configure the selector string input of property set/get functions of WLAN toolkit.
        /// </returns>
        static public string BuildOffsetString(string selectorString, int offsetNumber)
        {
            RFmxWlanMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // offsetNumber is forwarded without a range check.
            return RFmxWlanMXBuildStringUtility.BuildOffsetString(selectorString, offsetNumber);
        }

        /// <summary>Builds a segment string based on the specified <paramref name="segmentNumber"/>.</summary>
        /// <param name="selectorString">Specifies the selector string.</param>
        /// <param name="segmentNumber">Specifies the number of the segment for which you want to configure properties.</param>
        /// <returns>
        /// Returns a string which you can use to configure the selector string input of property set/get functions of WLAN toolkit.
        /// </returns>
        static public string BuildSegmentString(string selectorString, int segmentNumber)
        {
            RFmxWlanMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // segmentNumber is forwarded without a range check.
            return RFmxWlanMXBuildStringUtility.BuildSegmentString(selectorString, segmentNumber);
        }

        /// <summary>Builds a stream string based on the specified <paramref name="streamNumber"/>.</summary>
        /// <param name="selectorString">Specifies the selector string.</param>
        /// <param name="streamNumber">Specifies the number of the stream for which you want to configure properties.</param>
        /// <returns>
        /// Returns a string that you can use to configure the selector string input of property set/get functions of WLAN toolkit.
        /// </returns>
        static public string BuildStreamString(string selectorString, int streamNumber)
        {
            RFmxWlanMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // streamNumber is forwarded without a range check.
            return RFmxWlanMXBuildStringUtility.BuildStreamString(selectorString, streamNumber);
        }

        /// <summary>Builds a user string based on the specified <paramref name="userNumber"/>.</summary>
        /// <param name="selectorString">Specifies the selector string.</param>
        /// <param name="userNumber">Specifies the number of the user for which you want to configure properties.</param>
        /// <returns>
        /// Returns a string that you can use to configure the selector string input of property set/get functions of WLAN toolkit.
        /// </returns>
        static public string BuildUserString(string selectorString, int userNumber)
        {
            RFmxWlanMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // userNumber is forwarded without a range check.
            return RFmxWlanMXBuildStringUtility.BuildUserString(selectorString, userNumber);
        }
        #endregion

        /// <summary>Clones the current Signal Configuration with all its settings to a new specified Signal Configuration.</summary>
        /// <param name="newSignalName">Specifies the name of the new Signal Configuration. You cannot use the name "default", because it is a
        /// keyword used to identify the default Signal Configuration.</param>
        /// <param name="signalConfiguration">Returns an <see cref="RFmxWlanMX"/> object.</param>
        public int CloneSignalConfiguration(string newSignalName, out RFmxWlanMX signalConfiguration)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The new name goes through ValidateAndRemoveSignalQualifier rather than selector
                // validation, because it names a configuration instead of selecting inside this
                // one.
                string name = RFmxWlanMXParameterCheck.ValidateAndRemoveSignalQualifier(newSignalName,"newSignalName");
                return Impl.CloneSignalConfiguration(name, out signalConfiguration);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Deletes the signal configuration and all its settings.</summary>
        public int DeleteSignalConfiguration()
        {
            // Public deletion passes false so driver errors are reported. Dispose passes true
            // instead.
            return DeleteSignalConfiguration(false);
        }

        /// <summary>Obtains a multithread error code and description.</summary>
        /// <param name="errorCode">Returns the error code for the calling thread.</param>
        /// <param name="errorDescription">Returns the error description</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetError(out int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Unlike the property accessors, this call has no selector, so it is not tied to
                // this configuration's name at this layer.
                return Impl.GetError(out errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Obtains a multithread error code and description.</summary>
        /// <param name="warningCode">Returns the error code for the calling thread.</param>
        /// <param name="warningDescription">Returns the error description</param>
        public int GetWarning(out int warningCode, out string warningDescription)
        {
            // Delegates to GetError, so it returns the same code and description. The read lock is
            // taken inside GetError, not here.
            return GetError(out warningCode, out warningDescription);
        }

        /// <summary>Returns the RFmx WLAN error description and the RFSA driver error extended error description for the specified RFmx error code.</summary>
        /// <param name="errorCode">Specifies the RFmx WLAN error/warning code for which you want the description.</param>
        /// <param name="errorDescription">Returns the error description.</param>
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                return Impl.GetErrorString(errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        #region IDisposable Implementation

        /// <summary>Specifies whether the Signal Configuration was closed.</summary>
        public bool IsDisposed
        {
            get
            {
                return _isDisposed;
            }
        }

        private void DisposeAndSuppressFinalize()
        {
            // Runs while the write lock is held when reached from DeleteSignalConfiguration, and
            // Dispose(bool) enters it again.
            Dispose(true);

            // This object is explicitly closed by the user so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases all resources associated with the Signal Configuration.</summary>
        [System.Security.SecuritySafeCritical]
        public void Dispose()
        {
            // Unlocked fast exit. Both deletion and Dispose(bool) re-check _isDisposed under the
            // write lock, so a race here only costs an extra lock round trip.
            if (_isDisposed)
            {
                return;
            }

            // Default Signal Configuration should not be deleted, because RFmxInstr is still alive.
            // Only close the managed resources associated with it.
            if (SignalConfigurationName.Equals(DefaultSignalName))
            {
                // No write lock is taken on this path. Dispose(bool) takes it itself.
                DisposeAndSuppressFinalize();
                return;
            }

            // Driver errors are ignored here because Dispose returns void and cannot report them.
            // Managed cleanup still runs inside.
            DeleteSignalConfiguration(true);
        }

        private int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // Stays 0 when the configuration was already disposed, so a second delete returns
            // success without touching the driver.
            int error = 0;

            try
            {
                // Waits until every in-flight read-locked call has left before the driver-side
                // configuration is removed.
                SessionFunctionLock.EnterWriteLock();

                if (!_isDisposed)
                {
                    // Impl is read only after the _isDisposed check, so its disposal throw cannot
                    // fire here. If this call throws, DisposeAndSuppressFinalize is skipped and
                    // the wrapper stays undisposed.
                    error = Impl.DeleteSignalConfiguration(ignoreDriverError);
                    DisposeAndSuppressFinalize();
                }
            }
            finally
            {
                SessionFunctionLock.ExitWriteLock();
            }

            return error;
        }

        private void Dispose(bool disposing)
        {
            // Entered recursively when reached from DeleteSignalConfiguration, which already holds
            // the write lock.
            SessionFunctionLock.EnterWriteLock();

            if (!_isDisposed)
            {
                // explicit cleanup of managed objects if disposing is true,
                if (disposing && Impl != null)
                {
                    // The Impl check above runs while _isDisposed is still false, so the getter
                    // cannot throw there.
                    _impl.Dispose();
                }

                // Set only after the implementation is released. From here on the Impl getter
                // throws.
                _isDisposed = true;
            }

            SessionFunctionLock.ExitWriteLock();
        }

        private void ThrowIfDisposed()
        {
            if (IsDisposed)
            {
                // Raised only through the Impl getter. Property accessors and the measurement
                // objects do not call this check directly.
                throw RFmxWlanMXExceptionBuilder.DisposedObject("Wlan Signal Configuration");
            }
        }
        #endregion
    }
}
