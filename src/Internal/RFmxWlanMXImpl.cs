/*
 * Wraps one WLAN signal configuration on an RFmx instrument session and forwards every configure,
 * measure, fetch and attribute call to the native driver. Each call uses the handle taken from
 * that session. The constructor makes sure the named signal exists in the driver before any other
 * call is made. Each later method passes the selector string along and converts managed waveforms,
 * spectra, arrays and enums to flat native arguments. It then hands the returned status to
 * TestForError, which turns failures into exceptions and, for an invalid handle or a vanished
 * signal, first drops stale entries from the session maps. Variable-length results use a two-call
 * pattern: ask for the size, size the caller's buffers, then fetch.
 */
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.Restricted;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// This class implements the default implementation of all the interface functions exposed by the WlanMX session class. It uses the RFmx instrument driver to take the measurements.
    /// Every driver call is checked for error via TestForError(), which throws an exception if the returned status is an error; otherwise the status is returned to the session.
    /// </summary>
    [SecurityCritical]
    internal sealed class RFmxWlanMXImpl : RFmxWlanMXSubObject, IDisposable
    {
        /// <summary>
        /// Personality returned together with the existence flag by the instrument session when a WLAN signal configuration is present.
        /// </summary>
        private const int WlanPersonality = 512;
        /// <summary>
        /// Variable to hold the reference to the Instrument Session which contains the selected signal configuration
        /// </summary>
        private RFmxInstrMX _instrSession;
        /// <summary>
        /// Variable to track whether Dispose() has been called.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Becomes null once Dispose(true) has run. After that, every member that goes through
        /// InstrHandle fails with a NullReferenceException instead of reaching the driver.
        /// </summary>
        internal RFmxInstrMX InstrSession { get { return _instrSession; } }

        /// <summary>
        /// Read anew on every access, so each native call uses whatever handle the instrument
        /// session holds at that moment. Every driver wrapper in this class passes it as the first
        /// native argument.
        /// </summary>
        internal RFmxInstrMXHandle InstrHandle { get { return InstrSession.DangerousGetSafeHandle(); } }
        /// <summary>
        /// Constructor to create an instance this class, 
        /// </summary>
        /// <param name="session"> Current instance of session class </param>
        /// <param name="instrSession"> Instrument session that holds the signal configuration </param>
        /// <param name="signalName"> The unique identifier used as Signal name during RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration </param>
        /// <param name="cloning"> Cloning of an existing signal configuration is triggered if this value is true. </param>
        internal RFmxWlanMXImpl(RFmxWlanMX session, RFmxInstrMX instrSession, string signalName, bool cloning) :
            base(session)
        {
            // Must be stored before the existence checks, because InstrHandle, which the creation
            // call below uses, reads this field.
            _instrSession = instrSession;
            //Create the signal configuration. 
            if (!cloning && !signalName.Equals(RFmxWlanMX.DefaultSignalName))
            {
                // Used when the configuration is named and not cloned. signalName.Equals is an
                // ordinal, case-sensitive comparison, and a null signalName throws a
                // NullReferenceException here before the driver is reached. A cloned configuration
                // skips both branches, because the driver clone already exists by the time the
                // constructor runs.
                bool signalExists;
                int personality;
                // Both values returned by the query matter. A signal with this name whose
                // personality is anything other than 512 is treated the same as a missing one, and
                // leads to CreateSignalConfiguration being called for the name.
                TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out signalExists, out personality));
                if (!signalExists || personality != WlanPersonality)
                {
                    // A negative status from creation throws through TestForError, so the
                    // constructor fails and the caller never receives an object whose driver
                    // signal was not created.
                    TestForError(RFmxWlanMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
                }
            }
            else if (!cloning && signalName.Equals(RFmxWlanMX.DefaultSignalName))
            {
                // Default Signal creation
                bool defaultSignalExists;
                // The default configuration is looked up under its user-visible name, not the
                // DefaultSignalName the caller matched against. It is created through the
                // instrument session's own default-signal routine rather than the WLAN native
                // call.
                int personality;
                TestForError(instrSession.Impl.CheckIfSignalExists(RFmxWlanMX.DefaultSignalNameUserVisible, out defaultSignalExists, out personality));
                if (!defaultSignalExists || personality != WlanPersonality)
                {
                    // The second argument is derived from the personality constant:
                    // (int)Math.Log(512, 2) + 1 = 9 + 1 = 10. Editing WlanPersonality therefore
                    // also changes the value sent here.
                    TestForError(instrSession.Impl.CreateDefaultSignalConfiguration(RFmxWlanMX.DefaultSignalNameUserVisible, (int)Math.Log(WlanPersonality, 2) + 1));
                }
                
            }
        }

        /// <summary>
        /// The order matters. The driver clone runs first, and only then is the wrapper obtained
        /// with cloning set to true, so its constructor does not try to create the signal a second
        /// time. If the clone fails, TestForError throws before any wrapper is looked up.
        /// </summary>
        internal int CloneSignalConfiguration(string newSignalName, out RFmxWlanMX signalConfiguration)
        { 
            int status=CloneSignalConfiguration(Session.SignalConfigurationName,newSignalName);
            // The new wrapper shares this object's instrument session. The status returned is the
            // one from the clone, not from the lookup.
            signalConfiguration=RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration(_instrSession,newSignalName,true);
            return status;
        }

        /// <summary>
        /// Deletes the driver configuration named by Session.SignalConfigurationName. With
        /// ignoreDriverError true, any driver status, a failure included, is swallowed and Success
        /// is returned. With false, a negative status goes through TestForError, which may first
        /// remove the signal from the configuration map and then throws.
        /// </summary>
        internal int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            int originalErrorStatus = RFmxWlanMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);

            return ignoreDriverError ? (int)RFmxErrorCodes.Success : TestForError(originalErrorStatus);
        }

        /// <summary>
        /// Copies the driver configuration oldSignalName into newSignalName and creates no managed
        /// wrapper. Callers that need a wrapper go through the overload with the out parameter,
        /// which calls this with the current signal as the source.
        /// </summary>
        internal int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            return TestForError(RFmxWlanMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName));            
        }

        /// <summary>
        /// Attribute getters share one shape. selectorString and attributeID are handed to the
        /// driver unchanged, the driver writes the value into the out parameter, and only the
        /// returned status is checked afterward.
        /// </summary>
        internal int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            int status = RFmxWlanMXNativeMethods.GetAttributeString(InstrHandle, selectorString, attributeID, out attrVal);
            return TestForError(status);
        }

        /// <summary>
        /// Double-valued attributes travel as 64-bit floats. Nothing is converted on the managed
        /// side.
        /// </summary>
        internal int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            int status = RFmxWlanMXNativeMethods.GetAttributeF64(InstrHandle, selectorString, attributeID, out attrVal);
            return TestForError(status);
        }

        /// <summary>
        /// The int and long getters differ only in the native entry point and the width of the out
        /// value.
        /// </summary>
        internal int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            int status = RFmxWlanMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrVal);
            return TestForError(status);
        }

        internal int GetAttributeI64(string selectorString, int attributeID, out long attrVal)
        {
            int status = RFmxWlanMXNativeMethods.GetAttributeI64(InstrHandle, selectorString, attributeID, out attrVal);
            return TestForError(status);
        }

        /// <summary>
        /// Reads the attribute as a 32-bit integer and maps it with Convert.ToBoolean: 0 gives
        /// false, and any other value, such as 1 or -1, gives true. The mapping runs before the
        /// status is checked, so a failing call still throws afterward.
        /// </summary>
        internal int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            int attrInt;
            int status = RFmxWlanMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrInt);
            attrVal = Convert.ToBoolean(attrInt);
            return TestForError(status);
        }        

        /// <summary>
        /// Setters return the checked status directly. A warning (a positive status) reaches the
        /// caller, while an error never does, because it becomes an exception first.
        /// </summary>
        internal int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeString(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeF64(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeI64(string selectorString, int attributeID, long attrVal)
        {
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeI64(InstrHandle, selectorString, attributeID, attrVal));
        }

        /// <summary>
        /// Convert.ToInt32 turns true into 1 and false into 0. These are the only two integers this
        /// overload ever sends for a boolean attribute.
        /// </summary>
        internal int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, Convert.ToInt32(attrVal)));
        }
        /// <summary>
        /// Passes through the driver's last recorded error for this session handle. A failure of
        /// the query itself throws through TestForError, whose message building calls the native
        /// GetError again rather than this wrapper.
        /// </summary>
        internal int GetError(out int errorCode, out string errorDescription)
        {
            int status = RFmxWlanMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription);
            return TestForError(status);
        }

        /// <summary>
        /// Translates a given code through the session handle. GetStaticErrorMessage does the same
        /// through the null instrument handle, so that variant works even without a usable session.
        /// </summary>
        internal int GetErrorString(int errorCode, out string errorDescription)
        {
            int status = RFmxWlanMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription);
            return TestForError(status);
        }

        /// <summary>
        /// This function tests for the error status returned by the instrument driver. If the error status is less than 0, this function causes the library 
        /// code to throw an exception carrying the error description. If this function does not cause an exception to be thrown based on the status, this function returns the status code.
        /// </summary>
        /// <param name="status"> Indicates the current status of the RFmx call being made. </param>
        /// <returns> Returns the status with the corresponding success value. </returns>
        internal int TestForError(int status)
        {
            // Negative statuses are errors. Zero and positive values, warnings included, come back
            // unchanged so the caller can still inspect them. For example, a status of 1 returns
            // 1, while -1 always ends in an exception.
            if (status < 0)
            {
                // An invalid handle means the whole instrument session is unusable, so the
                // resource itself is dropped from the instrument map, not just this signal.
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status))
                {
                    // The exception, including the description fetched through QueryError, is
                    // built before the resource is removed. At that point the session still refers
                    // to the handle that produced the failure.
                    Exception exception = GetException(status, false);
                    InstrSession.RemoveCurrentResourceFromMap();
                    throw exception;
                }
                else
                {
                    // Costs one extra driver query on every failure that is not an invalid handle.
                    // The exception is raised whether or not the signal was found, so the map
                    // cleanup only keeps the map consistent and does not recover the call.
                    if (!CheckIfCurrentSignalExists())
                    {
                        // The Current signal does not exist. It may have been deleted by closing the bottom SpecAn Sessions.
                        // To Be safe, remove it from the dictionary
                        RFmxWlanMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                    }
                    // returnNullIfDescriptionEmpty is false, so GetException always returns an
                    // exception object here and the throw never receives null.
                    throw GetException(status, false);
                }
            }
            // Only non-negative statuses reach this return, which is why callers can compare the
            // result against Success without handling an error case.
            return status;
        }

        /// <summary>
        /// A signal counts as present only if the driver reports it and its personality equals 512.
        /// The default configuration is matched case-insensitively against DefaultSignalName and
        /// then looked up under its user-visible name. Any other name is looked up exactly as
        /// stored.
        /// </summary>
        internal bool CheckIfCurrentSignalExists()
        {
            bool result = false;
            bool signalExists;
            int personality;
            if (Session.SignalConfigurationName.Equals(RFmxWlanMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                // The status returned by CheckIfSignalExists is not examined, so the result rests
                // only on the two out values the call leaves behind.
                InstrSession.Impl.CheckIfSignalExists(RFmxWlanMX.DefaultSignalNameUserVisible, out signalExists, out personality);
                result = (signalExists && personality == WlanPersonality);
            }
            else
            {
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out signalExists, out personality);
                result = (signalExists && personality == WlanPersonality);
            }
            return result;
        }

        /// <summary>
        /// Builds the message text from QueryError and wraps it with CreateException. When
        /// returnNullIfDescriptionEmpty is true and the description is null or empty, the caller
        /// gets null instead. Every call in this class passes false.
        /// </summary>
        internal Exception GetException(int status, bool returnNullIfDescriptionEmpty)
        {
            string errorDescription = QueryError(status);

            if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(errorDescription))
            {
                return null;
            }
            else
            {
                // The message is the description, a line break, the localized label stored under
                // the resource key xErrorCode, a colon and a space, and then the raw status. A
                // status of -200 therefore ends the text with ": -200".
                string fullError = errorDescription + Environment.NewLine + RFmxWlanMXExceptionBuilder.GetResourceString("xErrorCode") + ": " + status;

                return CreateException(fullError);
            }
        }

        /// <summary>
        /// Returns a description that belongs to the status being reported. It tries three sources
        /// in order: the session's last error, the error record read with the null instrument
        /// handle, and finally a plain static translation of the code.
        /// </summary>
        internal string QueryError(int status)
        {
            string errorDescription;
            // errorCode starts at 0, but both GetError calls overwrite it before it is compared
            // with status.
            int errorCode = 0;

            // If GetError itself returns a negative status, the session query failed outright, so
            // the static translation of the status is used at once.
            if(RFmxWlanMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription) < (int)RFmxErrorCodes.Success)
            {
                // Fall back on a static version of GetErrorString to ensure we always get an error message
                errorDescription = GetStaticErrorMessage(status);
            }
            else if (errorCode != status)
            {
                // The error message doesn't match the status.
                // 1) Try to see if the static version has the error by passing the NULL instrument handle as input.
                // If not try to see is any previous errors are present by querying the driver a second time.
                // if not fall back on a static version of GetErrorString to ensure we always get an error message
                if (RFmxWlanMXNativeMethods.GetError(RFmxInstrMXImpl.NullInstrumentHandle, out errorCode, out errorDescription) < (int)RFmxErrorCodes.Success || 
                        errorCode != status)
                {
                    errorDescription = GetStaticErrorMessage(status);
                }
            }

            // Example: status -5 is reported while the session's last error is -7. The null-handle
            // record is tried next, and if it also reports something other than -5, or the query
            // fails, the text becomes the static message for -5.
            return errorDescription;
        }

        /// <summary>
        /// Static counterpart of TestForError for code that has no instance. It throws on negative
        /// statuses but touches neither the instrument resource map nor the signal-configuration
        /// map, and its message comes only from the static translation.
        /// </summary>
        internal static int StaticTestForError(int status)
        {
            if (status < 0)
            {
                throw StaticGetException(status, false);
            }

            // As with TestForError, zero and positive statuses come back unchanged.
            return status;
        }

        /// <summary>
        /// Uses the same message layout as GetException, but reads the description through
        /// GetStaticErrorMessage, so no session handle is needed to build it.
        /// </summary>
        internal static Exception StaticGetException(int status, bool returnNullIfDescriptionEmpty)
        {
            string errorDescription = GetStaticErrorMessage(status);

            if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(errorDescription))
            {
                return null;
            }

            string fullError = errorDescription + Environment.NewLine + RFmxWlanMXExceptionBuilder.GetResourceString("xErrorCode") + ": " + status;

            return CreateException(fullError);
        }

        /// <summary>
        /// Translates a code through the null instrument handle. Both the static path and
        /// QueryError's last fallback rely on it when no session-specific text is available.
        /// </summary>
        internal static string GetStaticErrorMessage(int errorCode)
        {
            string detailedErrorDescription;
            // Call the base GetErrorString function with the NULL instrument handle as an input.
            RFmxWlanMXNativeMethods.GetErrorString(RFmxInstrMXImpl.NullInstrumentHandle, errorCode, out detailedErrorDescription);
            // The status of GetErrorString is not checked, so whatever text the call left in
            // detailedErrorDescription is returned, and both exception builders use it as is.
            return detailedErrorDescription;
        }

        /// <summary>
        /// The one place where message text becomes an exception object. Both the instance path and
        /// the static path go through it, so they produce exceptions from the same builder.
        /// </summary>
        private static Exception CreateException(string description)
        {
            return RFmxWlanMXExceptionBuilder.RFmxException(description);
        }
        
        /// <summary>
        /// Releases any resources being held by this implementation instance or its dependent object implementations.
        /// </summary>
        [SecuritySafeCritical]
        public void Dispose()
        {
            // Dispose(true) runs first so the map entry is removed. SuppressFinalize then tells
            // the runtime not to finalize this object afterward.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases any resources being held by this implementation instance or its dependent object implementations.
        /// </summary>
        /// <param name="disposing">
        /// A <see cref="System.Boolean"/> indicating whether this method is being called through the <see cref="Dispose"/> method (<c>true</c>) or through the finalizer (<c>false</c>).</param>
        private void Dispose(bool disposing)
        {
            // Makes repeated calls harmless: a second Dispose finds _isDisposed already set and
            // does nothing.
            if (!_isDisposed)
            {
                // The map cleanup runs only on the explicit Dispose path, and only while the
                // session reference is still held. From the finalizer path (disposing false), the
                // object is merely marked disposed. Whatever the name of Session's signal, its
                // entry is removed, and the driver's configuration itself is not deleted;
                // DeleteSignalConfiguration does that.
                if (disposing && _instrSession != null)
                {
                    // Remove the Default Signal Configuration from the dictionary
                    RFmxWlanMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);

                    // Clearing the reference ends this object's use of the session. InstrSession
                    // then returns null, and any later driver wrapper fails when it reads
                    // InstrHandle.
                    _instrSession = null;
                }
                _isDisposed = true;
            }
        }

        /// <summary>
        /// Flattens the waveform into the native arguments: start time t0 and sample spacing dt in
        /// seconds, the sample count, and the raw complex samples.
        /// </summary>
        internal int OfdmModAccConfigure1ReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            double t0;
            double dt;
            int arraySize;
            ComplexSingle[] i;
            // A null waveform is sent as zero timing, a null sample array and size 0. Nothing on
            // the managed side rejects it, so whatever the driver does with an absent waveform
            // applies.
            if (referenceWaveform == null)
            {
                t0 = 0;
                dt = 0;
                arraySize = 0;
                i = null;
            }
            else
            {
                t0 = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = referenceWaveform.SampleCount;
                // Example: a 1,000-sample waveform at 10 ns spacing starting at 0 sends t0 = 0, dt
                // = 1e-8 and arraySize = 1000.
                i = referenceWaveform.GetRawData();
            }
            // The status is checked once for the whole transfer. A failure throws, and the
            // waveform object itself is never modified here.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigure1ReferenceWaveform(InstrHandle, selectorString, t0, dt, i, arraySize));
        }

        /// <summary>
        /// The selector and timeout are forwarded as given. Any adjustment the driver makes stays
        /// in the driver configuration rather than being returned here.
        /// </summary>
        internal int OfdmModAccAutoLevel(string selectorString, double timeout)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccAutoLevel(InstrHandle, selectorString, timeout));
        }

        /// <summary>
        /// The file path and waveformIndex go to the driver unchanged. This wrapper neither opens
        /// the file nor checks that the path exists.
        /// </summary>
        internal int OfdmModAccLoad1ReferenceWaveformFromTdmsFile(string selectorString, string waveformFilePath, int waveformIndex)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccLoad1ReferenceWaveformFromTdmsFile(InstrHandle, selectorString, waveformFilePath, waveformIndex));
        }

        /// <summary>
        /// sharedLOConnection is passed to the native call as a bool.
        /// </summary>
        internal int OfdmModAccNoiseCalibrate(string selectorString, bool sharedLOConnection)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccNoiseCalibrate(InstrHandle, selectorString, sharedLOConnection));
        }

        /// <summary>
        /// The selector is forwarded as given and nothing is cleared on the managed side. Only the
        /// driver's status comes back.
        /// </summary>
        internal int AbortMeasurements (string selectorString)
        {
            return TestForError(RFmxWlanMXNativeMethods.AbortMeasurements(InstrHandle, selectorString));
        }

        /// <summary>
        /// Uses the same flattening as the reference-waveform setter. resultName, reset and
        /// reserved are forwarded unchanged, and a null iq reaches the driver as an empty record
        /// with zero timing.
        /// </summary>
        internal int AnalyzeIQ1Waveform (string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            double t0;
            double dt;
            int arraySize;
            ComplexSingle[] i;
            if (iq == null)
            {
                t0 = 0;
                dt = 0;
                arraySize = 0;
                i = null;
            }
            else
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = iq.SampleCount;
                i = iq.GetRawData();
            }
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeIQ1Waveform(InstrHandle, selectorString, resultName, t0, dt, i, arraySize, reset, reserved));
        }

        /// <summary>
        /// Spectra carry a frequency axis instead of a time axis: startFrequency and
        /// frequencyIncrement come from the Spectrum object, and GetData supplies the float values.
        /// For example, 201 points starting at 1 GHz with 100 kHz steps send 1e9, 1e5 and 201.
        /// </summary>
        internal int AnalyzeSpectrum1Waveform (string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            double startFrequency;
            double frequencyIncrement;
            int arraySize;
            float[] y;
            // A null spectrum becomes zero start and step, a null data array and size 0, mirroring
            // the null-waveform case of the IQ variants.
            if (spectrum == null)
            {
                startFrequency = 0;
                frequencyIncrement = 0;
                arraySize = 0;
                y = null;
            }
            else
            {
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                arraySize = spectrum.SampleCount;
                y = spectrum.GetData();
            }
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeSpectrum1Waveform(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, y, arraySize, reset, reserved));
        }

        /// <summary>
        /// Detection runs in the driver on the configured signal. This wrapper receives only the
        /// status and no detected values.
        /// </summary>
        internal int AutoDetectSignal (string selectorString, double timeout)
        {
            return TestForError(RFmxWlanMXNativeMethods.AutoDetectSignal(InstrHandle, selectorString, timeout));
        }

        /// <summary>
        /// isDone is written directly by the native call. A negative status still throws, so the
        /// flag is only meaningful when the method returns normally.
        /// </summary>
        internal int CheckMeasurementStatus (string selectorString, out bool isDone)
        {
            return TestForError(RFmxWlanMXNativeMethods.CheckMeasurementStatus(InstrHandle, selectorString, out isDone));
        }

        /// <summary>
        /// Clears every named result under the selector. ClearNamedResult is the variant for a
        /// single result.
        /// </summary>
        internal int ClearAllNamedResults (string selectorString)
        {
            return TestForError(RFmxWlanMXNativeMethods.ClearAllNamedResults(InstrHandle, selectorString));
        }

        internal int ClearNamedResult (string selectorString)
        {
            return TestForError(RFmxWlanMXNativeMethods.ClearNamedResult(InstrHandle, selectorString));
        }

        /// <summary>
        /// Only the status comes back. Any pending configuration work is carried out inside the
        /// driver.
        /// </summary>
        internal int Commit (string selectorString)
        {
            return TestForError(RFmxWlanMXNativeMethods.Commit(InstrHandle, selectorString));
        }

        /// <summary>
        /// The edge is an int and enableTrigger a bool, both passed as given. This wrapper does no
        /// range check of its own.
        /// </summary>
        internal int ConfigureDigitalEdgeTrigger (string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureDigitalEdgeTrigger(InstrHandle, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger));
        }

        /// <summary>
        /// Nine settings go to the driver in one call, in the order of the native signature.
        /// Swapping two same-typed arguments, such as the trigger level and the trigger delay,
        /// would still compile but would configure the wrong quantity.
        /// </summary>
        internal int ConfigureIQPowerEdgeTrigger (string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureIQPowerEdgeTrigger(InstrHandle, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger));
        }

        /// <summary>
        /// Takes only a delay and an enable flag. Firing the trigger is the separate call
        /// SendSoftwareEdgeTrigger.
        /// </summary>
        internal int ConfigureSoftwareEdgeTrigger (string selectorString, double triggerDelay, bool enableTrigger)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureSoftwareEdgeTrigger(InstrHandle, selectorString, triggerDelay, enableTrigger));
        }

        /// <summary>
        /// Here the selector string is passed where the constructor passes a signal name, and no
        /// existence or personality check comes first, unlike the constructor path.
        /// </summary>
        internal int CreateSignalConfiguration(string selectorString)
        {
            return TestForError(RFmxWlanMXNativeMethods.CreateSignalConfiguration(InstrHandle, selectorString));
        }

        internal int DisableTrigger (string selectorString)
        {
            return TestForError(RFmxWlanMXNativeMethods.DisableTrigger(InstrHandle, selectorString));
        }

        /// <summary>
        /// Returns once the driver call returns. CheckMeasurementStatus and
        /// WaitForMeasurementComplete are the separate calls this class offers for completion, and
        /// resultName selects the named result the measurement writes to.
        /// </summary>
        internal int Initiate (string selectorString, string resultName)
        {
            return TestForError(RFmxWlanMXNativeMethods.Initiate(InstrHandle, selectorString, resultName));
        }

        internal int ResetToDefault (string selectorString)
        {
            return TestForError(RFmxWlanMXNativeMethods.ResetToDefault(InstrHandle, selectorString));
        }

        /// <summary>
        /// measurement is an int that the caller assembles and that is passed as is.
        /// enableAllTraces is a plain bool.
        /// </summary>
        internal int SelectMeasurements (string selectorString, int measurement, bool enableAllTraces)
        {
            return TestForError(RFmxWlanMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurement, enableAllTraces));
        }

        /// <summary>
        /// timeout is forwarded unchanged. If the driver reports a timeout as a negative status, it
        /// arrives here as an exception through TestForError.
        /// </summary>
        internal int WaitForMeasurementComplete (string selectorString, double timeout)
        {
            return TestForError(RFmxWlanMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout));
        }

        /// <summary>
        /// Runs detection on IQ data supplied by the caller instead of an acquisition. The waveform
        /// is flattened as in AnalyzeIQ1Waveform, including the null case of zero timing, a null
        /// array and size 0.
        /// </summary>
        internal int AutoDetectSignalAnalysisOnly(string selectorString, ComplexWaveform<ComplexSingle> IQ)
        {
            double t0;
            double dt;
            int arraySize;
            ComplexSingle[] i;
            if (IQ == null)
            {
                t0 = 0;
                dt = 0;
                arraySize = 0;
                i = null;
            }
            else
            {
                t0 = IQ.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = IQ.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = IQ.SampleCount;
                i = IQ.GetRawData();
            }
            return TestForError(RFmxWlanMXNativeMethods.AutoDetectSignalAnalysisOnly(InstrHandle, selectorString, t0, dt, i, arraySize));
        }

        /// <summary>
        /// Unlike AnalyzeIQ1Waveform, this variant has no reserved argument and hands back
        /// averagingDone, written by the native call. The flag is meaningful only if no exception
        /// was thrown.
        /// </summary>
        internal int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            double t0;
            double dt;
            int arraySize;
            ComplexSingle[] i;
            if (iq == null)
            {
                t0 = 0;
                dt = 0;
                arraySize = 0;
                i = null;
            }
            else
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = iq.SampleCount;
                i = iq.GetRawData();
            }
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeIQ(InstrHandle, selectorString, resultName, t0, dt, i, arraySize, reset, out averagingDone));
        }

        /// <summary>
        /// Spectrum counterpart of AnalyzeIQ. It flattens the spectrum as AnalyzeSpectrum1Waveform
        /// does and returns averagingDone from the driver.
        /// </summary>
        internal int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            double startFrequency;
            double frequencyIncrement;
            int arraySize;
            float[] y;
            if (spectrum == null)
            {
                startFrequency = 0;
                frequencyIncrement = 0;
                arraySize = 0;
                y = null;
            }
            else
            {
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                arraySize = spectrum.SampleCount;
                y = spectrum.GetData();
            }
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeSpectrum(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, y, arraySize, reset, out averagingDone));
        }

        /// <summary>
        /// averagingEnabled is an int, not a bool, and is passed as given along with
        /// averagingCount. Neither is checked here.
        /// </summary>
        internal int TxpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(RFmxWlanMXNativeMethods.TxpConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        /// <summary>
        /// The enable value stays an int, as in the other Configure wrappers of this class, so any
        /// integer the caller supplies reaches the driver.
        /// </summary>
        internal int TxpConfigureBurstDetectionEnabled(string selectorString, int burstDetectionEnabled)
        {
            return TestForError(RFmxWlanMXNativeMethods.TxpConfigureBurstDetectionEnabled(InstrHandle, selectorString, burstDetectionEnabled));
        }

        internal int TxpConfigureMaximumMeasurementInterval(string selectorString, double maximumMeasurementInterval)
        {
            return TestForError(RFmxWlanMXNativeMethods.TxpConfigureMaximumMeasurementInterval(InstrHandle, selectorString, maximumMeasurementInterval));
        }

        /// <summary>
        /// acquisitionLengthMode is an int, and acquisitionLength is a double that is sent with it
        /// whatever the mode.
        /// </summary>
        internal int DsssModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureAcquisitionLength(InstrHandle, selectorString, acquisitionLengthMode, acquisitionLength));
        }

        internal int DsssModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        internal int DsssModAccConfigureEvmUnit(string selectorString, int evmUnit)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureEvmUnit(InstrHandle, selectorString, evmUnit));
        }

        /// <summary>
        /// measurementOffset and maximumMeasurementLength are ints here, while the OFDM acquisition
        /// length is a double.
        /// </summary>
        internal int DsssModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureMeasurementLength(InstrHandle, selectorString, measurementOffset, maximumMeasurementLength));
        }

        /// <summary>
        /// Empty arrays are swapped for null before the call, so new double[0] and null reach the
        /// driver alike. arraySize is the caller's count and is never compared with either array's
        /// length. For example, two 3-element arrays with arraySize 3 pass through untouched.
        /// </summary>
        internal int DsssModAccConfigurePowerMeasurementCustomGateArray(string selectorString, double[] startTime, double[] stopTime, int arraySize)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigurePowerMeasurementCustomGateArray(InstrHandle, selectorString, (startTime != null && startTime.Length == 0) ? null : startTime, (stopTime != null && stopTime.Length == 0) ? null : stopTime, arraySize));
        }

        internal int DsssModAccConfigurePowerMeasurementEnabled(string selectorString, int powerMeasurementEnabled)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigurePowerMeasurementEnabled(InstrHandle, selectorString, powerMeasurementEnabled));
        }

        /// <summary>
        /// Sets only the count of custom gates. The gate times themselves go through
        /// DsssModAccConfigurePowerMeasurementCustomGateArray.
        /// </summary>
        internal int DsssModAccConfigurePowerMeasurementNumberOfCustomGates(string selectorString, int numberOfCustomGates)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigurePowerMeasurementNumberOfCustomGates(InstrHandle, selectorString, numberOfCustomGates));
        }

        /// <summary>
        /// Takes a plain double length with no mode argument, unlike the DSSS and OFDM
        /// acquisition-length wrappers.
        /// </summary>
        internal int PowerRampConfigureAcquisitionLength(string selectorString, double acquisitionLength)
        {
            return TestForError(RFmxWlanMXNativeMethods.PowerRampConfigureAcquisitionLength(InstrHandle, selectorString, acquisitionLength));
        }

        internal int PowerRampConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(RFmxWlanMXNativeMethods.PowerRampConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        /// <summary>
        /// Same pair of arguments as the DSSS acquisition-length wrapper, sent to the OFDM entry
        /// point.
        /// </summary>
        internal int OfdmModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureAcquisitionLength(InstrHandle, selectorString, acquisitionLengthMode, acquisitionLength));
        }

        internal int OfdmModAccConfigureAmplitudeTrackingEnabled(string selectorString, int amplitudeTrackingEnabled)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureAmplitudeTrackingEnabled(InstrHandle, selectorString, amplitudeTrackingEnabled));
        }

        internal int OfdmModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        /// <summary>
        /// channelEstimationType is an int code passed as given. No enum conversion happens on the
        /// way in.
        /// </summary>
        internal int OfdmModAccConfigureChannelEstimationType(string selectorString, int channelEstimationType)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureChannelEstimationType(InstrHandle, selectorString, channelEstimationType));
        }

        internal int OfdmModAccConfigureCommonClockSourceEnabled(string selectorString, int commonClockSourceEnabled)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureCommonClockSourceEnabled(InstrHandle, selectorString, commonClockSourceEnabled));
        }

        internal int OfdmModAccConfigureEvmUnit(string selectorString, int evmUnit)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureEvmUnit(InstrHandle, selectorString, evmUnit));
        }

        internal int OfdmModAccConfigureFrequencyErrorEstimationMethod(string selectorString, int frequencyErrorEstimationMethod)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureFrequencyErrorEstimationMethod(InstrHandle, selectorString, frequencyErrorEstimationMethod));
        }

        internal int OfdmModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureMeasurementLength(InstrHandle, selectorString, measurementOffset, maximumMeasurementLength));
        }

        internal int OfdmModAccConfigureMeasurementMode(string selectorString, int measurementMode)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureMeasurementMode(InstrHandle, selectorString, measurementMode));
        }

        internal int OfdmModAccConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureNoiseCompensationEnabled(InstrHandle, selectorString, noiseCompensationEnabled));
        }

        /// <summary>
        /// Enable flag and margin go together in one native call, so the driver receives both
        /// settings at once.
        /// </summary>
        internal int OfdmModAccConfigureOptimizeDynamicRangeForEvm(string selectorString, int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureOptimizeDynamicRangeForEvm(InstrHandle, selectorString, optimizeDynamicRangeForEvmEnabled, optimizeDynamicRangeForEvmMargin));
        }

        internal int OfdmModAccConfigurePhaseTrackingEnabled(string selectorString, int phaseTrackingEnabled)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigurePhaseTrackingEnabled(InstrHandle, selectorString, phaseTrackingEnabled));
        }

        internal int OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(string selectorString, int symbolClockErrorCorrectionEnabled)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(InstrHandle, selectorString, symbolClockErrorCorrectionEnabled));
        }

        /// <summary>
        /// Unlike the other averaging wrappers, this one carries a third int, averagingType.
        /// </summary>
        internal int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        internal int SemConfigureMaskType(string selectorString, int maskType)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureMaskType(InstrHandle, selectorString, maskType));
        }

        internal int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureNumberOfOffsets(InstrHandle, selectorString, numberOfOffsets));
        }

        /// <summary>
        /// The three arrays get the empty-to-null treatment independently. An empty offsetSideband
        /// next to filled frequency arrays sends a null sideband array alongside two real ones, all
        /// with the caller's arraySize.
        /// </summary>
        internal int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureOffsetFrequencyArray(InstrHandle, selectorString, (offsetStartFrequency != null && offsetStartFrequency.Length == 0) ? null : offsetStartFrequency, (offsetStopFrequency != null && offsetStopFrequency.Length == 0) ? null : offsetStopFrequency, (offsetSideband != null && offsetSideband.Length == 0) ? null : offsetSideband, arraySize));
        }

        /// <summary>
        /// Same empty-to-null rule for the start and stop limit arrays. The count is again the
        /// caller's arraySize, not either array's length.
        /// </summary>
        internal int SemConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureOffsetRelativeLimitArray(InstrHandle, selectorString, (relativeLimitStart != null && relativeLimitStart.Length == 0) ? null : relativeLimitStart, (relativeLimitStop != null && relativeLimitStop.Length == 0) ? null : relativeLimitStop, arraySize));
        }

        /// <summary>
        /// spanAuto is an int flag sent together with span. The span value is passed whatever the
        /// flag.
        /// </summary>
        internal int SemConfigureSpan(string selectorString, int spanAuto, double span)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureSpan(InstrHandle, selectorString, spanAuto, span));
        }

        internal int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        internal int ConfigureChannelBandwidth (string selectorString, double channelBandwidth)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureChannelBandwidth(InstrHandle, selectorString, channelBandwidth));
        }

        internal int ConfigureExternalAttenuation (string selectorString, double externalAttenuation)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureExternalAttenuation(InstrHandle, selectorString, externalAttenuation));
        }

        /// <summary>
        /// An empty centerFrequency array is sent as null. arraySize is forwarded unchanged, so a
        /// 4-element array with arraySize 4 passes through as is.
        /// </summary>
        internal int ConfigureFrequencyArray(string selectorString, double[] centerFrequency, int arraySize)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureFrequencyArray(InstrHandle, selectorString, (centerFrequency != null && centerFrequency.Length == 0) ? null : centerFrequency, arraySize));
        }

        internal int ConfigureFrequency (string selectorString, double centerFrequency)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureFrequency(InstrHandle, selectorString, centerFrequency));
        }

        /// <summary>
        /// Both counts travel in one call, so the driver receives segments and receive chains
        /// together.
        /// </summary>
        internal int ConfigureNumberOfFrequencySegmentsAndReceiveChains(string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureNumberOfFrequencySegmentsAndReceiveChains(InstrHandle, selectorString, numberOfFrequencySegments, numberOfReceiveChains));
        }

        internal int ConfigureReferenceLevelUnits (string selectorString, int referenceLevelUnits)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureReferenceLevelUnits(InstrHandle, selectorString, referenceLevelUnits));
        }

        internal int ConfigureReferenceLevel (string selectorString, double referenceLevel)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureReferenceLevel(InstrHandle, selectorString, referenceLevel));
        }

        /// <summary>
        /// standard is an int code passed unchanged.
        /// </summary>
        internal int ConfigureStandard (string selectorString, int standard)
        {
            return TestForError(RFmxWlanMXNativeMethods.ConfigureStandard(InstrHandle, selectorString, standard));
        }

        /// <summary>
        /// Scalar fetches need no buffer sizing: the driver fills the out values in one call, and
        /// timeout is forwarded as given. A negative status throws, so the outputs are meaningful
        /// only on a normal return.
        /// </summary>
        internal int TxpFetchMeasurement (string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.TxpFetchMeasurement(InstrHandle, selectorString, timeout, out averagePowerMean, out peakPowerMaximum));
        }
        internal int DsssModAccFetchAveragePowers(string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchAveragePowers(InstrHandle, selectorString, timeout, out preambleAveragePowerMean, out headerAveragePowerMean, out dataAveragePowerMean, out ppduAveragePowerMean));
        }

        /// <summary>
        /// Seven results come back from one driver call, including the chip count as an int. All of
        /// them are filled by that single call.
        /// </summary>
        internal int DsssModAccFetchEvm(string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchEvm(InstrHandle, selectorString, timeout, out rmsEvmMean, out peakEvm80211_2016Maximum, out peakEvm80211_2007Maximum, out peakEvm80211_1999Maximum, out frequencyErrorMean, out chipClockErrorMean, out numberOfChipsUsed));
        }

        internal int DsssModAccFetchIQImpairments(string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchIQImpairments(InstrHandle, selectorString, timeout, out iqOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean));
        }

        internal int DsssModAccFetchPeakPowers(string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchPeakPowers(InstrHandle, selectorString, timeout, out preamblePeakPowerMaximum, out headerPeakPowerMaximum, out dataPeakPowerMaximum, out ppduPeakPowerMaximum));
        }

        /// <summary>
        /// The four enum results arrive as ints and are cast only after the status check passes.
        /// The casts do not validate, so a value outside an enum's named members is kept as a plain
        /// numeric enum value.
        /// </summary>
        internal int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus headerCrcStatus, out RFmxWlanMXDsssModAccPsduCrcStatus psduCrcStatus)
        {
            int intdataModulationFormat;
            int intpreambleType;
            int intheaderCrcStatus;
            int intpsduCrcStatus;
            // payloadLength and lockedClocksBit need no conversion, so they are written straight
            // into the caller's out variables.
            int status= TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchPpduInformation(InstrHandle, selectorString, timeout, out intdataModulationFormat, out payloadLength, out intpreambleType, out lockedClocksBit, out intheaderCrcStatus, out intpsduCrcStatus));
            dataModulationFormat = (RFmxWlanMXDsssModAccDataModulationFormat)intdataModulationFormat;
            preambleType = (RFmxWlanMXDsssModAccPreambleType)intpreambleType;
            headerCrcStatus = (RFmxWlanMXDsssModAccPayloadHeaderCrcStatus)intheaderCrcStatus;
            psduCrcStatus = (RFmxWlanMXDsssModAccPsduCrcStatus)intpsduCrcStatus;
            return status;
        }

        /// <summary>
        /// Rise and fall time means are filled directly by the driver, and timeout is forwarded
        /// unchanged.
        /// </summary>
        internal int PowerRampFetchMeasurement(string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.PowerRampFetchMeasurement(InstrHandle, selectorString, timeout, out riseTimeMean, out fallTimeMean));
        }

        /// <summary>
        /// Chain-level EVM results. The stream-level and composite counterparts have the same
        /// three-value shape.
        /// </summary>
        internal int OfdmModAccFetchChainRmsEvm(string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvm(InstrHandle, selectorString, timeout, out chainRmsEvmMean, out chainDataRmsEvmMean, out chainPilotRmsEvmMean));
        }

        internal int OfdmModAccFetchCompositeRmsEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCompositeRmsEvm(InstrHandle, selectorString, timeout, out compositeRmsEvmMean, out compositeDataRmsEvmMean, out compositePilotRmsEvmMean));
        }

        /// <summary>
        /// A single-value fetch: only the status is checked, and crossPowerMean is whatever the
        /// driver wrote.
        /// </summary>
        internal int OfdmModAccFetchCrossPower(string selectorString, double timeout, out double crossPowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCrossPower(InstrHandle, selectorString, timeout, out crossPowerMean));
        }

        internal int OfdmModAccFetchDataAveragePower(string selectorString, double timeout, out double dataAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataAveragePower(InstrHandle, selectorString, timeout, out dataAveragePowerMean));
        }

        internal int OfdmModAccFetchDataPeakPower(string selectorString, double timeout, out double dataPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataPeakPower(InstrHandle, selectorString, timeout, out dataPeakPowerMaximum));
        }

        internal int OfdmModAccFetchFrequencyErrorCcdf10Percent(string selectorString, double timeout, out double frequencyErrorCcdf10Percent)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchFrequencyErrorCcdf10Percent(InstrHandle, selectorString, timeout, out frequencyErrorCcdf10Percent));
        }

        internal int OfdmModAccFetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchFrequencyErrorMean(InstrHandle, selectorString, timeout, out frequencyErrorMean));
        }

        /// <summary>
        /// The guard interval type comes back as an int and is cast to the enum after TestForError,
        /// again without range checking.
        /// </summary>
        internal int OfdmModAccFetchGuardIntervalType(string selectorString, double timeout, out RFmxWlanMXOfdmGuardIntervalType guardIntervalType)
        {
            int intguardIntervalType;
            int status= TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchGuardIntervalType(InstrHandle, selectorString, timeout, out intguardIntervalType));
            guardIntervalType = (RFmxWlanMXOfdmGuardIntervalType)intguardIntervalType;
            return status;
        }

        /// <summary>
        /// Same int-to-enum conversion as the guard interval fetch, for the LTF size.
        /// </summary>
        internal int OfdmModAccFetchLtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmLtfSize ltfSize)
        {
            int intltfSize;
            int status= TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLtfSize(InstrHandle, selectorString, timeout, out intltfSize));
            ltfSize = (RFmxWlanMXOfdmLtfSize)intltfSize;
            return status;
        }

        /// <summary>
        /// Five impairment means come from one call, including both relative and absolute IQ origin
        /// offset.
        /// </summary>
        internal int OfdmModAccFetchIQImpairments(string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQImpairments(InstrHandle, selectorString, timeout, out relativeIQOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean, out absoluteIQOriginOffsetMean, out iqTimingSkewMean));
        }

        /// <summary>
        /// The parity status is cast from the driver's int after the status check. An unnamed value
        /// stays as a numeric enum.
        /// </summary>
        internal int OfdmModAccFetchLSigParityCheckStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccLSigParityCheckStatus lSigParityCheckStatus)
        {
            int intlSigParityCheckStatus;
            int status= TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLSigParityCheckStatus(InstrHandle, selectorString, timeout, out intlSigParityCheckStatus));
            lSigParityCheckStatus = (RFmxWlanMXOfdmModAccLSigParityCheckStatus)intlSigParityCheckStatus;
            return status;
        }

        /// <summary>
        /// Plain int results such as the MCS index need no conversion. The out value is exactly
        /// what the driver wrote.
        /// </summary>
        internal int OfdmModAccFetchMcsIndex(string selectorString, double timeout, out int mcsIndex)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchMcsIndex(InstrHandle, selectorString, timeout, out mcsIndex));
        }

        internal int OfdmModAccFetchNumberOfHESigBSymbols(string selectorString, double timeout, out int numberOfHESigBSymbols)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfHESigBSymbols(InstrHandle, selectorString, timeout, out numberOfHESigBSymbols));
        }

        internal int OfdmModAccFetchNumberOfSpaceTimeStreams(string selectorString, double timeout, out int numberOfSpaceTimeStreams)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfSpaceTimeStreams(InstrHandle, selectorString, timeout, out numberOfSpaceTimeStreams));
        }

        internal int OfdmModAccFetchNumberOfSymbolsUsed(string selectorString, double timeout, out int numberOfSymbolsUsed)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfSymbolsUsed(InstrHandle, selectorString, timeout, out numberOfSymbolsUsed));
        }

        /// <summary>
        /// The user count is an int read in one call.
        /// </summary>
        internal int OfdmModAccFetchNumberOfUsers(string selectorString, double timeout, out int numberOfUsers)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfUsers(InstrHandle, selectorString, timeout, out numberOfUsers));
        }

        internal int OfdmModAccFetchPEAveragePower(string selectorString, double timeout, out double peAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPEAveragePower(InstrHandle, selectorString, timeout, out peAveragePowerMean));
        }

        internal int OfdmModAccFetchPEPeakPower(string selectorString, double timeout, out double pePeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPEPeakPower(InstrHandle, selectorString, timeout, out pePeakPowerMaximum));
        }

        internal int OfdmModAccFetchPpduAveragePower(string selectorString, double timeout, out double ppduAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPpduAveragePower(InstrHandle, selectorString, timeout, out ppduAveragePowerMean));
        }

        internal int OfdmModAccFetchPpduPeakPower(string selectorString, double timeout, out double ppduPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPpduPeakPower(InstrHandle, selectorString, timeout, out ppduPeakPowerMaximum));
        }

        /// <summary>
        /// The PPDU type arrives as an int and is cast to RFmxWlanMXOfdmPpduType only when the call
        /// did not throw.
        /// </summary>
        internal int OfdmModAccFetchPpduType(string selectorString, double timeout, out RFmxWlanMXOfdmPpduType ppduType)
        {
            int intppduType;
            int status= TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPpduType(InstrHandle, selectorString, timeout, out intppduType));
            ppduType = (RFmxWlanMXOfdmPpduType)intppduType;
            return status;
        }

        /// <summary>
        /// The preamble power fetches differ only in which preamble fields each standard generation
        /// reports. All of them pass their out values straight through with no conversion.
        /// </summary>
        internal int OfdmModAccFetchPreambleAveragePowers802_11ac(string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11ac(InstrHandle, selectorString, timeout, out vhtSigAAveragePowerMean, out vhtStfAveragePowerMean, out vhtLtfAveragePowerMean, out vhtSigBAveragePowerMean));
        }

        internal int OfdmModAccFetchPreambleAveragePowers802_11ax(string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11ax(InstrHandle, selectorString, timeout, out rlSigAveragePowerMean, out heSigAAveragePowerMean, out heSigBAveragePowerMean, out heStfAveragePowerMean, out heLtfAveragePowerMean));
        }

        internal int OfdmModAccFetchPreambleAveragePowers802_11be(string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11be(InstrHandle, selectorString, timeout, out rlSigAveragePowerMean, out uSigAveragePowerMean, out ehtSigAveragePowerMean, out ehtStfAveragePowerMean, out ehtLtfAveragePowerMean));
        }

        internal int OfdmModAccFetchPreambleAveragePowers802_11n(string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11n(InstrHandle, selectorString, timeout, out htSigAveragePowerMean, out htStfAveragePowerMean, out htDltfAveragePowerMean, out htEltfAveragePowerMean));
        }

        /// <summary>
        /// Common (legacy) preamble fields come back as three means, in the same order as the
        /// native call's arguments.
        /// </summary>
        internal int OfdmModAccFetchPreambleAveragePowersCommon(string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowersCommon(InstrHandle, selectorString, timeout, out lStfAveragePowerMean, out lLtfAveragePowerMean, out lSigAveragePowerMean));
        }

        /// <summary>
        /// Peak-power counterpart of the 802.11ac average-power fetch: four maxima in native
        /// argument order.
        /// </summary>
        internal int OfdmModAccFetchPreamblePeakPowers802_11ac(string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11ac(InstrHandle, selectorString, timeout, out vhtSigAPeakPowerMaximum, out vhtStfPeakPowerMaximum, out vhtLtfPeakPowerMaximum, out vhtSigBPeakPowerMaximum));
        }

        internal int OfdmModAccFetchPreamblePeakPowers802_11ax(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11ax(InstrHandle, selectorString, timeout, out rlSigPeakPowerMaximum, out heSigAPeakPowerMaximum, out heSigBPeakPowerMaximum, out heStfPeakPowerMaximum, out heLtfPeakPowerMaximum));
        }

        internal int OfdmModAccFetchPreamblePeakPowers802_11be(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11be(InstrHandle, selectorString, timeout, out rlSigPeakPowerMaximum, out uSigPeakPowerMaximum, out ehtSigPeakPowerMaximum, out ehtStfPeakPowerMaximum, out ehtLtfPeakPowerMaximum));
        }

        internal int OfdmModAccFetchPreamblePeakPowers802_11n(string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11n(InstrHandle, selectorString, timeout, out htSigPeakPowerMaximum, out htStfPeakPowerMaximum, out htDltfPeakPowerMaximum, out htEltfPeakPowerMaximum));
        }

        /// <summary>
        /// Three legacy preamble peaks in one call. Like the average version, nothing is converted.
        /// </summary>
        internal int OfdmModAccFetchPreamblePeakPowersCommon(string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowersCommon(InstrHandle, selectorString, timeout, out lStfPeakPowerMaximum, out lLtfPeakPowerMaximum, out lSigPeakPowerMaximum));
        }

        /// <summary>
        /// The CRC status is cast from int to its enum after the status check.
        /// </summary>
        internal int OfdmModAccFetchPsduCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccPsduCrcStatus psduCrcStatus)
        {
            int intpsduCrcStatus;
            int status= TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPsduCrcStatus(InstrHandle, selectorString, timeout, out intpsduCrcStatus));
            psduCrcStatus = (RFmxWlanMXOfdmModAccPsduCrcStatus)intpsduCrcStatus;
            return status;
        }

        internal int OfdmModAccFetchPEDuration(string selectorString, double timeout, out double peDuration)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPEDuration(InstrHandle, selectorString, timeout, out peDuration));
        }

        /// <summary>
        /// Two ints, offset and size, are returned from one call. This wrapper does no conversion
        /// on them.
        /// </summary>
        internal int OfdmModAccFetchRUOffsetAndSize(string selectorString, double timeout, out int ruOffset, out int ruSize)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchRUOffsetAndSize(InstrHandle, selectorString, timeout, out ruOffset, out ruSize));
        }

        /// <summary>
        /// Same int-to-enum step as the PSDU CRC fetch, for the SIG field.
        /// </summary>
        internal int OfdmModAccFetchSigCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigCrcStatus sigCrcStatus)
        {
            int intsigCrcStatus;
            int status= TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSigCrcStatus(InstrHandle, selectorString, timeout, out intsigCrcStatus));
            sigCrcStatus = (RFmxWlanMXOfdmModAccSigCrcStatus)intsigCrcStatus;
            return status;
        }

        /// <summary>
        /// The SIG-B CRC status is converted exactly like the SIG CRC status.
        /// </summary>
        internal int OfdmModAccFetchSigBCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigBCrcStatus sigBCrcStatus)
        {
            int intsigBCrcStatus;
            int status= TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSigBCrcStatus(InstrHandle, selectorString, timeout, out intsigBCrcStatus));
            sigBCrcStatus = (RFmxWlanMXOfdmModAccSigBCrcStatus)intsigBCrcStatus;
            return status;
        }

        /// <summary>
        /// The margin is a double and its subcarrier index an int, both from the same call.
        /// </summary>
        internal int OfdmModAccFetchSpectralFlatness(string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSpectralFlatness(InstrHandle, selectorString, timeout, out spectralFlatnessMargin, out spectralFlatnessMarginSubcarrierIndex));
        }

        internal int OfdmModAccFetchStreamRmsEvm(string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvm(InstrHandle, selectorString, timeout, out streamRmsEvmMean, out streamDataRmsEvmMean, out streamPilotRmsEvmMean));
        }

        internal int OfdmModAccFetchSymbolClockErrorMean(string selectorString, double timeout, out double symbolClockErrorMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolClockErrorMean(InstrHandle, selectorString, timeout, out symbolClockErrorMean));
        }

        /// <summary>
        /// A margin and the index of its resource unit (RU) are returned together.
        /// </summary>
        internal int OfdmModAccFetchUnusedToneError(string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneError(InstrHandle, selectorString, timeout, out unusedToneErrorMargin, out unusedToneErrorMarginRUIndex));
        }

        internal int OfdmModAccFetchUserPower(string selectorString, double timeout, out double userPowerMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserPower(InstrHandle, selectorString, timeout, out userPowerMean));
        }

        internal int OfdmModAccFetchUserStreamRmsEvm(string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean)
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvm(InstrHandle, selectorString, timeout, out userStreamRmsEvmMean, out userStreamDataRmsEvmMean, out userStreamPilotRmsEvmMean));
        }

        internal int SemFetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemFetchCarrierMeasurement(InstrHandle, selectorString, timeout, out absolutePower, out relativePower));
        }

        /// <summary>
        /// Only measurementStatus needs converting. The four doubles are written by the driver
        /// directly into the caller's out variables.
        /// </summary>
        internal int SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int intmeasurementStatus;
            int status= TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetMargin(InstrHandle, selectorString, timeout, out intmeasurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
            measurementStatus = (RFmxWlanMXSemLowerOffsetMeasurementStatus)intmeasurementStatus;
            return status;
        }

        internal int SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
        }

        /// <summary>
        /// The overall SEM status comes back as an int and is cast after TestForError.
        /// </summary>
        internal int SemFetchMeasurementStatus(string selectorString, double timeout, out RFmxWlanMXSemMeasurementStatus measurementStatus)
        {
            int intmeasurementStatus;
            int status= TestForError(RFmxWlanMXNativeMethods.SemFetchMeasurementStatus(InstrHandle, selectorString, timeout, out intmeasurementStatus));
            measurementStatus = (RFmxWlanMXSemMeasurementStatus)intmeasurementStatus;
            return status;
        }

        internal int SemFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemFetchTotalAggregatedPower(InstrHandle, selectorString, timeout, out totalAggregatedPower));
        }

        /// <summary>
        /// Mirror of the lower-offset margin fetch, using the upper-offset status enum.
        /// </summary>
        internal int SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int intmeasurementStatus;
            int status= TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetMargin(InstrHandle, selectorString, timeout, out intmeasurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
            measurementStatus = (RFmxWlanMXSemUpperOffsetMeasurementStatus)intmeasurementStatus;
            return status;
        }

        internal int SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            return TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
        }

        /// <summary>
        /// Array fetches use a two-call pattern: a size probe with empty buffers, then a fill into
        /// arrays of exactly the reported length. The caller's arrays are passed by ref so they can
        /// be replaced when their length does not fit.
        /// </summary>
        internal int TxpFetchMeasurementArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            // Starts as Success but is overwritten by the first driver call.
            int status = (int)RFmxErrorCodes.Success;
            double[] averagePowerMeanArray = null;
            double[] peakPowerMaximumArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            // The probe passes null buffers and a size of 0 and learns the element count through
            // actualArraySize. The two local arrays exist only for this probe.
            status = TestForError(RFmxWlanMXNativeMethods.TxpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref averagePowerMeanArray, ref peakPowerMaximumArray, arraySize, out actualArraySize));
            // Runs only when the probe's checked status is at least Success. A negative probe
            // status has already thrown, so the caller's arrays stay untouched.
            if (status >= (int)RFmxErrorCodes.Success)
            {
                // A caller array is reused when its length already equals actualArraySize and
                // replaced otherwise. For example, passing double[8] when the driver reports 5
                // yields a new double[5], while passing double[5] keeps the same object and
                // overwrites it.
                if (averagePowerMean == null || averagePowerMean.Length != actualArraySize)
                {
                    averagePowerMean = new double[actualArraySize];
                }
                if (peakPowerMaximum == null || peakPowerMaximum.Length != actualArraySize)
                {
                    peakPowerMaximum = new double[actualArraySize];
                }
                // This second call fills the sized buffers. Its size output lands in arraySize and
                // is not used afterward, and its status replaces the probe's, so a warning seen
                // only by the probe is not returned.
                status = TestForError(RFmxWlanMXNativeMethods.TxpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref averagePowerMean, ref peakPowerMaximum, actualArraySize, out arraySize));
            }
            return status;
        }

        /// <summary>
        /// Waveform fetches follow the same probe-then-fill pattern but write into the storage of
        /// an AnalogWaveform, and then attach the timing the driver reported.
        /// </summary>
        internal int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] powerData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            // The probe also returns t0 and dt. They are overwritten by the second call, and only
            // those later values are applied to the waveform.
            status = TestForError(RFmxWlanMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref powerData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                // A null waveform is replaced by a new one with actualArraySize samples. An
                // existing one is reused whatever its current size.
                power = power ?? new AnalogWaveform<float>(actualArraySize);

                // The waveform's IAnalogWaveformService2 is fetched through IServiceProvider.
                // InvalidateData discards the old contents, and RequestBuffer returns the array
                // the driver then fills, so no separate copy into the waveform follows the fetch.
                IAnalogWaveformService2<float> powerSvc = ((IServiceProvider)power).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                powerSvc.InvalidateData();
                powerData = powerSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref powerData, actualArraySize, out arraySize));
                // Timing is set without raising a change event, then OnChanged announces a single
                // processing change across all samples, so listeners are notified once, after both
                // data and timing are in place. For example, dt = 1e-6 and t0 = -2e-6 give a
                // regular 1 µs spacing starting at -2 µs.
                powerSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                powerSvc.OnChanged(0, power.SampleCount, WaveformChangeType.ProcessingChange);
            }
            return status;
        }

        /// <summary>
        /// Constellation points come back as a plain ComplexSingle array, so only the length-based
        /// reuse rule applies and no timing is attached.
        /// </summary>
        internal int DsssModAccFetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            int status = (int)RFmxErrorCodes.Success;
            ComplexSingle[] constellationData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            // The size probe sends a null ComplexSingle buffer, and actualArraySize carries back
            // the number of points.
            status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref constellationData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (constellation == null || constellation.Length != actualArraySize)
                {
                    constellation = new ComplexSingle[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref constellation, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Both outputs are sized from the single actualArraySize, so the average and peak arrays
        /// always have equal length after the call.
        /// </summary>
        internal int DsssModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            int status = (int)RFmxErrorCodes.Success;
            double[] averagePowerMeanArray = null;
            double[] peakPowerMaximumArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref averagePowerMeanArray, ref peakPowerMaximumArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (averagePowerMean == null || averagePowerMean.Length != actualArraySize)
                {
                    averagePowerMean = new double[actualArraySize];
                }
                if (peakPowerMaximum == null || peakPowerMaximum.Length != actualArraySize)
                {
                    peakPowerMaximum = new double[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref averagePowerMean, ref peakPowerMaximum, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Decoded bits arrive as one int per element. A probe reporting 48 gives a 48-element int
        /// array, and an existing int[48] is reused as is.
        /// </summary>
        internal int DsssModAccFetchDecodedHeaderBitsTrace(string selectorString, double timeout, ref int[] decodedHeaderBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedHeaderBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedHeaderBitsTrace(InstrHandle, selectorString, timeout, ref decodedHeaderBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedHeaderBits == null || decodedHeaderBits.Length != actualArraySize)
                {
                    decodedHeaderBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedHeaderBitsTrace(InstrHandle, selectorString, timeout, ref decodedHeaderBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Same int-array pattern as the header bits, for the PSDU. The array length is whatever
        /// the driver reports for the current result.
        /// </summary>
        internal int DsssModAccFetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedPsduBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref decodedPsduBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedPsduBits == null || decodedPsduBits.Length != actualArraySize)
                {
                    decodedPsduBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref decodedPsduBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Single-waveform trace with timing. The t0 and dt from the fill call are applied to the
        /// result.
        /// </summary>
        internal int DsssModAccFetchEvmPerChipMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> evmPerChipMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] evmPerChipMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchEvmPerChipMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref evmPerChipMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                // Reusing a waveform object across fetches avoids a new allocation. Its previous
                // samples are discarded by InvalidateData in any case.
                evmPerChipMean = evmPerChipMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> evmPerChipMeanSvc = ((IServiceProvider)evmPerChipMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                evmPerChipMeanSvc.InvalidateData();
                evmPerChipMeanData = evmPerChipMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchEvmPerChipMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref evmPerChipMeanData, actualArraySize, out arraySize));
                evmPerChipMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                evmPerChipMeanSvc.OnChanged(0, evmPerChipMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Four waveforms share one probe, one size and one t0/dt pair. Each null argument becomes
        /// a new waveform of actualArraySize samples, each gets a service buffer, and after the
        /// fill all four receive the same timing and their own change notification.
        /// </summary>
        internal int PowerRampFetchFallTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] rawWaveformData = null;
            float[] processedWaveformData = null;
            float[] thresholdData = null;
            float[] powerReferenceData = null;
            int arraySize = 0;
            int actualArraySize=0;
            double t0 = 0.0;
            double dt = 0.0;

            // The probe passes four null buffers with size 0. The single actualArraySize it
            // returns applies to every one of them.
            status = TestForError(RFmxWlanMXNativeMethods.PowerRampFetchFallTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref rawWaveformData, ref processedWaveformData, ref thresholdData, ref powerReferenceData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                rawWaveform = rawWaveform ?? new AnalogWaveform<float>(actualArraySize);

                // All four buffers must be requested before the fill, because one native call
                // writes all four arrays at once.
                IAnalogWaveformService2<float> rawWaveformSvc = ((IServiceProvider)rawWaveform).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                rawWaveformSvc.InvalidateData();
                rawWaveformData = rawWaveformSvc.RequestBuffer(actualArraySize).Array;

                processedWaveform = processedWaveform ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> processedWaveformSvc = ((IServiceProvider)processedWaveform).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                processedWaveformSvc.InvalidateData();
                processedWaveformData = processedWaveformSvc.RequestBuffer(actualArraySize).Array;

                threshold = threshold ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> thresholdSvc = ((IServiceProvider)threshold).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                thresholdSvc.InvalidateData();
                thresholdData = thresholdSvc.RequestBuffer(actualArraySize).Array;

                powerReference = powerReference ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> powerReferenceSvc = ((IServiceProvider)powerReference).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                powerReferenceSvc.InvalidateData();
                powerReferenceData = powerReferenceSvc.RequestBuffer(actualArraySize).Array;

                // Only one status is checked for all four traces. If it throws, none of the timing
                // or change notifications below run, even though the buffers were already
                // invalidated.
                status = TestForError(RFmxWlanMXNativeMethods.PowerRampFetchFallTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref rawWaveformData, ref processedWaveformData, ref thresholdData, ref powerReferenceData, actualArraySize, out arraySize));
                // Each waveform gets an identical regular-interval timing built from the same dt
                // and t0, so the four traces line up sample for sample.
                rawWaveformSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                rawWaveformSvc.OnChanged(0, rawWaveform.SampleCount, WaveformChangeType.ProcessingChange);
                processedWaveformSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                processedWaveformSvc.OnChanged(0, processedWaveform.SampleCount, WaveformChangeType.ProcessingChange);
                thresholdSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                thresholdSvc.OnChanged(0, threshold.SampleCount, WaveformChangeType.ProcessingChange);
                powerReferenceSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                powerReferenceSvc.OnChanged(0, powerReference.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Same sequence as PowerRampFetchFallTrace, sent to the rise-trace driver call.
        /// </summary>
        internal int PowerRampFetchRiseTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] rawWaveformData = null;
            float[] processedWaveformData = null;
            float[] thresholdData = null;
            float[] powerReferenceData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.PowerRampFetchRiseTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref rawWaveformData, ref processedWaveformData, ref thresholdData, ref powerReferenceData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                rawWaveform = rawWaveform ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> rawWaveformSvc = ((IServiceProvider)rawWaveform).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                rawWaveformSvc.InvalidateData();
                rawWaveformData = rawWaveformSvc.RequestBuffer(actualArraySize).Array;

                processedWaveform = processedWaveform ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> processedWaveformSvc = ((IServiceProvider)processedWaveform).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                processedWaveformSvc.InvalidateData();
                processedWaveformData = processedWaveformSvc.RequestBuffer(actualArraySize).Array;

                threshold = threshold ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> thresholdSvc = ((IServiceProvider)threshold).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                thresholdSvc.InvalidateData();
                thresholdData = thresholdSvc.RequestBuffer(actualArraySize).Array;

                powerReference = powerReference ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> powerReferenceSvc = ((IServiceProvider)powerReference).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                powerReferenceSvc.InvalidateData();
                powerReferenceData = powerReferenceSvc.RequestBuffer(actualArraySize).Array;

                // The fill call writes the raw, processed, threshold and reference arrays in one
                // step, with actualArraySize elements each.
                status = TestForError(RFmxWlanMXNativeMethods.PowerRampFetchRiseTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref rawWaveformData, ref processedWaveformData, ref thresholdData, ref powerReferenceData, actualArraySize, out arraySize));
                rawWaveformSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                rawWaveformSvc.OnChanged(0, rawWaveform.SampleCount, WaveformChangeType.ProcessingChange);
                processedWaveformSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                processedWaveformSvc.OnChanged(0, processedWaveform.SampleCount, WaveformChangeType.ProcessingChange);
                thresholdSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                thresholdSvc.OnChanged(0, threshold.SampleCount, WaveformChangeType.ProcessingChange);
                powerReferenceSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                powerReferenceSvc.OnChanged(0, powerReference.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Per-symbol EVM trace for the data subcarriers of a chain. The driver supplies t0 and dt
        /// along with the data, and they are applied to the result.
        /// </summary>
        internal int OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainDataRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] chainDataRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainDataRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                chainDataRmsEvmPerSymbolMean = chainDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> chainDataRmsEvmPerSymbolMeanSvc = ((IServiceProvider)chainDataRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                chainDataRmsEvmPerSymbolMeanSvc.InvalidateData();
                chainDataRmsEvmPerSymbolMeanData = chainDataRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                // The second call uses the buffer obtained from the waveform's service. Its size
                // output is ignored, and the waveform length stays at actualArraySize.
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainDataRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                chainDataRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                chainDataRmsEvmPerSymbolMeanSvc.OnChanged(0, chainDataRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Pilot counterpart of the chain data per-symbol trace. The probe, buffer request, fill
        /// and timing steps are identical.
        /// </summary>
        internal int OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainPilotRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] chainPilotRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainPilotRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                chainPilotRmsEvmPerSymbolMean = chainPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> chainPilotRmsEvmPerSymbolMeanSvc = ((IServiceProvider)chainPilotRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                chainPilotRmsEvmPerSymbolMeanSvc.InvalidateData();
                chainPilotRmsEvmPerSymbolMeanData = chainPilotRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainPilotRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                chainPilotRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                chainPilotRmsEvmPerSymbolMeanSvc.OnChanged(0, chainPilotRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Per-subcarrier chain EVM trace. For this trace, the driver's t0 and dt describe the
        /// subcarrier axis rather than a time axis.
        /// </summary>
        internal int OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSubcarrierMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] chainRmsEvmPerSubcarrierMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainRmsEvmPerSubcarrierMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                chainRmsEvmPerSubcarrierMean = chainRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> chainRmsEvmPerSubcarrierMeanSvc = ((IServiceProvider)chainRmsEvmPerSubcarrierMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                chainRmsEvmPerSubcarrierMeanSvc.InvalidateData();
                chainRmsEvmPerSubcarrierMeanData = chainRmsEvmPerSubcarrierMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainRmsEvmPerSubcarrierMeanData, actualArraySize, out arraySize));
                chainRmsEvmPerSubcarrierMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                chainRmsEvmPerSubcarrierMeanSvc.OnChanged(0, chainRmsEvmPerSubcarrierMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Per-symbol chain EVM over all subcarriers. It uses the same single-waveform sequence as
        /// its data and pilot variants.
        /// </summary>
        internal int OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] chainRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                chainRmsEvmPerSymbolMean = chainRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> chainRmsEvmPerSymbolMeanSvc = ((IServiceProvider)chainRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                chainRmsEvmPerSymbolMeanSvc.InvalidateData();
                chainRmsEvmPerSymbolMeanData = chainRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref chainRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                chainRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                chainRmsEvmPerSymbolMeanSvc.OnChanged(0, chainRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Magnitude and phase share the sample count and the t0/dt axis returned by one call, so
        /// both waveforms get identical timing.
        /// </summary>
        internal int OfdmModAccFetchChannelFrequencyResponseMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> channelFrequencyResponseMeanMagnitude, ref AnalogWaveform<float> channelFrequencyResponseMeanPhase)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] channelFrequencyResponseMeanMagnitudeData = null;
            float[] channelFrequencyResponseMeanPhaseData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChannelFrequencyResponseMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref channelFrequencyResponseMeanMagnitudeData, ref channelFrequencyResponseMeanPhaseData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                // Each output is created independently when null, so a caller may reuse one
                // waveform and let the other be allocated.
                channelFrequencyResponseMeanMagnitude = channelFrequencyResponseMeanMagnitude ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> channelFrequencyResponseMeanMagnitudeSvc = ((IServiceProvider)channelFrequencyResponseMeanMagnitude).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                channelFrequencyResponseMeanMagnitudeSvc.InvalidateData();
                channelFrequencyResponseMeanMagnitudeData = channelFrequencyResponseMeanMagnitudeSvc.RequestBuffer(actualArraySize).Array;

                channelFrequencyResponseMeanPhase = channelFrequencyResponseMeanPhase ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> channelFrequencyResponseMeanPhaseSvc = ((IServiceProvider)channelFrequencyResponseMeanPhase).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                channelFrequencyResponseMeanPhaseSvc.InvalidateData();
                channelFrequencyResponseMeanPhaseData = channelFrequencyResponseMeanPhaseSvc.RequestBuffer(actualArraySize).Array;

                // One native call writes both arrays. Timing and notifications follow for
                // magnitude first, then phase.
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChannelFrequencyResponseMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref channelFrequencyResponseMeanMagnitudeData, ref channelFrequencyResponseMeanPhaseData, actualArraySize, out arraySize));
                channelFrequencyResponseMeanMagnitudeSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                channelFrequencyResponseMeanMagnitudeSvc.OnChanged(0, channelFrequencyResponseMeanMagnitude.SampleCount, WaveformChangeType.ProcessingChange);
                channelFrequencyResponseMeanPhaseSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                channelFrequencyResponseMeanPhaseSvc.OnChanged(0, channelFrequencyResponseMeanPhase.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Single-waveform group delay trace. A zero-length result still goes through the buffer
        /// request and the change notification.
        /// </summary>
        internal int OfdmModAccFetchGroupDelayMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> groupDelayMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] groupDelayMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchGroupDelayMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref groupDelayMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                groupDelayMean = groupDelayMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> groupDelayMeanSvc = ((IServiceProvider)groupDelayMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                groupDelayMeanSvc.InvalidateData();
                groupDelayMeanData = groupDelayMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchGroupDelayMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref groupDelayMeanData, actualArraySize, out arraySize));
                groupDelayMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                groupDelayMeanSvc.OnChanged(0, groupDelayMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Two outputs, magnitude and phase, filled by one call and given the same timing
        /// afterward.
        /// </summary>
        internal int OfdmModAccFetchCommonPilotErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] commonPilotErrorMagnitudeData = null;
            float[] commonPilotErrorPhaseData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref commonPilotErrorMagnitudeData, ref commonPilotErrorPhaseData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                commonPilotErrorMagnitude = commonPilotErrorMagnitude ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> commonPilotErrorMagnitudeSvc = ((IServiceProvider)commonPilotErrorMagnitude).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                commonPilotErrorMagnitudeSvc.InvalidateData();
                commonPilotErrorMagnitudeData = commonPilotErrorMagnitudeSvc.RequestBuffer(actualArraySize).Array;

                commonPilotErrorPhase = commonPilotErrorPhase ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> commonPilotErrorPhaseSvc = ((IServiceProvider)commonPilotErrorPhase).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                commonPilotErrorPhaseSvc.InvalidateData();
                commonPilotErrorPhaseData = commonPilotErrorPhaseSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref commonPilotErrorMagnitudeData, ref commonPilotErrorPhaseData, actualArraySize, out arraySize));
                commonPilotErrorMagnitudeSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                commonPilotErrorMagnitudeSvc.OnChanged(0, commonPilotErrorMagnitude.SampleCount, WaveformChangeType.ProcessingChange);
                commonPilotErrorPhaseSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                commonPilotErrorPhaseSvc.OnChanged(0, commonPilotErrorPhase.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// OFDM counterpart of the DSSS custom gate powers. Both arrays are sized from the one
        /// count, and a matching length keeps the caller's array.
        /// </summary>
        internal int OfdmModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            int status = (int)RFmxErrorCodes.Success;
            double[] averagePowerMeanArray = null;
            double[] peakPowerMaximumArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref averagePowerMeanArray, ref peakPowerMaximumArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (averagePowerMean == null || averagePowerMean.Length != actualArraySize)
                {
                    averagePowerMean = new double[actualArraySize];
                }
                if (peakPowerMaximum == null || peakPowerMaximum.Length != actualArraySize)
                {
                    peakPowerMaximum = new double[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref averagePowerMean, ref peakPowerMaximum, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Data constellation points arrive as a ComplexSingle array sized by the probe. An array
        /// of the right length is overwritten in place.
        /// </summary>
        internal int OfdmModAccFetchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] dataConstellation)
        {
            int status = (int)RFmxErrorCodes.Success;
            ComplexSingle[] dataConstellationData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataConstellationTrace(InstrHandle, selectorString, timeout, ref dataConstellationData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (dataConstellation == null || dataConstellation.Length != actualArraySize)
                {
                    dataConstellation = new ComplexSingle[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataConstellationTrace(InstrHandle, selectorString, timeout, ref dataConstellation, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Same as the data constellation fetch, for the reference points. The two results can
        /// differ in length, since each makes its own probe.
        /// </summary>
        internal int OfdmModAccFetchReferenceDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation)
        {
            int status = (int)RFmxErrorCodes.Success;
            ComplexSingle[] referenceDataConstellationData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchReferenceDataConstellationTrace(InstrHandle, selectorString, timeout, ref referenceDataConstellationData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (referenceDataConstellation == null || referenceDataConstellation.Length != actualArraySize)
                {
                    referenceDataConstellation = new ComplexSingle[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchReferenceDataConstellationTrace(InstrHandle, selectorString, timeout, ref referenceDataConstellation, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Decoded L-SIG bits arrive one int per element, using the same reuse-or-replace rule as
        /// the other bit traces.
        /// </summary>
        internal int OfdmModAccFetchDecodedLSigBitsTrace(string selectorString, double timeout, ref int[] decodedLSigBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedLSigBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedLSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedLSigBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedLSigBits == null || decodedLSigBits.Length != actualArraySize)
                {
                    decodedLSigBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedLSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedLSigBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Decoded PSDU bits. The length can change from one result to the next, and a mismatch
        /// makes a new array.
        /// </summary>
        internal int OfdmModAccFetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedPsduBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref decodedPsduBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedPsduBits == null || decodedPsduBits.Length != actualArraySize)
                {
                    decodedPsduBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref decodedPsduBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Decoded SERVICE field bits, one int each, with the same probe-then-fill sequence.
        /// </summary>
        internal int OfdmModAccFetchDecodedServiceBitsTrace(string selectorString, double timeout, ref int[] decodedServiceBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedServiceBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedServiceBitsTrace(InstrHandle, selectorString, timeout, ref decodedServiceBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedServiceBits == null || decodedServiceBits.Length != actualArraySize)
                {
                    decodedServiceBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedServiceBitsTrace(InstrHandle, selectorString, timeout, ref decodedServiceBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// SIG field bits, one int per bit position reported by the driver.
        /// </summary>
        internal int OfdmModAccFetchDecodedSigBitsTrace(string selectorString, double timeout, ref int[] decodedSigBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedSigBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedSigBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedSigBits == null || decodedSigBits.Length != actualArraySize)
                {
                    decodedSigBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedSigBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// SIG-B bits use the same buffer pattern. A null caller array is always replaced by a new
        /// one of the reported size.
        /// </summary>
        internal int OfdmModAccFetchDecodedSigBBitsTrace(string selectorString, double timeout, ref int[] decodedSigBBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedSigBBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBBitsTrace(InstrHandle, selectorString, timeout, ref decodedSigBBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedSigBBits == null || decodedSigBBits.Length != actualArraySize)
                {
                    decodedSigBBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBBitsTrace(InstrHandle, selectorString, timeout, ref decodedSigBBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// U-SIG bits, fetched with the same two calls.
        /// </summary>
        internal int OfdmModAccFetchDecodedUSigBitsTrace(string selectorString, double timeout, ref int[] decodedUSigBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedUSigBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedUSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedUSigBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedUSigBits == null || decodedUSigBits.Length != actualArraySize)
                {
                    decodedUSigBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedUSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedUSigBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// EHT-SIG bits, fetched with the same two calls. An existing array whose length matches is
        /// overwritten rather than reallocated.
        /// </summary>
        internal int OfdmModAccFetchDecodedEhtSigBitsTrace(string selectorString, double timeout, ref int[] decodedEhtSigBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] decodedEhtSigBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedEhtSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedEhtSigBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (decodedEhtSigBits == null || decodedEhtSigBits.Length != actualArraySize)
                {
                    decodedEhtSigBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedEhtSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedEhtSigBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Subcarrier indices arrive as ints and tell which subcarriers the per-subcarrier EVM
        /// values refer to. The count comes from the probe.
        /// </summary>
        internal int OfdmModAccFetchEvmSubcarrierIndices(string selectorString, double timeout, ref int[] subcarrierIndices)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] subcarrierIndicesData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchEvmSubcarrierIndices(InstrHandle, selectorString, timeout, ref subcarrierIndicesData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (subcarrierIndices == null || subcarrierIndices.Length != actualArraySize)
                {
                    subcarrierIndices = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchEvmSubcarrierIndices(InstrHandle, selectorString, timeout, ref subcarrierIndices, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// HE-SIG-A bits, sized by the probe and filled by the second call.
        /// </summary>
        internal int OfdmModAccFetchHESigABits(string selectorString, double timeout, ref int[] heSigABits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] heSigABitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigABits(InstrHandle, selectorString, timeout, ref heSigABitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (heSigABits == null || heSigABits.Length != actualArraySize)
                {
                    heSigABits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigABits(InstrHandle, selectorString, timeout, ref heSigABits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// HE-SIG-B bits, with the same reuse rule: equal length keeps the object, and any other
        /// length replaces it.
        /// </summary>
        internal int OfdmModAccFetchHESigBBits(string selectorString, double timeout, ref int[] heSigBBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] heSigBBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigBBits(InstrHandle, selectorString, timeout, ref heSigBBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (heSigBBits == null || heSigBBits.Length != actualArraySize)
                {
                    heSigBBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigBBits(InstrHandle, selectorString, timeout, ref heSigBBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// HT-SIG bits. A probe returning 0 yields an empty int array and a fill with size 0.
        /// </summary>
        internal int OfdmModAccFetchHTSigBits(string selectorString, double timeout, ref int[] htSigBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] htSigBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHTSigBits(InstrHandle, selectorString, timeout, ref htSigBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (htSigBits == null || htSigBits.Length != actualArraySize)
                {
                    htSigBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHTSigBits(InstrHandle, selectorString, timeout, ref htSigBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Per-subcarrier gain imbalance trace. It uses the same single-waveform sequence, and
        /// timing comes from the fill call.
        /// </summary>
        internal int OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqGainImbalancePerSubcarrierMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] iqGainImbalancePerSubcarrierMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref iqGainImbalancePerSubcarrierMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                iqGainImbalancePerSubcarrierMean = iqGainImbalancePerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> iqGainImbalancePerSubcarrierMeanSvc = ((IServiceProvider)iqGainImbalancePerSubcarrierMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                iqGainImbalancePerSubcarrierMeanSvc.InvalidateData();
                iqGainImbalancePerSubcarrierMeanData = iqGainImbalancePerSubcarrierMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref iqGainImbalancePerSubcarrierMeanData, actualArraySize, out arraySize));
                iqGainImbalancePerSubcarrierMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                iqGainImbalancePerSubcarrierMeanSvc.OnChanged(0, iqGainImbalancePerSubcarrierMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Quadrature-error counterpart of the gain imbalance trace, with an identical buffer and
        /// timing flow.
        /// </summary>
        internal int OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqQuadratureErrorPerSubcarrierMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] iqQuadratureErrorPerSubcarrierMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref iqQuadratureErrorPerSubcarrierMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                iqQuadratureErrorPerSubcarrierMean = iqQuadratureErrorPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> iqQuadratureErrorPerSubcarrierMeanSvc = ((IServiceProvider)iqQuadratureErrorPerSubcarrierMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                iqQuadratureErrorPerSubcarrierMeanSvc.InvalidateData();
                iqQuadratureErrorPerSubcarrierMeanData = iqQuadratureErrorPerSubcarrierMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref iqQuadratureErrorPerSubcarrierMeanData, actualArraySize, out arraySize));
                iqQuadratureErrorPerSubcarrierMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                iqQuadratureErrorPerSubcarrierMeanSvc.OnChanged(0, iqQuadratureErrorPerSubcarrierMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// L-SIG bits, as distinct from the decoded L-SIG bits fetch. Both use the same int-array
        /// pattern.
        /// </summary>
        internal int OfdmModAccFetchLSigBits(string selectorString, double timeout, ref int[] lSigBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] lSigBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLSigBits(InstrHandle, selectorString, timeout, ref lSigBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (lSigBits == null || lSigBits.Length != actualArraySize)
                {
                    lSigBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLSigBits(InstrHandle, selectorString, timeout, ref lSigBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Pilot constellation points, sized independently of the data constellation by their own
        /// probe.
        /// </summary>
        internal int OfdmModAccFetchPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pilotConstellation)
        {
            int status = (int)RFmxErrorCodes.Success;
            ComplexSingle[] pilotConstellationData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPilotConstellationTrace(InstrHandle, selectorString, timeout, ref pilotConstellationData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (pilotConstellation == null || pilotConstellation.Length != actualArraySize)
                {
                    pilotConstellation = new ComplexSingle[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPilotConstellationTrace(InstrHandle, selectorString, timeout, ref pilotConstellation, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Preamble frequency error trace with driver-supplied t0 and dt, applied after the fill.
        /// </summary>
        internal int OfdmModAccFetchPreambleFrequencyErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> preambleFrequencyError)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] preambleFrequencyErrorData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleFrequencyErrorTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref preambleFrequencyErrorData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                preambleFrequencyError = preambleFrequencyError ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> preambleFrequencyErrorSvc = ((IServiceProvider)preambleFrequencyError).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                preambleFrequencyErrorSvc.InvalidateData();
                preambleFrequencyErrorData = preambleFrequencyErrorSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleFrequencyErrorTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref preambleFrequencyErrorData, actualArraySize, out arraySize));
                preambleFrequencyErrorSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                preambleFrequencyErrorSvc.OnChanged(0, preambleFrequencyError.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Three traces, the mean and its lower and upper masks, share one size and one axis, so
        /// all three waveforms end up with matching timing and sample counts.
        /// </summary>
        internal int OfdmModAccFetchSpectralFlatnessMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> spectralFlatnessMean, ref AnalogWaveform<float> spectralFlatnessLowerMask, ref AnalogWaveform<float> spectralFlatnessUpperMask)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] spectralFlatnessMeanData = null;
            float[] spectralFlatnessLowerMaskData = null;
            float[] spectralFlatnessUpperMaskData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSpectralFlatnessMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref spectralFlatnessMeanData, ref spectralFlatnessLowerMaskData, ref spectralFlatnessUpperMaskData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                spectralFlatnessMean = spectralFlatnessMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> spectralFlatnessMeanSvc = ((IServiceProvider)spectralFlatnessMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                spectralFlatnessMeanSvc.InvalidateData();
                spectralFlatnessMeanData = spectralFlatnessMeanSvc.RequestBuffer(actualArraySize).Array;

                spectralFlatnessLowerMask = spectralFlatnessLowerMask ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> spectralFlatnessLowerMaskSvc = ((IServiceProvider)spectralFlatnessLowerMask).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                spectralFlatnessLowerMaskSvc.InvalidateData();
                spectralFlatnessLowerMaskData = spectralFlatnessLowerMaskSvc.RequestBuffer(actualArraySize).Array;

                spectralFlatnessUpperMask = spectralFlatnessUpperMask ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> spectralFlatnessUpperMaskSvc = ((IServiceProvider)spectralFlatnessUpperMask).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                spectralFlatnessUpperMaskSvc.InvalidateData();
                spectralFlatnessUpperMaskData = spectralFlatnessUpperMaskSvc.RequestBuffer(actualArraySize).Array;

                // A single fill call writes all three arrays. A failure here throws before any
                // timing is applied.
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSpectralFlatnessMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref spectralFlatnessMeanData, ref spectralFlatnessLowerMaskData, ref spectralFlatnessUpperMaskData, actualArraySize, out arraySize));
                spectralFlatnessMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                spectralFlatnessMeanSvc.OnChanged(0, spectralFlatnessMean.SampleCount, WaveformChangeType.ProcessingChange);
                spectralFlatnessLowerMaskSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                spectralFlatnessLowerMaskSvc.OnChanged(0, spectralFlatnessLowerMask.SampleCount, WaveformChangeType.ProcessingChange);
                spectralFlatnessUpperMaskSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                spectralFlatnessUpperMaskSvc.OnChanged(0, spectralFlatnessUpperMask.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Stream-level per-symbol EVM for data subcarriers. Apart from the driver entry point, it
        /// is identical to the chain variant.
        /// </summary>
        internal int OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamDataRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] streamDataRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamDataRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                streamDataRmsEvmPerSymbolMean = streamDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> streamDataRmsEvmPerSymbolMeanSvc = ((IServiceProvider)streamDataRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                streamDataRmsEvmPerSymbolMeanSvc.InvalidateData();
                streamDataRmsEvmPerSymbolMeanData = streamDataRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamDataRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                streamDataRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                streamDataRmsEvmPerSymbolMeanSvc.OnChanged(0, streamDataRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Pilot-subcarrier counterpart of the stream data per-symbol trace.
        /// </summary>
        internal int OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamPilotRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] streamPilotRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamPilotRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                streamPilotRmsEvmPerSymbolMean = streamPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> streamPilotRmsEvmPerSymbolMeanSvc = ((IServiceProvider)streamPilotRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                streamPilotRmsEvmPerSymbolMeanSvc.InvalidateData();
                streamPilotRmsEvmPerSymbolMeanData = streamPilotRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamPilotRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                streamPilotRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                streamPilotRmsEvmPerSymbolMeanSvc.OnChanged(0, streamPilotRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Stream per-subcarrier EVM. The t0 and dt returned by the driver are applied as the
        /// waveform's regular timing.
        /// </summary>
        internal int OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSubcarrierMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] streamRmsEvmPerSubcarrierMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamRmsEvmPerSubcarrierMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                streamRmsEvmPerSubcarrierMean = streamRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> streamRmsEvmPerSubcarrierMeanSvc = ((IServiceProvider)streamRmsEvmPerSubcarrierMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                streamRmsEvmPerSubcarrierMeanSvc.InvalidateData();
                streamRmsEvmPerSubcarrierMeanData = streamRmsEvmPerSubcarrierMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamRmsEvmPerSubcarrierMeanData, actualArraySize, out arraySize));
                streamRmsEvmPerSubcarrierMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                streamRmsEvmPerSubcarrierMeanSvc.OnChanged(0, streamRmsEvmPerSubcarrierMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Stream per-symbol EVM, fetched with the usual single-waveform probe and fill.
        /// </summary>
        internal int OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] streamRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                streamRmsEvmPerSymbolMean = streamRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> streamRmsEvmPerSymbolMeanSvc = ((IServiceProvider)streamRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                streamRmsEvmPerSymbolMeanSvc.InvalidateData();
                streamRmsEvmPerSymbolMeanData = streamRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref streamRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                streamRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                streamRmsEvmPerSymbolMeanSvc.OnChanged(0, streamRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// The same subcarrierIndex goes to both the probe and the fill, so the size learned first
        /// belongs to the trace that is then filled.
        /// </summary>
        internal int OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierChainEvmPerSymbol)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] subcarrierChainEvmPerSymbolData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out t0, out dt, ref subcarrierChainEvmPerSymbolData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                subcarrierChainEvmPerSymbol = subcarrierChainEvmPerSymbol ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> subcarrierChainEvmPerSymbolSvc = ((IServiceProvider)subcarrierChainEvmPerSymbol).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                subcarrierChainEvmPerSymbolSvc.InvalidateData();
                subcarrierChainEvmPerSymbolData = subcarrierChainEvmPerSymbolSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out t0, out dt, ref subcarrierChainEvmPerSymbolData, actualArraySize, out arraySize));
                subcarrierChainEvmPerSymbolSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                subcarrierChainEvmPerSymbolSvc.OnChanged(0, subcarrierChainEvmPerSymbol.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Stream version of the per-subcarrier EVM-per-symbol trace. subcarrierIndex is again sent
        /// unchanged in both calls.
        /// </summary>
        internal int OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierStreamEVMPerSymbol)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] subcarrierStreamEVMPerSymbolData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out t0, out dt, ref subcarrierStreamEVMPerSymbolData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                subcarrierStreamEVMPerSymbol = subcarrierStreamEVMPerSymbol ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> subcarrierStreamEVMPerSymbolSvc = ((IServiceProvider)subcarrierStreamEVMPerSymbol).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                subcarrierStreamEVMPerSymbolSvc.InvalidateData();
                subcarrierStreamEVMPerSymbolData = subcarrierStreamEVMPerSymbolSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out t0, out dt, ref subcarrierStreamEVMPerSymbolData, actualArraySize, out arraySize));
                subcarrierStreamEVMPerSymbolSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                subcarrierStreamEVMPerSymbolSvc.OnChanged(0, subcarrierStreamEVMPerSymbol.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// symbolIndex selects one symbol and is passed identically to both calls, keeping the
        /// probe's size consistent with the filled data.
        /// </summary>
        internal int OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolChainEvmPerSubcarrier)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] symbolChainEvmPerSubcarrierData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out t0, out dt, ref symbolChainEvmPerSubcarrierData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                symbolChainEvmPerSubcarrier = symbolChainEvmPerSubcarrier ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> symbolChainEvmPerSubcarrierSvc = ((IServiceProvider)symbolChainEvmPerSubcarrier).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                symbolChainEvmPerSubcarrierSvc.InvalidateData();
                symbolChainEvmPerSubcarrierData = symbolChainEvmPerSubcarrierSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out t0, out dt, ref symbolChainEvmPerSubcarrierData, actualArraySize, out arraySize));
                symbolChainEvmPerSubcarrierSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                symbolChainEvmPerSubcarrierSvc.OnChanged(0, symbolChainEvmPerSubcarrier.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Stream counterpart of the symbol chain trace, with the same symbolIndex handling.
        /// </summary>
        internal int OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolStreamEvmPerSubcarrier)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] symbolStreamEvmPerSubcarrierData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out t0, out dt, ref symbolStreamEvmPerSubcarrierData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                symbolStreamEvmPerSubcarrier = symbolStreamEvmPerSubcarrier ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> symbolStreamEvmPerSubcarrierSvc = ((IServiceProvider)symbolStreamEvmPerSubcarrier).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                symbolStreamEvmPerSubcarrierSvc.InvalidateData();
                symbolStreamEvmPerSubcarrierData = symbolStreamEvmPerSubcarrierSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out t0, out dt, ref symbolStreamEvmPerSubcarrierData, actualArraySize, out arraySize));
                symbolStreamEvmPerSubcarrierSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                symbolStreamEvmPerSubcarrierSvc.OnChanged(0, symbolStreamEvmPerSubcarrier.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// A double array with one margin per RU. Its length comes from the probe, and a caller
        /// array of that length is reused.
        /// </summary>
        internal int OfdmModAccFetchUnusedToneErrorMarginPerRU(string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU)
        {
            int status = (int)RFmxErrorCodes.Success;
            double[] unusedToneErrorMarginPerRUArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMarginPerRU(InstrHandle, selectorString, timeout, ref unusedToneErrorMarginPerRUArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (unusedToneErrorMarginPerRU == null || unusedToneErrorMarginPerRU.Length != actualArraySize)
                {
                    unusedToneErrorMarginPerRU = new double[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMarginPerRU(InstrHandle, selectorString, timeout, ref unusedToneErrorMarginPerRU, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// The error trace and its mask share one axis and size. Either output may be null and is
        /// then created with actualArraySize samples.
        /// </summary>
        internal int OfdmModAccFetchUnusedToneErrorMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> unusedToneError, ref AnalogWaveform<float> unusedToneErrorMask)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] unusedToneErrorData = null;
            float[] unusedToneErrorMaskData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref unusedToneErrorData, ref unusedToneErrorMaskData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                unusedToneError = unusedToneError ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> unusedToneErrorSvc = ((IServiceProvider)unusedToneError).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                unusedToneErrorSvc.InvalidateData();
                unusedToneErrorData = unusedToneErrorSvc.RequestBuffer(actualArraySize).Array;

                unusedToneErrorMask = unusedToneErrorMask ?? new AnalogWaveform<float>(actualArraySize);
                        
                IAnalogWaveformService2<float> unusedToneErrorMaskSvc = ((IServiceProvider)unusedToneErrorMask).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                unusedToneErrorMaskSvc.InvalidateData();
                unusedToneErrorMaskData = unusedToneErrorMaskSvc.RequestBuffer(actualArraySize).Array;

                // One native call fills both arrays. The error and the mask then get the same
                // timing, each with its own notification.
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref unusedToneErrorData, ref unusedToneErrorMaskData, actualArraySize, out arraySize));
                unusedToneErrorSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                unusedToneErrorSvc.OnChanged(0, unusedToneError.SampleCount, WaveformChangeType.ProcessingChange);
                unusedToneErrorMaskSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                unusedToneErrorMaskSvc.OnChanged(0, unusedToneErrorMask.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Per-user data constellation, fetched as a plain ComplexSingle array with no timing.
        /// </summary>
        internal int OfdmModAccFetchUserDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userDataConstellation)
        {
            int status = (int)RFmxErrorCodes.Success;
            ComplexSingle[] userDataConstellationData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserDataConstellationTrace(InstrHandle, selectorString, timeout, ref userDataConstellationData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (userDataConstellation == null || userDataConstellation.Length != actualArraySize)
                {
                    userDataConstellation = new ComplexSingle[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserDataConstellationTrace(InstrHandle, selectorString, timeout, ref userDataConstellation, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Per-user pilot constellation, using the same reuse-or-replace rule.
        /// </summary>
        internal int OfdmModAccFetchUserPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation)
        {
            int status = (int)RFmxErrorCodes.Success;
            ComplexSingle[] userPilotConstellationData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserPilotConstellationTrace(InstrHandle, selectorString, timeout, ref userPilotConstellationData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (userPilotConstellation == null || userPilotConstellation.Length != actualArraySize)
                {
                    userPilotConstellation = new ComplexSingle[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserPilotConstellationTrace(InstrHandle, selectorString, timeout, ref userPilotConstellation, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Per-user stream data EVM per symbol, with driver timing applied after the fill.
        /// </summary>
        internal int OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamDataRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] userStreamDataRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamDataRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                userStreamDataRmsEvmPerSymbolMean = userStreamDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> userStreamDataRmsEvmPerSymbolMeanSvc = ((IServiceProvider)userStreamDataRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                userStreamDataRmsEvmPerSymbolMeanSvc.InvalidateData();
                userStreamDataRmsEvmPerSymbolMeanData = userStreamDataRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamDataRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                userStreamDataRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                userStreamDataRmsEvmPerSymbolMeanSvc.OnChanged(0, userStreamDataRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Pilot counterpart of the per-user stream data per-symbol trace.
        /// </summary>
        internal int OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamPilotRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] userStreamPilotRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamPilotRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                userStreamPilotRmsEvmPerSymbolMean = userStreamPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> userStreamPilotRmsEvmPerSymbolMeanSvc = ((IServiceProvider)userStreamPilotRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                userStreamPilotRmsEvmPerSymbolMeanSvc.InvalidateData();
                userStreamPilotRmsEvmPerSymbolMeanData = userStreamPilotRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamPilotRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                userStreamPilotRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                userStreamPilotRmsEvmPerSymbolMeanSvc.OnChanged(0, userStreamPilotRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Per-user stream EVM per subcarrier, using the single-waveform buffer sequence.
        /// </summary>
        internal int OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSubcarrierMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] userStreamRmsEvmPerSubcarrierMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamRmsEvmPerSubcarrierMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                userStreamRmsEvmPerSubcarrierMean = userStreamRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> userStreamRmsEvmPerSubcarrierMeanSvc = ((IServiceProvider)userStreamRmsEvmPerSubcarrierMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                userStreamRmsEvmPerSubcarrierMeanSvc.InvalidateData();
                userStreamRmsEvmPerSubcarrierMeanData = userStreamRmsEvmPerSubcarrierMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamRmsEvmPerSubcarrierMeanData, actualArraySize, out arraySize));
                userStreamRmsEvmPerSubcarrierMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                userStreamRmsEvmPerSubcarrierMeanSvc.OnChanged(0, userStreamRmsEvmPerSubcarrierMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Per-user stream EVM per symbol across all subcarriers.
        /// </summary>
        internal int OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSymbolMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] userStreamRmsEvmPerSymbolMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamRmsEvmPerSymbolMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                userStreamRmsEvmPerSymbolMean = userStreamRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> userStreamRmsEvmPerSymbolMeanSvc = ((IServiceProvider)userStreamRmsEvmPerSymbolMean).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                userStreamRmsEvmPerSymbolMeanSvc.InvalidateData();
                userStreamRmsEvmPerSymbolMeanData = userStreamRmsEvmPerSymbolMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref userStreamRmsEvmPerSymbolMeanData, actualArraySize, out arraySize));
                userStreamRmsEvmPerSymbolMeanSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                userStreamRmsEvmPerSymbolMeanSvc.OnChanged(0, userStreamRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// VHT-SIG-A bits, one int each, sized by the probe.
        /// </summary>
        internal int OfdmModAccFetchVhtSigABits(string selectorString, double timeout, ref int[] vhtSigABits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] vhtSigABitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigABits(InstrHandle, selectorString, timeout, ref vhtSigABitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (vhtSigABits == null || vhtSigABits.Length != actualArraySize)
                {
                    vhtSigABits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigABits(InstrHandle, selectorString, timeout, ref vhtSigABits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// VHT-SIG-B bits, using the same probe-then-fill int-array handling.
        /// </summary>
        internal int OfdmModAccFetchVhtSigBBits(string selectorString, double timeout, ref int[] vhtSigBBits)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] vhtSigBBitsData = null;
            int arraySize = 0;
            int actualArraySize = 0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigBBits(InstrHandle, selectorString, timeout, ref vhtSigBBitsData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (vhtSigBBits == null || vhtSigBBits.Length != actualArraySize)
                {
                    vhtSigBBits = new int[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigBBits(InstrHandle, selectorString, timeout, ref vhtSigBBits, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// The time and phase offsets per record share one size and one t0/dt. Each waveform is
        /// created when null and then given identical timing.
        /// </summary>
        internal int OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(string selectorString, double timeout, ref AnalogWaveform<float> timeOffsetPerRecord, ref AnalogWaveform<float> phaseOffsetPerRecord)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] timeOffsetPerRecordData = null;
            float[] phaseOffsetPerRecordData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref timeOffsetPerRecordData, ref phaseOffsetPerRecordData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                timeOffsetPerRecord = timeOffsetPerRecord ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> timeOffsetPerRecordSvc = ((IServiceProvider)timeOffsetPerRecord).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                timeOffsetPerRecordSvc.InvalidateData();
                timeOffsetPerRecordData = timeOffsetPerRecordSvc.RequestBuffer(actualArraySize).Array;

                phaseOffsetPerRecord = phaseOffsetPerRecord ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> phaseOffsetPerRecordSvc = ((IServiceProvider)phaseOffsetPerRecord).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                phaseOffsetPerRecordSvc.InvalidateData();
                phaseOffsetPerRecordData = phaseOffsetPerRecordSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(InstrHandle, selectorString, timeout, out t0, out dt, ref timeOffsetPerRecordData, ref phaseOffsetPerRecordData, actualArraySize, out arraySize));
                timeOffsetPerRecordSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                timeOffsetPerRecordSvc.OnChanged(0, timeOffsetPerRecord.SampleCount, WaveformChangeType.ProcessingChange);
                phaseOffsetPerRecordSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                phaseOffsetPerRecordSvc.OnChanged(0, phaseOffsetPerRecord.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Spectrum version of the buffer pattern. The probe returns startFrequency and
        /// frequencyIncrement instead of t0 and dt, and a null spectrum is created with
        /// actualArraySize points.
        /// </summary>
        internal int OfdmModAccFetchPhaseNoisePsdMeanTrace(string selectorString, double timeout, ref Spectrum<float> phaseNoisePsdMean)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] phaseNoisePsdMeanData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPhaseNoisePsdMeanTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref phaseNoisePsdMeanData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                phaseNoisePsdMean = phaseNoisePsdMean ?? new Spectrum<float>(actualArraySize);

                // The spectrum's ISpectrumService plays the role IAnalogWaveformService2 plays for
                // waveforms: InvalidateData, then RequestBuffer for the array the driver fills.
                ISpectrumService<float> phaseNoisePsdMeanSvc = ((IServiceProvider)phaseNoisePsdMean).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                phaseNoisePsdMeanSvc.InvalidateData();
                phaseNoisePsdMeanData = phaseNoisePsdMeanSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPhaseNoisePsdMeanTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref phaseNoisePsdMeanData, actualArraySize, out arraySize));
                // The frequency axis is set without events, then a single OnChanged covers all
                // points. For example, start 0 Hz with a 1 kHz increment labels point k as k·1
                // kHz.
                phaseNoisePsdMeanSvc.SetStartFrequencyNoChangedEvent(startFrequency);
                phaseNoisePsdMeanSvc.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                phaseNoisePsdMeanSvc.OnChanged(0, phaseNoisePsdMean.SampleCount, SpectrumChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Same flow as OfdmModAccFetchCommonPilotErrorTrace, sent to the variant of the driver
        /// call that reports the magnitude in dB.
        /// </summary>
        internal int OfdmModAccFetchCommonPilotErrorTraceIndB(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] commonPilotErrorMagnitudeData = null;
            float[] commonPilotErrorPhaseData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double t0 = 0.0;
            double dt = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTraceIndB(InstrHandle, selectorString, timeout, out t0, out dt, ref commonPilotErrorMagnitudeData, ref commonPilotErrorPhaseData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                commonPilotErrorMagnitude = commonPilotErrorMagnitude ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> commonPilotErrorMagnitudeSvc = ((IServiceProvider)commonPilotErrorMagnitude).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                commonPilotErrorMagnitudeSvc.InvalidateData();
                commonPilotErrorMagnitudeData = commonPilotErrorMagnitudeSvc.RequestBuffer(actualArraySize).Array;

                commonPilotErrorPhase = commonPilotErrorPhase ?? new AnalogWaveform<float>(actualArraySize);

                IAnalogWaveformService2<float> commonPilotErrorPhaseSvc = ((IServiceProvider)commonPilotErrorPhase).GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                commonPilotErrorPhaseSvc.InvalidateData();
                commonPilotErrorPhaseData = commonPilotErrorPhaseSvc.RequestBuffer(actualArraySize).Array;

                status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTraceIndB(InstrHandle, selectorString, timeout, out t0, out dt, ref commonPilotErrorMagnitudeData, ref commonPilotErrorPhaseData, actualArraySize, out arraySize));
                commonPilotErrorMagnitudeSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt),new PrecisionTimeSpan(t0)));
                commonPilotErrorMagnitudeSvc.OnChanged(0, commonPilotErrorMagnitude.SampleCount, WaveformChangeType.ProcessingChange);
                commonPilotErrorPhaseSvc.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                commonPilotErrorPhaseSvc.OnChanged(0, commonPilotErrorPhase.SampleCount, WaveformChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// The absolute and relative carrier power arrays share the probe's count, so index i
        /// refers to the same carrier in both.
        /// </summary>
        internal int SemFetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            int status = (int)RFmxErrorCodes.Success;
            double[] absolutePowerArray = null;
            double[] relativePowerArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = TestForError(RFmxWlanMXNativeMethods.SemFetchCarrierMeasurementArray(InstrHandle, selectorString, timeout, ref absolutePowerArray, ref relativePowerArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (absolutePower == null || absolutePower.Length != actualArraySize)
                {
                    absolutePower = new double[actualArraySize];
                }
                if (relativePower == null || relativePower.Length != actualArraySize)
                {
                    relativePower = new double[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.SemFetchCarrierMeasurementArray(InstrHandle, selectorString, timeout, ref absolutePower, ref relativePower, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Five outputs share one count. The four double arrays follow the reuse-or-replace rule,
        /// while the status array is handled differently, as noted below.
        /// </summary>
        internal int SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] measurementStatusArray = null;
            double[] marginArray = null;
            double[] marginFrequencyArray = null;
            double[] marginAbsolutePowerArray = null;
            double[] marginRelativePowerArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusArray, ref marginArray, ref marginFrequencyArray, ref marginAbsolutePowerArray, ref marginRelativePowerArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                // The status buffer is always a fresh int array of the reported size, because the
                // native call writes ints while the caller holds an enum array.
                measurementStatusArray = new int[actualArraySize];
                if (margin == null || margin.Length != actualArraySize)
                {
                    margin = new double[actualArraySize];
                }
                if (marginFrequency == null || marginFrequency.Length != actualArraySize)
                {
                    marginFrequency = new double[actualArraySize];
                }
                if (marginAbsolutePower == null || marginAbsolutePower.Length != actualArraySize)
                {
                    marginAbsolutePower = new double[actualArraySize];
                }
                if (marginRelativePower == null || marginRelativePower.Length != actualArraySize)
                {
                    marginRelativePower = new double[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusArray, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, actualArraySize, out arraySize));
                // Array.ConvertAll builds a new enum array from the filled ints, so the caller's
                // measurementStatus is always replaced, never reused. The casts do not validate
                // the values.
                measurementStatus = Array.ConvertAll(measurementStatusArray, value => (RFmxWlanMXSemLowerOffsetMeasurementStatus)value);

            }

            return status;
        }

        /// <summary>
        /// Five double arrays sized from one probe, so each offset index lines up across the total,
        /// peak and frequency results.
        /// </summary>
        internal int SemFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int status = (int)RFmxErrorCodes.Success;
            double[] totalAbsolutePowerArray = null;
            double[] totalRelativePowerArray = null;
            double[] peakAbsolutePowerArray = null;
            double[] peakFrequencyArray = null;
            double[] peakRelativePowerArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = (int)RFmxErrorCodes.Success;
            // The probe passes five null buffers and a size of 0, and learns the offset count
            // through actualArraySize.
            status = TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePowerArray, ref totalRelativePowerArray, ref peakAbsolutePowerArray, ref peakFrequencyArray, ref peakRelativePowerArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (totalAbsolutePower == null || totalAbsolutePower.Length != actualArraySize)
                {
                    totalAbsolutePower = new double[actualArraySize];
                }
                if (totalRelativePower == null || totalRelativePower.Length != actualArraySize)
                {
                    totalRelativePower = new double[actualArraySize];
                }
                if (peakAbsolutePower == null || peakAbsolutePower.Length != actualArraySize)
                {
                    peakAbsolutePower = new double[actualArraySize];
                }
                if (peakFrequency == null || peakFrequency.Length != actualArraySize)
                {
                    peakFrequency = new double[actualArraySize];
                }
                if (peakRelativePower == null || peakRelativePower.Length != actualArraySize)
                {
                    peakRelativePower = new double[actualArraySize];
                }

                // The fill writes all five arrays at once. Its status is the one returned.
                status = TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// The spectrum and its composite mask share one frequency axis. Both get the same start
        /// frequency and increment after the fill.
        /// </summary>
        internal int SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask)
        {
            int status = (int)RFmxErrorCodes.Success;
            float[] spectrumData = null;
            float[] compositeMaskData = null;
            int arraySize = 0;
            int actualArraySize = 0;
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;

            status = TestForError(RFmxWlanMXNativeMethods.SemFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumData, ref compositeMaskData, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);

                ISpectrumService<float> spectrumSvc = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                spectrumSvc.InvalidateData();
                spectrumData = spectrumSvc.RequestBuffer(actualArraySize).Array;

                compositeMask = compositeMask ?? new Spectrum<float>(actualArraySize);

                ISpectrumService<float> compositeMaskSvc = ((IServiceProvider)compositeMask).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                compositeMaskSvc.InvalidateData();
                compositeMaskData = compositeMaskSvc.RequestBuffer(actualArraySize).Array;

                // The spectrum is notified first, then the mask. Each notification covers that
                // object's full sample count.
                status = TestForError(RFmxWlanMXNativeMethods.SemFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumData, ref compositeMaskData, actualArraySize, out arraySize));
                spectrumSvc.SetStartFrequencyNoChangedEvent(startFrequency);
                spectrumSvc.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                spectrumSvc.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.ProcessingChange);
                compositeMaskSvc.SetStartFrequencyNoChangedEvent(startFrequency);
                compositeMaskSvc.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
                compositeMaskSvc.OnChanged(0, compositeMask.SampleCount, SpectrumChangeType.ProcessingChange);
            }

            return status;
        }

        /// <summary>
        /// Mirror of the lower-offset margin array fetch. The enum array is again rebuilt through
        /// Array.ConvertAll rather than reused.
        /// </summary>
        internal int SemFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int status = (int)RFmxErrorCodes.Success;
            int[] measurementStatusArray = null;
            double[] marginArray = null;
            double[] marginFrequencyArray = null;
            double[] marginAbsolutePowerArray = null;
            double[] marginRelativePowerArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusArray, ref marginArray, ref marginFrequencyArray, ref marginAbsolutePowerArray, ref marginRelativePowerArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                measurementStatusArray = new int[actualArraySize];
                if (margin == null || margin.Length != actualArraySize)
                {
                    margin = new double[actualArraySize];
                }
                if (marginFrequency == null || marginFrequency.Length != actualArraySize)
                {
                    marginFrequency = new double[actualArraySize];
                }
                if (marginAbsolutePower == null || marginAbsolutePower.Length != actualArraySize)
                {
                    marginAbsolutePower = new double[actualArraySize];
                }
                if (marginRelativePower == null || marginRelativePower.Length != actualArraySize)
                {
                    marginRelativePower = new double[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusArray, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, actualArraySize, out arraySize));
                measurementStatus = Array.ConvertAll(measurementStatusArray, value => (RFmxWlanMXSemUpperOffsetMeasurementStatus)value);
            }

            return status;
        }

        /// <summary>
        /// Upper-offset counterpart of the lower-offset power arrays: five doubles per offset,
        /// sized from one probe.
        /// </summary>
        internal int SemFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int status = (int)RFmxErrorCodes.Success;
            double[] totalAbsolutePowerArray = null;
            double[] totalRelativePowerArray = null;
            double[] peakAbsolutePowerArray = null;
            double[] peakFrequencyArray = null;
            double[] peakRelativePowerArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = (int)RFmxErrorCodes.Success;
            status = TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePowerArray, ref totalRelativePowerArray, ref peakAbsolutePowerArray, ref peakFrequencyArray, ref peakRelativePowerArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (totalAbsolutePower == null || totalAbsolutePower.Length != actualArraySize)
                {
                    totalAbsolutePower = new double[actualArraySize];
                }
                if (totalRelativePower == null || totalRelativePower.Length != actualArraySize)
                {
                    totalRelativePower = new double[actualArraySize];
                }
                if (peakAbsolutePower == null || peakAbsolutePower.Length != actualArraySize)
                {
                    peakAbsolutePower = new double[actualArraySize];
                }
                if (peakFrequency == null || peakFrequency.Length != actualArraySize)
                {
                    peakFrequency = new double[actualArraySize];
                }
                if (peakRelativePower == null || peakRelativePower.Length != actualArraySize)
                {
                    peakRelativePower = new double[actualArraySize];
                }

                status = TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// Takes no selector. The trigger is sent through the instrument handle alone.
        /// </summary>
        internal int SendSoftwareEdgeTrigger()
        {
            return TestForError(RFmxWlanMXNativeMethods.SendSoftwareEdgeTrigger(InstrHandle));
        }

        /// <summary>
        /// The strongly typed property id is cast to its int value for the native call.
        /// </summary>
        internal int ResetAttribute (string selectorString, RFmxWlanMXPropertyId attributeIdentifier)
        {
            return TestForError(RFmxWlanMXNativeMethods.ResetAttribute(InstrHandle, selectorString, (int) attributeIdentifier));
        }

        /// <summary>
        /// Reads every result name under the selector as one comma-separated string, splits it into
        /// an array, and maps the default-result flag from an int to a bool.
        /// </summary>
        internal int GetAllNamedResultNames (string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            string commaSeparatedResultNames;
            int defaultResult;
            int status = (int) RFmxErrorCodes.Success;

            status = RFmxWlanMXNativeMethods.GetAllNamedResultNames(InstrHandle, selectorString, out commaSeparatedResultNames, out defaultResult);
            // The result of TestForError is discarded and the raw status returned instead. The two
            // are equal whenever TestForError returns, since it returns its input unchanged.
            TestForError(status);
            
            // For example, a driver string "r1,r2" with defaultResult 1 gives resultNames {"r1",
            // "r2"} and defaultResultExists true.
            resultNames = SplitStringByComma(commaSeparatedResultNames);
            defaultResultExists = Convert.ToBoolean(defaultResult);
            return status;
        }

        /// <summary>
        /// RemoveEmptyEntries drops blanks left by doubled or trailing commas: "r1,,r2," gives
        /// {"r1", "r2"}, and an empty string gives an empty array. Entries are not trimmed, so "r1,
        /// r2" keeps the leading space in " r2". A null input throws a NullReferenceException.
        /// </summary>
        internal static string[] SplitStringByComma(string commaSeparatedString)
        {
            return commaSeparatedString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// measurementInterval is forwarded as given, and the driver decides the resulting levels.
        /// </summary>
        internal int AutoLevel(string selectorString, double measurementInterval)
        {
            return TestForError(RFmxWlanMXNativeMethods.AutoLevel(InstrHandle, selectorString, measurementInterval));
        }

        /// <summary>
        /// Takes no selector. It acts through the instrument handle alone.
        /// </summary>
        internal int OfdmModAccClearNoiseCalibrationDatabase()
        {
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccClearNoiseCalibrationDatabase(InstrHandle));
        }

        /// <summary>
        /// Several IQ records are packed for one native call: per-record t0, dt and sample count in
        /// parallel arrays, with all samples concatenated into one buffer. For example, records of
        /// 100 and 50 samples give a 150-sample buffer, arraySize {100, 50} and size 2.
        /// </summary>
        internal int AnalyzeNWaveformsIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle>[] iq, bool reset)
        {
            double[] t0 = null;
            double[] dt = null;
            int[] arraySize = null;
            ComplexSingle[] completeWaveformData = null;
            int index=0;
            int size=0;
            // A null or empty array leaves every argument null and size 0. A null element inside a
            // non-empty array throws a NullReferenceException when its timing is read.
            if (iq != null && iq.Length != 0)
            {
                size = iq.Length;
                t0 = new double[size];
                dt = new double[size];
                arraySize = new int[size];
                completeWaveformData = new ComplexSingle[0];
                for (int i=0;i<size;i++)
                {
                    t0[i] = iq[i].PrecisionTiming.TimeOffset.TotalSeconds;
                    dt[i] = iq[i].PrecisionTiming.SampleInterval.TotalSeconds;
                    arraySize[i] = iq[i].SampleCount;
                    index = completeWaveformData.Length;
                    // index is taken before the resize and marks where this record starts.
                    // Array.Resize keeps the earlier samples and grows the buffer by this record's
                    // SampleCount, so the second record above is copied in from index 100.
                    Array.Resize(ref completeWaveformData,completeWaveformData.Length+arraySize[i]);
                    iq[i].GetRawData().CopyTo(completeWaveformData,index);

                }
            }
            // The driver splits the concatenated buffer back into records using the arraySize
            // entries in order, so their sum must match the buffer length, which the loop
            // guarantees.
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeNWaveformsIQ(InstrHandle, selectorString, resultName, t0, dt, completeWaveformData, arraySize, size, reset));
        }

        /// <summary>
        /// Spectrum version of the multi-record packing. It uses parallel start-frequency,
        /// increment and count arrays plus one concatenated float buffer.
        /// </summary>
        internal int AnalyzeNWaveformsSpectrum(string selectorString, string resultName, Spectrum<float>[] spectrum, bool reset)
        {
            double[] startFrequency = null;
            double[] frequencyIncrement = null;
            int[] arraySize = null;
            float[] completeWaveformData = null;
            int index = 0;
            int size = 0;

            if (spectrum != null && spectrum.Length != 0)
            {
                size = spectrum.Length;
                startFrequency = new double[size];
                frequencyIncrement = new double[size];
                arraySize = new int[size];
                completeWaveformData = new float[0];
                for (int i = 0; i < size; i++)
                {
                    startFrequency[i] = spectrum[i].StartFrequency;
                    frequencyIncrement[i] = spectrum[i].FrequencyIncrement;
                    arraySize[i] = spectrum[i].SampleCount;
                    index = completeWaveformData.Length;
                    // Same resize-then-copy step as the IQ version. For example, spectra of 201
                    // and 101 points end up at offsets 0 and 201 in a 302-element buffer.
                    Array.Resize(ref completeWaveformData, completeWaveformData.Length + arraySize[i]);
                    spectrum[i].GetData().CopyTo(completeWaveformData, index);
                }
            }
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeNWaveformsSpectrum(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, completeWaveformData, arraySize, size, reset));
        }

        /// <summary>
        /// wlanBand is sent with both the probe and the fill, so the count and the two filled
        /// arrays describe the same band. The center frequencies and bandwidths share the one
        /// count.
        /// </summary>
        internal int GetChannelList(string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths)
        {
            int status = (int)RFmxErrorCodes.Success;
            double[] centerFrequenciesArray = null;
            double[] channelBandwidthsArray = null;
            int arraySize = 0;
            int actualArraySize=0;

            status = TestForError(RFmxWlanMXNativeMethods.GetChannelList(InstrHandle, selectorString, wlanBand, ref centerFrequenciesArray, ref channelBandwidthsArray, arraySize, out actualArraySize));
            if (status >= (int)RFmxErrorCodes.Success)
            {
                if (centerFrequencies == null || centerFrequencies.Length != actualArraySize)
                {
                    centerFrequencies = new double[actualArraySize];
                }
                if (channelBandwidths == null || channelBandwidths.Length != actualArraySize)
                {
                    channelBandwidths = new double[actualArraySize];
                }
                status = TestForError(RFmxWlanMXNativeMethods.GetChannelList(InstrHandle, selectorString, wlanBand, ref centerFrequencies, ref channelBandwidths, actualArraySize, out arraySize));
            }

            return status;
        }

        /// <summary>
        /// The validity flag is an int from the driver and is cast to its enum after the status
        /// check.
        /// </summary>
        internal int OfdmModAccValidateCalibrationData(string selectorString, out RFmxWlanMXOfdmModAccCalibrationDataValid calibrationDataValid)
        {
            int intcalibrationDataValid;
            int returnValue = TestForError(RFmxWlanMXNativeMethods.OfdmModAccValidateCalibrationData(InstrHandle, selectorString, out intcalibrationDataValid));
            calibrationDataValid = (RFmxWlanMXOfdmModAccCalibrationDataValid)intcalibrationDataValid;
            return returnValue;
        }

        /// <summary>
        /// The port names are joined with commas into one string. For example, {"p0", "p1"} sends
        /// "p0,p1", an empty array sends "", and a null array sends null.
        /// </summary>
        internal int ConfigureSelectedPortsMultiple (string selectorString, string[] selectedPorts)
        {
            string ports = null;
            if(selectedPorts!=null)
                ports = string.Join(",", selectedPorts);
            return TestForError(RFmxWlanMXNativeMethods.ConfigureSelectedPortsMultiple(InstrHandle, selectorString, ports));
        }

        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning. It still forwards to the driver and
        /// casts the int result to RFmxWlanMXOfdmHELtfSize.
        /// </summary>
        [Obsolete]
        internal int OfdmModAccFetchHELtfSize (string selectorString, double timeout, out RFmxWlanMXOfdmHELtfSize heLtfSize)
        {
            int intheLtfSize;
            int returnValue = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHELtfSize(InstrHandle, selectorString, timeout, out intheLtfSize));
            heLtfSize = (RFmxWlanMXOfdmHELtfSize)intheLtfSize;
            return returnValue;
        }

        /// <summary>
        /// Overload of the enum-typed PPDU information fetch. It returns the two CRC statuses as
        /// raw ints instead of enums, and C# chooses between the overloads by the out types the
        /// caller declares.
        /// </summary>
        internal int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus)
        {
            int intdataModulationFormat;
            int intpreambleType;

            int returnValue=TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchPpduInformation(InstrHandle, selectorString, timeout, out intdataModulationFormat, out payloadLength, out intpreambleType, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus));
            
            dataModulationFormat=(RFmxWlanMXDsssModAccDataModulationFormat)intdataModulationFormat;
            preambleType= (RFmxWlanMXDsssModAccPreambleType)intpreambleType;
            
            return returnValue;
        }

        /// <summary>
        /// Packs several reference waveforms exactly as AnalyzeNWaveformsIQ packs IQ records:
        /// per-waveform t0, dt and count arrays, one concatenated sample buffer, and size set to
        /// the number of waveforms. A null or empty array sends nulls and size 0.
        /// </summary>
        internal int OfdmModAccConfigureNReferenceWaveforms(string selectorString, ComplexWaveform<ComplexSingle>[] referenceWaveform)
        {
            double[] t0 = null;
            double[] dt = null;
            int[] arraySize = null;
            ComplexSingle[] completeWaveformData = null;
            int index = 0;
            int size = 0;
            if (referenceWaveform != null && referenceWaveform.Length != 0)
            {
                size=referenceWaveform.Length;
                t0 = new double[size];
                dt = new double[size];
                arraySize = new int[size];
                completeWaveformData = new ComplexSingle[0];
                for (int i = 0; i < size; i++)
                {
                    t0[i] = referenceWaveform[i].PrecisionTiming.TimeOffset.TotalSeconds;
                    dt[i] = referenceWaveform[i].PrecisionTiming.SampleInterval.TotalSeconds;
                    arraySize[i] = referenceWaveform[i].SampleCount;
                    index = completeWaveformData.Length;
                    // Each waveform's samples are appended after the previous ones. Three
                    // waveforms of 10, 20 and 30 samples start at offsets 0, 10 and 30 in a
                    // 60-sample buffer.
                    Array.Resize(ref completeWaveformData, completeWaveformData.Length + arraySize[i]);
                    referenceWaveform[i].GetRawData().CopyTo(completeWaveformData, index);
                }
            }
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureNReferenceWaveforms(InstrHandle, selectorString, t0, dt, completeWaveformData, arraySize, size));
        }
    }
}
