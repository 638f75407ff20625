/*
 * Declares the managed entry points into the native WLAN measurement DLL as private static extern
 * methods on a partial static class, so only code in the other parts of RFmxWlanMXNativeMethods
 * can call them. Each declaration binds to an explicit EntryPoint with the StdCall convention,
 * takes an RFmxInstrMXHandle first, and in most cases a selector string second, and returns the
 * native int result unchanged. Data goes in as strings, scalars and [In] arrays. It comes back
 * through out parameters, StringBuilder buffers, [Out] arrays, or raw float pointers that the
 * caller must pin for the length of the call. On the class, SuppressUnmanagedCodeSecurity skips
 * the per-call stack walk for unmanaged code permission under code access security, and
 * SecurityCritical places every member in the critical layer of the transparency model.
 */
namespace NationalInstruments.RFmx.WlanMX.Internal
{
    using System.Runtime.InteropServices;
    using NationalInstruments.RFmx.InstrMX.Internal;
    using System.Security;
    using System.Text;
    
    /// <summary>
    /// This class declaratively defines the functions of the niRFmxWLAN DLL.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    internal static partial class RFmxWlanMXNativeMethods
    {
        /// <summary>
        /// Because this is a const, the same string is baked into every DllImport attribute below,
        /// so every declaration loads the same native module and changing it retargets them all at
        /// once. The runtime resolves the module and the export on the first call of a declaration,
        /// not when the class loads. A missing DLL, a missing export or a bitness mismatch
        /// therefore shows up as DllNotFoundException, EntryPointNotFoundException or
        /// BadImageFormatException at that first call.
        /// </summary>
        private const string NativeDllName = "niRFmxWLAN.dll";

        #region Private Methods

        /// <summary>
        /// The native function cannot see the StringBuilder's size, so arraySize is the only bound
        /// it receives. The caller has to give attrVal a Capacity of at least arraySize so that the
        /// native buffer the marshaler allocates is as large as the native side is told. The text
        /// is copied back into attrVal after the call. Here the size comes before the buffer, while
        /// GetAllNamedResultNames puts the buffer first. Each order must match its native
        /// prototype, because arguments are bound by position, not by name.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetAttributeString", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, int arraySize, StringBuilder attrVal);

        /// <summary>
        /// The typed getters differ only in the out type: double, int and long, each 8, 4 and 8
        /// bytes wide. An out parameter is marshaled as a pointer to the caller's variable, and the
        /// native function writes through it. The returned int travels separately from that value,
        /// so a caller has to look at both. CallingConvention.StdCall only affects 32-bit x86
        /// processes; in x64 processes it is ignored and the platform's single convention applies.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetAttributeF64", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out double attrVal);

        /// <summary>
        /// attributeID chooses which attribute is read, and this signature has no way to check that
        /// the attribute really holds a 32-bit integer. Pairing an ID with the getter of the wrong
        /// type compiles. Any rejection can come only from the native side, reported through the
        /// returned int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetAttributeI32", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out int attrVal);

        /// <summary>
        /// In C#, long is always 64 bits, so this matches a native 64-bit integer in both 32-bit
        /// and 64-bit processes. It does not correspond to a C long on Windows, which stays 32
        /// bits; the native prototype has to use an explicitly 64-bit type for the layouts to
        /// agree.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetAttributeI64", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetAttributeI64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out long attrVal);

        /// <summary>
        /// No CharSet is given, so the default Ansi marshaling applies. attrVal is converted to the
        /// active ANSI code page on the way in, and characters outside that code page do not
        /// survive the conversion. The same default covers every selectorString, name and path
        /// argument and every StringBuilder buffer in this class. A null string reaches the native
        /// side as a null pointer.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SetAttributeString", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, string attrVal);

        /// <summary>
        /// Setters pass the new value by value, so nothing but the int result comes back.
        /// selectorString is handed over as text for the native side to parse; this layer neither
        /// validates nor normalizes it.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SetAttributeF64", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, double attrVal);

        /// <summary>
        /// Only an int crosses the boundary, so a caller holding an enum has to cast it first. No
        /// range check happens on this side, and an out-of-range number reaches the native function
        /// as is.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SetAttributeI32", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, int attrVal);

        /// <summary>
        /// The long argument is 8 bytes even in a 32-bit process. Under x86 StdCall the callee
        /// removes a fixed number of argument bytes from the stack, so declaring this as int would
        /// unbalance the stack instead of merely truncating the value.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SetAttributeI64", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SetAttributeI64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, long attrVal);

        /// <summary>
        /// Unlike most calls here, this one takes no selector string: the two signal names are the
        /// only arguments after the handle. Both are plain strings in the order old then new, so
        /// swapping them at a call site still compiles and would clone in the wrong direction.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CloneSignalConfiguration", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName);

        /// <summary>
        /// Takes a bare signal name where most calls take a selector string; the argument reaches
        /// the native side as given, with no parsing on this side.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DeleteSignalConfiguration", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName);

        /// <summary>
        /// The error code comes back through out and the text through the StringBuilder.
        /// errorDescriptionBufferSize is the only length the native side learns, so the
        /// StringBuilder's Capacity must be at least that size. As in GetAttributeString, the size
        /// precedes the buffer in the argument list.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetError", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, int errorDescriptionBufferSize, StringBuilder errorDescription);

        /// <summary>
        /// Unlike GetError, errorCode is an input here, so the caller must already hold a code to
        /// describe; only the description comes back. Both calls share the buffer rule that the
        /// StringBuilder's Capacity covers errorDescriptionBufferSize.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetErrorString", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, int errorDescriptionBufferSize, StringBuilder errorDescription);

        /// <summary>
        /// [In] marks the sample array as input only. arraySize is the only count the native side
        /// gets for the pointer it receives, so it must not exceed complexWaveformData.Length.
        /// Nothing here compares the two. x0 and dx travel as separate doubles ahead of the samples
        /// instead of being packed into the array.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfg1ReferenceWaveform", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfg1ReferenceWaveform(RFmxInstrMXHandle instrumentHandle, string selectorString, double x0, double dx, [In] ComplexSingle[] complexWaveformData, int arraySize);

        /// <summary>
        /// timeout goes by value with no unit or range check on this side. AutoLevel further down
        /// has a similar shape but takes a measurementInterval instead of a timeout, so the two are
        /// not interchangeable despite matching types.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccAutoLevel", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccAutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);

        /// <summary>
        /// waveformFilePath crosses as an ANSI string, so a path containing characters outside the
        /// active code page cannot be represented exactly. waveformIndex is a plain int that is not
        /// bounds-checked here.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccLoad1ReferenceWaveformFromTDMSFile", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccLoad1ReferenceWaveformFromTDMSFile(RFmxInstrMXHandle instrumentHandle, string selectorString, string waveformFilePath, int waveformIndex);

        /// <summary>
        /// sharedLOConnection is passed as an int, so whatever choice the caller makes has to be
        /// encoded as a number before the call.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccNoiseCalibrate", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccNoiseCalibrate(RFmxInstrMXHandle instrumentHandle, string selectorString, int sharedLOConnection);

        /// <summary>
        /// Takes only the handle and a selector, like Commit, ResetToDefault and ClearNamedResult.
        /// The identical shape means the compiler cannot catch a call to the wrong one of these.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AbortMeasurements", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AbortMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// Apart from the samples, this call ends with reset as int and reserved as a 64-bit long.
        /// The long must stay 8 bytes wide so the x86 StdCall argument size matches the native
        /// prototype. Compared with AnalyzeIQ, it returns no averagingDone flag, so the caller gets
        /// no completion indication from this call.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AnalyzeIQ1Waveform", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AnalyzeIQ1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In] ComplexSingle[] complexWaveformData, int arraySize, int reset, long reserved);

        /// <summary>
        /// spectrumData is a float array rather than ComplexSingle, so a spectrum is passed as one
        /// real value per point. Otherwise the argument order mirrors AnalyzeIQ1Waveform, including
        /// the trailing reset and 64-bit reserved.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AnalyzeSpectrum1Waveform", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AnalyzeSpectrum1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In] float[] spectrumData, int arraySize, int reset, long reserved);

        /// <summary>
        /// Works on whatever the session acquires within timeout. AutoDetectSignalAnalysisOnly
        /// takes the samples directly instead, so it needs no timeout.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AutoDetectSignal", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AutoDetectSignal(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);

        /// <summary>
        /// isDone comes back as an int, not a bool, so a caller compares it against zero rather
        /// than relying on bool marshaling.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CheckMeasurementStatus", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, out int isDone);

        /// <summary>
        /// This has the same signature as ClearNamedResult; only the EntryPoint string tells them
        /// apart.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_ClearAllNamedResults", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// Which result gets cleared depends entirely on the content of selectorString, since it is
        /// the only argument besides the handle.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_ClearNamedResult", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_ClearNamedResult(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// Takes only the handle and a selector, so anything it applies has to have been set on
        /// that handle by earlier calls.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_Commit", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_Commit(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// The arguments follow a fixed native order: source string, edge as int, delay as double,
        /// enable as int. Edge and enable are both int, so swapping them at a call site compiles
        /// silently.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgDigitalEdgeTrigger", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, int enableTrigger);

        /// <summary>
        /// Ten positional arguments, with ints and doubles interleaved: slope and level, then
        /// delay, quiet-time mode and duration, level type, enable. Adjacent arguments of equal
        /// type, such as triggerMinimumQuietTimeMode next to a double, or
        /// iqPowerEdgeTriggerLevelType next to enableTrigger, can be swapped at a call site without
        /// a compile error.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgIQPowerEdgeTrigger", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, int enableTrigger);

        /// <summary>
        /// Only a delay and an enable flag are configured here. SendSoftwareEdgeTrigger takes just
        /// the handle and no selector, so it cannot be narrowed by a selector string.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgSoftwareEdgeTrigger", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, int enableTrigger);

        /// <summary>
        /// Creation takes its name inside selectorString, while DeleteSignalConfiguration takes a
        /// parameter called signalName. Both are plain strings, passed unchanged.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CreateSignalConfiguration", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// Takes no arguments beyond the handle and selector, unlike the Cfg trigger calls that
        /// each include an enable int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DisableTrigger", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DisableTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// resultName is a separate string from selectorString. Passing null sends a null pointer,
        /// and an empty string sends a pointer to an empty ANSI string; the native side can
        /// distinguish the two.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_Initiate", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_Initiate(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName);

        /// <summary>
        /// Takes no attribute ID, unlike ResetAttribute, so its scope comes only from
        /// selectorString.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_ResetToDefault", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_ResetToDefault(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// measurement is a single int and enableAllTraces is an int flag, not a bool, so the
        /// caller controls the exact numeric value passed.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SelectMeasurements", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SelectMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurement, int enableAllTraces);

        /// <summary>
        /// A blocking wait up to timeout. CheckMeasurementStatus returns an isDone flag immediately
        /// instead, so callers can choose between polling and waiting.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_WaitForMeasurementComplete", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);

        /// <summary>
        /// Takes the samples with x0, dx and a count, but no reset or result name. arraySize must
        /// not exceed the array length, since it is the only count the native side receives.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AutoDetectSignalAnalysisOnly", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AutoDetectSignalAnalysisOnly(RFmxInstrMXHandle instrumentHandle, string selectorString, double x0, double dx, [In] ComplexSingle[] complexWaveformData, int arraySize);

        /// <summary>
        /// Like AnalyzeIQ1Waveform but without the reserved long, and it returns averagingDone as
        /// an out int. The trailing argument is a pointer, not a 64-bit value, so the two
        /// declarations are not interchangeable even though their leading arguments match.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AnalyzeIQ", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AnalyzeIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In] ComplexSingle[] complexWaveformData, int arraySize, int reset, out int averagingDone);

        /// <summary>
        /// The spectrum counterpart of AnalyzeIQ: float samples, an int reset, and averagingDone
        /// back through an out int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AnalyzeSpectrum", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AnalyzeSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, [In] float[] spectrumData, int arraySize, int reset, out int averagingDone);

        /// <summary>
        /// averagingEnabled and averagingCount are adjacent ints, so swapping them compiles. The
        /// same pair appears in the DSSSModAcc, PowerRamp and OFDMModAcc averaging calls, while
        /// SEMCfgAveraging adds a third int, averagingType.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_TXPCfgAveraging", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_TXPCfgAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// The enable flag is an int; zero and non-zero are the caller's encoding, with no bool
        /// conversion in between.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_TXPCfgBurstDetectionEnabled", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_TXPCfgBurstDetectionEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int burstDetectionEnabled);

        /// <summary>
        /// maximumMeasurementInterval is a double passed by value with no check on this side.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_TXPCfgMaximumMeasurementInterval", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_TXPCfgMaximumMeasurementInterval(RFmxInstrMXHandle instrumentHandle, string selectorString, double maximumMeasurementInterval);

        /// <summary>
        /// The mode comes first as an int, then the length as a double. Their different types mean
        /// the compiler does catch a swap here, unlike the int pairs.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccCfgAcquisitionLength", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccCfgAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int acquisitionLengthMode, double acquisitionLength);

        /// <summary>
        /// Same int pair as TXPCfgAveraging, bound to a different export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccCfgAveraging", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccCfgAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// evmUnit is an int; any unit enum the caller uses must be cast.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccCfgEVMUnit", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccCfgEVMUnit(RFmxInstrMXHandle instrumentHandle, string selectorString, int evmUnit);

        /// <summary>
        /// measurementOffset and maximumMeasurementLength are both int, so their order at a call
        /// site is not checked by the compiler. OFDMModAccCfgMeasurementLength shares this exact
        /// shape.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccCfgMeasurementLength", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccCfgMeasurementLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementOffset, int maximumMeasurementLength);

        /// <summary>
        /// arraySize is the single count for both startTime and stopTime, so each array must hold
        /// at least arraySize elements. For three gates, both arrays need three entries and
        /// arraySize is 3. Nothing here compares arraySize with either array's Length, so a shorter
        /// array is not caught before the native call.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccCfgPowerMeasurementCustomGateArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccCfgPowerMeasurementCustomGateArray(RFmxInstrMXHandle instrumentHandle, string selectorString, [In] double[] startTime, [In] double[] stopTime, int arraySize);

        /// <summary>
        /// Turns the power measurement on or off with an int flag; the gates it uses come from the
        /// separate number-of-gates and gate-array calls.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccCfgPowerMeasurementEnabled", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccCfgPowerMeasurementEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int powerMeasurementEnabled);

        /// <summary>
        /// The gate count is set by its own call, separate from the count passed with
        /// CfgPowerMeasurementCustomGateArray. The two numbers travel independently, and nothing
        /// here keeps them equal.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccCfgPowerMeasurementNumberOfCustomGates", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccCfgPowerMeasurementNumberOfCustomGates(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfCustomGates);

        /// <summary>
        /// Unlike the DSSSModAcc and OFDMModAcc versions, this takes the length alone, with no mode
        /// argument.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_PowerRampCfgAcquisitionLength", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_PowerRampCfgAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString, double acquisitionLength);

        /// <summary>
        /// Same enabled and count int pair as the other averaging calls.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_PowerRampCfgAveraging", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_PowerRampCfgAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// Same mode-then-length shape as DSSSModAccCfgAcquisitionLength, bound to the OFDM export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgAcquisitionLength", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int acquisitionLengthMode, double acquisitionLength);

        /// <summary>
        /// The OFDMModAcc enable calls from here on each take one int flag after the selector.
        /// Their only difference is the EntryPoint name, so a call to the wrong one compiles.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgAmplitudeTrackingEnabled", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgAmplitudeTrackingEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int amplitudeTrackingEnabled);

        /// <summary>
        /// Same int pair as the other averaging calls; the count is not range-checked here.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgAveraging", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// channelEstimationType is passed as a raw int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgChannelEstimationType", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgChannelEstimationType(RFmxInstrMXHandle instrumentHandle, string selectorString, int channelEstimationType);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgCommonClockSourceEnabled", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgCommonClockSourceEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int commonClockSourceEnabled);

        /// <summary>
        /// Shares its shape with DSSSModAccCfgEVMUnit; only the export name differs.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgEVMUnit", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgEVMUnit(RFmxInstrMXHandle instrumentHandle, string selectorString, int evmUnit);

        /// <summary>
        /// The estimation method is an int code cast by the caller.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgFrequencyErrorEstimationMethod", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgFrequencyErrorEstimationMethod(RFmxInstrMXHandle instrumentHandle, string selectorString, int frequencyErrorEstimationMethod);

        /// <summary>
        /// Two adjacent ints in offset-then-maximum order, as in the DSSS counterpart.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgMeasurementLength", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgMeasurementLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementOffset, int maximumMeasurementLength);

        /// <summary>
        /// measurementMode is a single int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgMeasurementMode", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgMeasurementMode(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementMode);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgNoiseCompensationEnabled", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgNoiseCompensationEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int noiseCompensationEnabled);

        /// <summary>
        /// Pairs an int enable flag with a double margin. The margin is passed whatever the flag's
        /// value, so the caller has to supply a number even when disabling.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgOptimizeDynamicRangeForEVM", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgOptimizeDynamicRangeForEVM(RFmxInstrMXHandle instrumentHandle, string selectorString, int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin);

        /// <summary>
        /// One int flag, with the same shape as the amplitude tracking call.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgPhaseTrackingEnabled", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgPhaseTrackingEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int phaseTrackingEnabled);

        /// <summary>
        /// Another one-flag enable call; as with its neighbors, a non-zero value's meaning is left
        /// to the native side.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgSymbolClockErrorCorrectionEnabled", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgSymbolClockErrorCorrectionEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int symbolClockErrorCorrectionEnabled);

        /// <summary>
        /// Three adjacent ints: enabled, count, type. This is the only averaging call here with a
        /// third int, so reusing a two-int call pattern would drop averagingType.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMCfgAveraging", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMCfgAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// maskType is an int code.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMCfgMaskType", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMCfgMaskType(RFmxInstrMXHandle instrumentHandle, string selectorString, int maskType);

        /// <summary>
        /// The offset count is set separately from the arraySize passed with the offset arrays.
        /// Nothing here ties the two together.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMCfgNumberOfOffsets", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMCfgNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfOffsets);

        /// <summary>
        /// One arraySize covers three arrays: start frequencies, stop frequencies and an int
        /// sideband array. For four offsets, all three arrays need at least four elements and
        /// arraySize is 4. The sideband array is int, not an enum array, so the caller converts
        /// each entry.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMCfgOffsetFrequencyArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMCfgOffsetFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, [In] double[] offsetStartFrequency, [In] double[] offsetStopFrequency, [In] int[] offsetSideband, int arraySize);

        /// <summary>
        /// Start and stop limits share one arraySize, so both arrays must be at least that long.
        /// The shape mirrors CfgPowerMeasurementCustomGateArray.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMCfgOffsetRelativeLimitArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMCfgOffsetRelativeLimitArray(RFmxInstrMXHandle instrumentHandle, string selectorString, [In] double[] relativeLimitStart, [In] double[] relativeLimitStop, int arraySize);

        /// <summary>
        /// spanAuto is an int flag followed by the span as a double. The span value crosses even
        /// when the auto flag is set.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMCfgSpan", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMCfgSpan(RFmxInstrMXHandle instrumentHandle, string selectorString, int spanAuto, double span);

        /// <summary>
        /// Same int-flag-plus-double shape as SEMCfgSpan, with the interval following the auto
        /// flag.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMCfgSweepTime", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMCfgSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// channelBandwidth is a double passed by value; nothing here checks its range.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgChannelBandwidth", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgChannelBandwidth(RFmxInstrMXHandle instrumentHandle, string selectorString, double channelBandwidth);

        /// <summary>
        /// externalAttenuation is a double passed by value.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgExternalAttenuation", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgExternalAttenuation(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation);

        /// <summary>
        /// The array form of CfgFrequency: centerFrequency holds arraySize values, and arraySize
        /// must not exceed its length.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgFrequencyArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, [In] double[] centerFrequency, int arraySize);

        /// <summary>
        /// The scalar form; a caller with several frequencies uses CfgFrequencyArray instead.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgFrequency", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency);
        
        /// <summary>
        /// Two adjacent ints, segments then receive chains. A swap compiles but passes each count
        /// to the other's slot.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgNumberOfFrequencySegmentsAndReceiveChains", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgNumberOfFrequencySegmentsAndReceiveChains(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains);

        /// <summary>
        /// referenceLevelUnits is an int code cast by the caller.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgReferenceLevelUnits", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgReferenceLevelUnits(RFmxInstrMXHandle instrumentHandle, string selectorString, int referenceLevelUnits);

        /// <summary>
        /// The reference level is a double passed by value.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgReferenceLevel", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgReferenceLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel);

        /// <summary>
        /// standard is a single int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgStandard", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgStandard(RFmxInstrMXHandle instrumentHandle, string selectorString, int standard);

        /// <summary>
        /// The scalar TXP fetch writes two doubles through out pointers. TXPFetchMeasurementArray
        /// returns the same two quantities into caller-sized arrays instead.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_TXPFetchMeasurement", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_TXPFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum);

        /// <summary>
        /// Four out doubles, in preamble, header, data, PPDU order. Every out variable must be a
        /// distinct local, because each is passed as its own pointer.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchAveragePowers", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchAveragePowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean);

        /// <summary>
        /// Seven outs, six doubles followed by one int, numberOfChipsUsed. The native prototype
        /// must have the same order and widths, or the values land in the wrong variables.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchEVM", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchEVM(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed);

        /// <summary>
        /// Three out doubles; the mean values arrive together in one call.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchIQImpairments", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean);

        /// <summary>
        /// The peak counterpart of DSSSModAccFetchAveragePowers, with the same four-out order.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchPeakPowers", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchPeakPowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum);

        /// <summary>
        /// Six out ints, all of the same type, so their order here is the only thing mapping each
        /// native value to its variable.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchPPDUInformation", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchPPDUInformation(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int dataModulationFormat, out int payloadLength, out int preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus);

        /// <summary>
        /// Two out doubles: rise time, then fall time.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_PowerRampFetchMeasurement", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_PowerRampFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean);

        /// <summary>
        /// The chain, composite, stream and user-stream RMS EVM fetches share a three-out shape:
        /// overall, data, pilot. Only the EntryPoint decides which set is returned.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchChainRMSEVM", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchChainRMSEVM(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean);

        /// <summary>
        /// Same three-double shape as the chain fetch, bound to the composite export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchCompositeRMSEVM", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchCompositeRMSEVM(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean);

        /// <summary>
        /// A single out double, like the many one-value fetches that follow.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchCrossPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchCrossPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double crossPowerMean);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDataAveragePower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDataAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double dataAveragePowerMean);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDataPeakPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDataPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double dataPeakPowerMaximum);

        /// <summary>
        /// A single out double; the timeout bounds how long the native call may wait before
        /// returning.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchFrequencyErrorCCDF10Percent", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchFrequencyErrorCCDF10Percent(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double frequencyErrorCcdf10Percent);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchFrequencyErrorMean", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchFrequencyErrorMean(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double frequencyErrorMean);

        /// <summary>
        /// guardIntervalType arrives as an int, not an enum, so the caller maps it.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchGuardIntervalType", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchGuardIntervalType(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int guardIntervalType);

        /// <summary>
        /// ltfSize is an out int. OFDMModAccFetchHELTFSize has the same shape under a different
        /// export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchLTFSize", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchLTFSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ltfSize);

        /// <summary>
        /// Five out doubles: relative origin offset, gain imbalance, quadrature error, absolute
        /// origin offset, timing skew. This differs from the three-value DSSS version of the same
        /// fetch, so the two cannot share a calling pattern.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchIQImpairments", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean);

        /// <summary>
        /// The parity status is an out int that the caller interprets.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchLSIGParityCheckStatus", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchLSIGParityCheckStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int lSigParityCheckStatus);

        /// <summary>
        /// mcsIndex is an out int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchMCSIndex", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchMCSIndex(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int mcsIndex);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberOfHESIGBSymbols", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchNumberOfHESIGBSymbols(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfHESigBSymbols);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberOfSpaceTimeStreams", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchNumberOfSpaceTimeStreams(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfSpaceTimeStreams);

        /// <summary>
        /// The export spells Numberof with a lowercase o. EntryPoint must match the native export
        /// exactly, since the native name is looked up as written.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberofSymbolsUsed", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchNumberofSymbolsUsed(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfSymbolsUsed);

        /// <summary>
        /// numberOfUsers is an out int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberOfUsers", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchNumberOfUsers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfUsers);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPEAveragePower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPEAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peAveragePowerMean);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPEPeakPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPEPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pePeakPowerMaximum);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPPDUAveragePower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPPDUAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double ppduAveragePowerMean);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPPDUPeakPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPPDUPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double ppduPeakPowerMaximum);

        /// <summary>
        /// ppduType is an out int code.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPPDUType", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPPDUType(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ppduType);

        /// <summary>
        /// Each standard has its own preamble-power export with a different number of outs, four or
        /// five. Calling the variant for the wrong standard compiles, and returns only the fields
        /// that export defines.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11ac", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11ac(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean);

        /// <summary>
        /// Five outs, the RL-SIG value first, then the HE fields.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11ax", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11ax(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean);

        /// <summary>
        /// Five outs, like the 802.11ax variant, but with U-SIG and EHT fields.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11be", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11be(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean);

        /// <summary>
        /// Four outs, like the 802.11ac variant.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11n", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreambleAveragePowers802_11n(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean);

        /// <summary>
        /// The common variant returns the three legacy-field values that the per-standard variants
        /// do not include.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowersCommon", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreambleAveragePowersCommon(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean);

        /// <summary>
        /// The peak counterpart of the 802.11ac average-power fetch, with the same four-out order.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11ac", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11ac(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11ax", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11ax(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11be", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11be(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11n", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreamblePeakPowers802_11n(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum);

        /// <summary>
        /// Three peak values for the legacy fields, mirroring FetchPreambleAveragePowersCommon.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowersCommon", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreamblePeakPowersCommon(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum);

        /// <summary>
        /// psduCrcStatus is an out int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPSDUCRCStatus", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPSDUCRCStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int psduCrcStatus);

        /// <summary>
        /// Unlike its neighbors, peDuration is returned as a double, not an int code.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPEDuration", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPEDuration(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peDuration);

        /// <summary>
        /// Two out ints, offset then size, which can be swapped silently at a call site.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchRUOffsetAndSize", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchRUOffsetAndSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ruOffset, out int ruSize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSIGCRCStatus", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchSIGCRCStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int sigCrcStatus);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSIGBCRCStatus", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchSIGBCRCStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int sigBCrcStatus);

        /// <summary>
        /// A double margin plus the int subcarrier index where it occurs, both written through out
        /// pointers.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSpectralFlatness", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchSpectralFlatness(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex);

        /// <summary>
        /// Written as extern static instead of static extern; C# accepts modifiers in any order, so
        /// the binding is identical to the others.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchStreamRMSEVM", CallingConvention = CallingConvention.StdCall)]
        private extern static int RFmxWLAN_OFDMModAccFetchStreamRMSEVM(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSymbolClockErrorMean", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchSymbolClockErrorMean(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double symbolClockErrorMean);

        /// <summary>
        /// A double margin plus an int RU index, the same shape as FetchSpectralFlatness.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUnusedToneError", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchUnusedToneError(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex);

        /// <summary>
        /// userPowerMean is a single out double.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double userPowerMean);

        /// <summary>
        /// The per-user version of the three-value RMS EVM shape: overall, data, pilot.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserStreamRMSEVM", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserStreamRMSEVM(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean);

        /// <summary>
        /// Two out doubles, absolute then relative power.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchCarrierMeasurement", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchCarrierMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double relativePower);

        /// <summary>
        /// An int status followed by four doubles. FetchUpperOffsetMargin has an identical
        /// signature, so only the export name distinguishes lower from upper.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchLowerOffsetMargin", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchLowerOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        /// <summary>
        /// Five out doubles. The upper-offset version shares this signature.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchLowerOffsetPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchLowerOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        /// <summary>
        /// measurementStatus is an out int.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchMeasurementStatus", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchTotalAggregatedPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchTotalAggregatedPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAggregatedPower);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchUpperOffsetMargin", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchUpperOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchUpperOffsetPower", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchUpperOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        /// <summary>
        /// The two [Out] arrays share arraySize, so each must hold at least arraySize elements.
        /// actualArraySize reports back the count the native side returns. For blittable doubles
        /// the runtime pins the arrays, and the native side writes into them directly.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_TXPFetchMeasurementArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_TXPFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] averagePowerMean, [Out] double[] peakPowerMaximum, int arraySize, out int actualArraySize);

        /// <summary>
        /// power is a raw float pointer, so the calling code must be compiled with unsafe code
        /// allowed and must pin its buffer, for example with a fixed statement, for the whole call.
        /// The buffer must hold at least arraySize floats, since that is the only size passed. x0
        /// and dx come back through separate outs, so the buffer holds only samples.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_TXPFetchPowerTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_TXPFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* power, int arraySize, out int actualArraySize);

        /// <summary>
        /// The [Out] ComplexSingle array is filled by the native side, up to arraySize elements,
        /// with the filled count reported in actualArraySize.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchConstellationTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] ComplexSingle[] constellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same two-array-plus-count shape as TXPFetchMeasurementArray, under the DSSS export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchCustomGatePowersArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] averagePowerMean, [Out] double[] peakPowerMaximum, int arraySize, out int actualArraySize);

        /// <summary>
        /// Decoded bits come back as an int array, up to arraySize entries, with the filled count
        /// in actualArraySize.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchDecodedHeaderBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchDecodedHeaderBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedHeaderBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchDecodedPSDUBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_DSSSModAccFetchDecodedPSDUBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedPsduBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Single-pointer trace: as with TXPFetchPowerTrace, the caller pins a buffer of at least
        /// arraySize floats.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_DSSSModAccFetchEVMPerChipMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_DSSSModAccFetchEVMPerChipMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* evmPerChipMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Four float pointers share one arraySize, so every buffer, raw, processed, threshold and
        /// power reference, must be pinned and hold at least arraySize floats. For a 1000-point
        /// trace that means four buffers of 1000 floats each.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_PowerRampFetchFallTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_PowerRampFetchFallTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* rawWaveform, float* processedWaveform, float* threshold, float* powerReference, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same four-buffer rule as PowerRampFetchFallTrace; the signatures are identical, so only
        /// the export distinguishes rise from fall.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_PowerRampFetchRiseTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_PowerRampFetchRiseTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* rawWaveform, float* processedWaveform, float* threshold, float* powerReference, int arraySize, out int actualArraySize);

        /// <summary>
        /// The per-symbol and per-subcarrier mean traces from here on all use the single-pointer
        /// shape: pinned buffer, arraySize, then x0 and dx and actualArraySize as outs.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* chainDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* chainPilotRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* chainRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* chainRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Two pointers, magnitude and phase, share arraySize, so both buffers must be at least
        /// that long.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchChannelFrequencyResponseMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchChannelFrequencyResponseMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* channelFrequencyResponseMeanMagnitude, float* channelFrequencyResponseMeanPhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// A single-pointer trace with the same pinning rule as the EVM traces.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchGroupDelayMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchGroupDelayMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* groupDelayMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Magnitude and phase buffers share arraySize. CommonPilotErrorTraceIndB has an identical
        /// signature, so the only difference at a call site is which export is bound.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchCommonPilotErrorTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchCommonPilotErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* commonPilotErrorMagnitude, float* commonPilotErrorPhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// Identical in shape to DSSSModAccFetchCustomGatePowersArray, but bound to the OFDM
        /// export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchCustomGatePowersArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] averagePowerMean, [Out] double[] peakPowerMaximum, int arraySize, out int actualArraySize);

        /// <summary>
        /// The data and reference-data constellation fetches share one signature; each fills an
        /// [Out] ComplexSingle array.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDataConstellationTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] ComplexSingle[] dataConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// Reference points arrive in the same array form as FetchDataConstellationTrace, so a
        /// caller can size both arrays the same way.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchReferenceDataConstellationTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchReferenceDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] ComplexSingle[] referenceDataConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// The decoded-bits fetches down to DecodedEHTSIGBits share one shape: an [Out] int array,
        /// arraySize, and actualArraySize. The caller sizes the array before the call.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDecodedLSIGBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedLSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedLSigBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDecodedPSDUBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedPSDUBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedPsduBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDecodedServiceBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedServiceBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedServiceBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDecodedSIGBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedSigBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDecodedSIGBBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedSIGBBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedSigBBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDecodedUSIGBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedUSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedUSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// This is the last of the decoded-bits fetches; it differs only by export name.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDecodedEHTSIGBitsTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedEHTSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] decodedEhtSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// The subcarrier indices come back as ints in an [Out] array sized by arraySize.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchEVMSubcarrierIndices", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchEVMSubcarrierIndices(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] subcarrierIndices, int arraySize, out int actualArraySize);

        /// <summary>
        /// The SIG-field bit fetches, HE, HT, L, VHT, follow the same [Out] int array shape as the
        /// decoded-bits traces.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchHESIGABits", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchHESIGABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] heSigABits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchHESIGBBits", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchHESIGBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] heSigBBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchHTSIGBits", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchHTSIGBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] htSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// A per-subcarrier float trace with the single pinned-buffer rule.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* iqGainImbalancePerSubcarrierMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* iqQuadratureErrorPerSubcarrierMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchLSIGBits", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchLSIGBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] lSigBits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPilotConstellationTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] ComplexSingle[] pilotConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// A single pinned float buffer, with x0 and dx returned separately.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleFrequencyErrorTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchPreambleFrequencyErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* preambleFrequencyError, int arraySize, out int actualArraySize);

        /// <summary>
        /// Three float pointers, mean, lower mask and upper mask, share arraySize, so all three
        /// pinned buffers need at least arraySize floats.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSpectralFlatnessMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchSpectralFlatnessMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectralFlatnessMean, float* spectralFlatnessLowerMask, float* spectralFlatnessUpperMask, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* streamDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* streamPilotRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* streamRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* streamRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// subcarrierIndex is an input int placed before the x0 and dx outs. Moving it would
        /// misalign every later argument against the native prototype.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, float* subcarrierChainEvmPerSymbol, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same position for subcarrierIndex as in the chain variant.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, float* subcarrierStreamEVMPerSymbol, int arraySize, out int actualArraySize);

        /// <summary>
        /// symbolIndex takes the index slot here. It is an input, unlike x0 and dx, which follow as
        /// outs.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, float* symbolChainEvmPerSubcarrier, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same index-then-outs order as the chain variant.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, float* symbolStreamEvmPerSubcarrier, int arraySize, out int actualArraySize);

        /// <summary>
        /// Per-RU margins come back as doubles in an [Out] array, unlike the unused tone error
        /// trace, which uses float pointers.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUnusedToneErrorMarginPerRU", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchUnusedToneErrorMarginPerRU(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] unusedToneErrorMarginPerRU, int arraySize, out int actualArraySize);

        /// <summary>
        /// Error and mask buffers share arraySize.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUnusedToneErrorMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchUnusedToneErrorMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* unusedToneError, float* unusedToneErrorMask, int arraySize, out int actualArraySize);

        /// <summary>
        /// The user data and pilot constellations use the same [Out] ComplexSingle shape as the
        /// non-user constellation fetches.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserDataConstellationTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] ComplexSingle[] userDataConstellation, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserPilotConstellationTrace", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] ComplexSingle[] userPilotConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// The per-user per-symbol and per-subcarrier traces down to UserStreamRMSEVMPerSymbolMean
        /// repeat the single pinned-buffer shape under distinct exports.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* userStreamDataRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* userStreamPilotRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* userStreamRmsEvmPerSubcarrierMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* userStreamRmsEvmPerSymbolMean, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchVHTSIGABits", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchVHTSIGABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] vhtSigABits, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchVHTSIGBBits", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchVHTSIGBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] vhtSigBBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Time and phase offset buffers share arraySize, so both must be pinned and large enough.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* timeOffsetPerRecord, float* phaseOffsetPerRecord, int arraySize, out int actualArraySize);

        /// <summary>
        /// A single pinned float buffer for the PSD samples.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPhaseNoisePSDMeanTrace", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchPhaseNoisePSDMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* phaseNoisePsdMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same argument list as FetchCommonPilotErrorTrace, so the two differ only in the bound
        /// export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchCommonPilotErrorTraceIndB", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_OFDMModAccFetchCommonPilotErrorTraceIndB(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* commonPilotErrorMagnitude, float* commonPilotErrorPhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// Absolute and relative arrays share arraySize.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchCarrierMeasurementArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] absolutePower, [Out] double[] relativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Five [Out] arrays, one int and four double, share a single arraySize. Each must be at
        /// least that long; for eight offsets that means five arrays of eight elements each.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchLowerOffsetMarginArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] measurementStatus, [Out] double[] margin, [Out] double[] marginFrequency, [Out] double[] marginAbsolutePower, [Out] double[] marginRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Five double arrays under one arraySize; the upper-offset version has the same signature.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchLowerOffsetPowerArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] totalAbsolutePower, [Out] double[] totalRelativePower, [Out] double[] peakAbsolutePower, [Out] double[] peakFrequency, [Out] double[] peakRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Spectrum and mask buffers share arraySize. Both must be pinned for the call.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchSpectrum", CallingConvention = CallingConvention.StdCall)]
        unsafe private static extern int RFmxWLAN_SEMFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, float* spectrum, float* compositeMask, int arraySize, out int actualArraySize);

        /// <summary>
        /// Matches FetchLowerOffsetMarginArray argument for argument, so only the export tells them
        /// apart.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchUpperOffsetMarginArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] int[] measurementStatus, [Out] double[] margin, [Out] double[] marginFrequency, [Out] double[] marginAbsolutePower, [Out] double[] marginRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Matches FetchLowerOffsetPowerArray argument for argument.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SEMFetchUpperOffsetPowerArray", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SEMFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [Out] double[] totalAbsolutePower, [Out] double[] totalRelativePower, [Out] double[] peakAbsolutePower, [Out] double[] peakFrequency, [Out] double[] peakRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Takes only the handle, so it cannot be narrowed by a selector string.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_SendSoftwareEdgeTrigger", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle);

        /// <summary>
        /// attributeIdentifier plays the same role as attributeID in the get and set calls. Only
        /// the parameter name differs, since arguments bind by position.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_ResetAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_ResetAttribute(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier);

        /// <summary>
        /// The buffer precedes its size here, the reverse of GetAttributeString.
        /// resultNamesBufferSize is the only length the native side sees, so the StringBuilder's
        /// Capacity must be at least that size. actualResultNamesSize and defaultResultExists come
        /// back as ints.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetAllNamedResultNames", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, string selectorString, StringBuilder resultNames, int resultNamesBufferSize, out int actualResultNamesSize, out int defaultResultExists);

        /// <summary>
        /// measurementInterval is passed where the OFDMModAcc auto-level call takes a timeout. Both
        /// are doubles, so a mix-up compiles.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AutoLevel", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double measurementInterval);

        /// <summary>
        /// Takes only the handle, like SendSoftwareEdgeTrigger.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccClearNoiseCalibrationDatabase", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrumentHandle);

        /// <summary>
        /// arraySize is the only count passed, so it covers x0, dx and iqSize together, while the
        /// samples travel as one flat array. One consistent layout for two waveforms of 1000 and
        /// 500 samples is complexWaveformData with 1500 elements, iqSize {1000, 500}, two entries
        /// each in x0 and dx, and arraySize 2. x0 and dx carry no [In], but blittable double arrays
        /// are pinned and marshaled as input by default.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AnalyzeNWaveformsIQ", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AnalyzeNWaveformsIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double[] x0, double[] dx, [In] ComplexSingle[] complexWaveformData, [In] int[] iqSize, int arraySize, int reset);

        /// <summary>
        /// The spectrum counterpart, with the same layout rules: spectrumSize gives each waveform's
        /// length within the flat spectrumData array.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_AnalyzeNWaveformsSpectrum", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_AnalyzeNWaveformsSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double[] x0, double[] dx, [In] float[] spectrumData, [In] int[] spectrumSize, int arraySize, int reset);

        /// <summary>
        /// wlanBand is an int input; the two [Out] arrays share arraySize and are filled up to
        /// actualArraySize.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_GetChannelList", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_GetChannelList(RFmxInstrMXHandle instrumentHandle, string selectorString, int wlanBand, [Out] double[] centerFrequencies, [Out] double[] channelBandwidths, int arraySize, out int actualArraySize);

        /// <summary>
        /// calibrationDataValid comes back as an out int rather than a bool.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccValidateCalibrationData", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccValidateCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int calibrationDataValid);

        /// <summary>
        /// selectedPorts is one ANSI string, so several ports must already be combined into that
        /// text by the caller.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_CfgSelectedPortsMultiple", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_CfgSelectedPortsMultiple(RFmxInstrMXHandle instrumentHandle, string selectorString, string selectedPorts);

        /// <summary>
        /// Same shape as OFDMModAccFetchLTFSize but bound to a separate export.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccFetchHELTFSize", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccFetchHELTFSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int heLtfSize);

        /// <summary>
        /// The reference-waveform counterpart of AnalyzeNWaveformsIQ: one flat sample array,
        /// referenceWaveformSize giving each waveform's length, and x0 and dx arrays, all covered
        /// by the single arraySize. Unlike that call, every array here is explicitly marked [In].
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxWLAN_OFDMModAccCfgNReferenceWaveforms", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxWLAN_OFDMModAccCfgNReferenceWaveforms( RFmxInstrMXHandle instrumentHandle, string selectorString, [In] double[] x0,  [In] double[] dx,  [In] ComplexSingle[] referenceWaveform,  [In] int[] referenceWaveformSize,  int arraySize);

        #endregion      
    }
}
