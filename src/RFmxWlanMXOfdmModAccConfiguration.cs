/*
 * Exposes the OFDM modulation-accuracy settings of a WLAN signal configuration as typed get and
 * set pairs, plus a group of configure calls that set several values at once or load reference
 * data and calibration state. Every method follows the same path. It takes the session's
 * SessionFunctionLock in read mode and rewrites the caller's selector string against the session's
 * signal configuration name. It then forwards to Session.Properties, keyed by an
 * RFmxWlanMXPropertyId, or to Session.Impl, and returns that call's integer status unchanged. The
 * read lock is released in a finally block. Enumerated settings cross into the property layer as
 * plain integers and are cast on the way in and out.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.WlanMX.Internal;
using System.ComponentModel;

namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>
	/// Sealed, so no subclass can change how these calls lock or forward. The class declares no
	/// fields of its own; everything it touches comes from the Session handed to the
	/// RFmxWlanMXSubObject base.
	/// </summary>
	public sealed class RFmxWlanMXOfdmModAccConfiguration : RFmxWlanMXSubObject
	{
		#region Constructors
		
		/// <summary>
		/// Internal, so only code inside the assembly can create an instance. The session passed
		/// here is the one every method below locks, reads SignalConfigurationName from, and
		/// forwards to.
		/// </summary>
		internal RFmxWlanMXOfdmModAccConfiguration(RFmxWlanMX session) : base(session) {}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Reads the measurement's on/off switch through GetBool rather than GetInt, so unlike the
		/// enum-backed switches further down there is no cast step. The int returned is the status
		/// from GetBool, and value is whatever that call wrote to its out parameter.
		/// </summary>
		public int GetMeasurementEnabled(string selectorString, out bool value)
		{            	
            try
            {
				// Taken before the selector is checked or the session is touched. This call may
				// run alongside other read-lock holders, but not while the write side of the same
				// lock is held.
				Session.SessionFunctionLock.EnterReadLock();
				// The raw selector is validated and combined with the session's signal
				// configuration name. Only the rewritten r_selectorString reaches the property
				// layer. The same step opens every method below, so a malformed selector fails
				// here before any property is read.
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetBool(RFmxWlanMXPropertyId.OfdmModAccMeasurementEnabled, r_selectorString, out value);
			}
			finally
			{
				// Runs on both the return path and the exception path, so a selector that fails
				// validation or a property call that throws still gives the read lock back.
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the switch while holding the same read lock the getters take. At this layer a set
		/// therefore does not exclude concurrent gets or other sets; this method adds no ordering
		/// between them beyond what Session.Properties does.
		/// </summary>
		public int SetMeasurementEnabled(string selectorString, bool value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetBool(RFmxWlanMXPropertyId.OfdmModAccMeasurementEnabled, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Enum-backed getter: the property is fetched as an int into out_value and then cast. A C#
		/// enum cast is unchecked, so an integer with no matching named member still arrives in the
		/// enum type as that raw number.
		/// </summary>
		public int GetAveragingEnabled(string selectorString, out RFmxWlanMXOfdmModAccAveragingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				// A local int is needed because an out argument must match the callee's int
				// parameter exactly; the enum value is produced from it afterwards.
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingEnabled, r_selectorString, out out_value);
				// Assigned before the status is returned, so value is filled whatever returnValue
				// holds. Callers should read the status before relying on value.
				value = (RFmxWlanMXOfdmModAccAveragingEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// The enum is converted with (int)value, so the property layer receives the member's
		/// underlying number. Nothing here checks that value is a defined member.
		/// </summary>
		public int SetAveragingEnabled(string selectorString, RFmxWlanMXOfdmModAccAveragingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Plain integer property: GetInt writes straight into the caller's out parameter, with no
		/// intermediate local and no cast.
		/// </summary>
		public int GetAveragingCount(string selectorString, out int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingCount, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// No range check is made at this layer. Any int, including zero or a negative count, is
		/// forwarded to SetInt, and the property layer decides whether it is accepted.
		/// </summary>
		public int SetAveragingCount(string selectorString, int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingCount, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Same fetch-then-cast pattern as GetAveragingEnabled, applied to the averaging type
		/// property; out_value carries the raw integer until the cast.
		/// </summary>
		public int GetAveragingType(string selectorString, out RFmxWlanMXOfdmModAccAveragingType value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                // The status is kept in returnValue rather than returned at once because value
                // must still be assigned from out_value before the method can exit.
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingType, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccAveragingType)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the averaging type as its underlying integer. Because the cast is unchecked, an
		/// undefined enum value reaches SetInt as its raw number rather than failing here.
		/// </summary>
		public int SetAveragingType(string selectorString, RFmxWlanMXOfdmModAccAveragingType value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingType, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the vector-averaging time-alignment switch as an int and casts it to its own enum
		/// type, so callers receive a typed value rather than a raw integer.
		/// </summary>
		public int GetVectorAveragingTimeAlignmentEnabled(string selectorString, out RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingTimeAlignmentEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Counterpart of the getter above. The enum goes out as (int)value under the read lock,
		/// and SetInt's status is returned unchanged.
		/// </summary>
		public int SetVectorAveragingTimeAlignmentEnabled(string selectorString, RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingTimeAlignmentEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the vector-averaging phase-alignment switch. Structurally identical to the
		/// time-alignment getter; only the property id and the target enum type differ.
		/// </summary>
		public int GetVectorAveragingPhaseAlignmentEnabled(string selectorString, out RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingPhaseAlignmentEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the phase-alignment switch as an integer; the selector is rewritten first, so a
		/// bad selector fails before any property write is attempted.
		/// </summary>
		public int SetVectorAveragingPhaseAlignmentEnabled(string selectorString, RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingPhaseAlignmentEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Fetches the measurement mode as an int and casts it to
		/// RFmxWlanMXOfdmModAccMeasurementMode. The returned status belongs to GetInt, not to the
		/// cast.
		/// </summary>
		public int GetMeasurementMode(string selectorString, out RFmxWlanMXOfdmModAccMeasurementMode value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementMode, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccMeasurementMode)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Stores the measurement mode through SetInt. ConfigureMeasurementMode further down takes
		/// the same enum and routes it through Session.Impl instead of the property table.
		/// </summary>
		public int SetMeasurementMode(string selectorString, RFmxWlanMXOfdmModAccMeasurementMode value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementMode, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads how EVM reference data symbols are chosen, using the int-then-cast pattern; no
		/// translation happens between the stored integer and the enum beyond the cast.
		/// </summary>
		public int GetEvmReferenceDataSymbolsMode(string selectorString, out RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccEvmReferenceDataSymbolsMode, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the EVM reference data symbols mode; the enum's underlying number is what the
		/// property layer sees.
		/// </summary>
		public int SetEvmReferenceDataSymbolsMode(string selectorString, RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccEvmReferenceDataSymbolsMode, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the EVM unit as an int and casts it to RFmxWlanMXOfdmModAccEvmUnit.
		/// ConfigureEvmUnit is the Impl-routed alternative for setting it.
		/// </summary>
		public int GetEvmUnit(string selectorString, out RFmxWlanMXOfdmModAccEvmUnit value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccEvmUnit, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccEvmUnit)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the EVM unit property directly. The value is not checked against the enum's named
		/// members before SetInt is called.
		/// </summary>
		public int SetEvmUnit(string selectorString, RFmxWlanMXOfdmModAccEvmUnit value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccEvmUnit, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Reads the acquisition length mode. Together with GetAcquisitionLength it covers the two
		/// values that ConfigureAcquisitionLength accepts in one call.
		/// </summary>
		public int GetAcquisitionLengthMode(string selectorString, out RFmxWlanMXOfdmModAccAcquisitionLengthMode value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLengthMode, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccAcquisitionLengthMode)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the acquisition length mode alone; the companion length is set separately through
		/// SetAcquisitionLength.
		/// </summary>
		public int SetAcquisitionLengthMode(string selectorString, RFmxWlanMXOfdmModAccAcquisitionLengthMode value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLengthMode, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Double-valued property: GetDouble fills value directly, so no local or cast is involved.
		/// </summary>
		public int GetAcquisitionLength(string selectorString, out double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLength, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Forwards the double unchanged; NaN, infinities, zero and negative lengths are not
		/// filtered here, and the property layer's status reports the outcome.
		/// </summary>
		public int SetAcquisitionLength(string selectorString, double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLength, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the measurement offset as a plain int. ConfigureMeasurementLength sets it together
		/// with the maximum measurement length.
		/// </summary>
		public int GetMeasurementOffset(string selectorString, out int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementOffset, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the measurement offset with no bounds check at this layer, so negative or
		/// oversized offsets are passed on as given.
		/// </summary>
		public int SetMeasurementOffset(string selectorString, int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementOffset, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the maximum measurement length as a plain int straight into the caller's out
		/// parameter.
		/// </summary>
		public int GetMaximumMeasurementLength(string selectorString, out int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccMaximumMeasurementLength, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the maximum measurement length. Nothing here compares it with the measurement
		/// offset; any relation between the two is left to the property layer.
		/// </summary>
		public int SetMaximumMeasurementLength(string selectorString, int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccMaximumMeasurementLength, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the combined-signal demodulation switch as an int and casts it to its dedicated
		/// enum type.
		/// </summary>
		public int GetCombinedSignalDemodulationEnabled(string selectorString, out RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccCombinedSignalDemodulationEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the combined-signal demodulation switch as an integer under the shared read lock.
		/// </summary>
		public int SetCombinedSignalDemodulationEnabled(string selectorString, RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccCombinedSignalDemodulationEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// String-valued property: GetString writes directly into value. What value holds when the
		/// status reports a problem is decided by GetString, not here.
		/// </summary>
		public int GetReferenceDataConstellationIdentifier(string selectorString, out string value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetString(RFmxWlanMXPropertyId.OfdmModAccReferenceDataConstellationIdentifier, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// The only setter in the class that checks its value argument for null, because the value
		/// is a reference type. Every other setter takes a value type that cannot be null.
		/// </summary>
		public int SetReferenceDataConstellationIdentifier(string selectorString, string value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Runs after the selector check, so a call with both a bad selector and a null
                // value reports the selector problem first. An empty string passes this check and
                // is forwarded.
                RFmxWlanMXParameterCheck.ValidateNotNull(value, "value");
                return Session.Properties.SetString(RFmxWlanMXPropertyId.OfdmModAccReferenceDataConstellationIdentifier, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the burst-start detection switch through the int-then-cast pattern.
		/// </summary>
		public int GetBurstStartDetectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccBurstStartDetectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccBurstStartDetectionEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccBurstStartDetectionEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the burst-start detection switch; the enum is sent as its underlying integer.
		/// </summary>
		public int SetBurstStartDetectionEnabled(string selectorString, RFmxWlanMXOfdmModAccBurstStartDetectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccBurstStartDetectionEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the frequency error estimation method as an int and casts it;
		/// ConfigureFrequencyErrorEstimationMethod is the Impl-routed setter for the same enum.
		/// </summary>
		public int GetFrequencyErrorEstimationMethod(string selectorString, out RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccFrequencyErrorEstimationMethod, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the frequency error estimation method directly to the property table.
		/// </summary>
		public int SetFrequencyErrorEstimationMethod(string selectorString, RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccFrequencyErrorEstimationMethod, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the common clock source switch. It is paired with
		/// ConfigureCommonClockSourceEnabled, which takes the same enum.
		/// </summary>
		public int GetCommonClockSourceEnabled(string selectorString, out RFmxWlanMXOfdmModAccCommonClockSourceEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccCommonClockSourceEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccCommonClockSourceEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the common clock source switch as an integer.
		/// </summary>
		public int SetCommonClockSourceEnabled(string selectorString, RFmxWlanMXOfdmModAccCommonClockSourceEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccCommonClockSourceEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the amplitude tracking switch as an int and casts it to
		/// RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled.
		/// </summary>
		public int GetAmplitudeTrackingEnabled(string selectorString, out RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAmplitudeTrackingEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the amplitude tracking switch; ConfigureAmplitudeTrackingEnabled offers the same
		/// change through Session.Impl.
		/// </summary>
		public int SetAmplitudeTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAmplitudeTrackingEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the phase tracking switch, mirroring the amplitude tracking getter with a
		/// different property id and enum.
		/// </summary>
		public int GetPhaseTrackingEnabled(string selectorString, out RFmxWlanMXOfdmModAccPhaseTrackingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccPhaseTrackingEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccPhaseTrackingEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the phase tracking switch as its underlying integer.
		/// </summary>
		public int SetPhaseTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccPhaseTrackingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccPhaseTrackingEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the symbol clock error correction switch through the int-then-cast pattern.
		/// </summary>
		public int GetSymbolClockErrorCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccSymbolClockErrorCorrectionEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the symbol clock error correction switch; the matching configure call appears
		/// further down.
		/// </summary>
		public int SetSymbolClockErrorCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccSymbolClockErrorCorrectionEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads whether the spectrum is treated as inverted, cast from the stored integer to
		/// RFmxWlanMXOfdmModAccSpectrumInverted.
		/// </summary>
		public int GetSpectrumInverted(string selectorString, out RFmxWlanMXOfdmModAccSpectrumInverted value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccSpectrumInverted, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccSpectrumInverted)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the spectrum-inverted setting as an integer, with no check that the enum value is
		/// defined.
		/// </summary>
		public int SetSpectrumInverted(string selectorString, RFmxWlanMXOfdmModAccSpectrumInverted value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccSpectrumInverted, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the channel estimation type as an int and casts it; ConfigureChannelEstimationType
		/// sets the same enum through Session.Impl.
		/// </summary>
		public int GetChannelEstimationType(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationType value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationType, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccChannelEstimationType)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the channel estimation type directly.
		/// </summary>
		public int SetChannelEstimationType(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationType value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationType, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the channel estimation interpolation type. The obsolete smoothing-enabled
		/// accessors near the end read and write this same property id.
		/// </summary>
		public int GetChannelEstimationInterpolationType(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationInterpolationType value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccChannelEstimationInterpolationType)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the interpolation type. A value set here is what
		/// GetChannelEstimationSmoothingEnabled later reads back and casts to its own enum.
		/// </summary>
		public int SetChannelEstimationInterpolationType(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationInterpolationType value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the channel estimation smoothing length as a plain int into the out parameter.
		/// </summary>
		public int GetChannelEstimationSmoothingLength(string selectorString, out int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationSmoothingLength, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the smoothing length; zero and negative values are not rejected at this layer.
		/// </summary>
		public int SetChannelEstimationSmoothingLength(string selectorString, int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationSmoothingLength, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Reads the channel estimation relative delay spread as a double via GetDouble.
		/// </summary>
		public int GetChannelEstimationRelativeDelaySpread(string selectorString, out double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationRelativeDelaySpread, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the relative delay spread double unchanged to the property table.
		/// </summary>
		public int SetChannelEstimationRelativeDelaySpread(string selectorString, double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationRelativeDelaySpread, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the channel estimation L-LTF switch through the int-then-cast pattern.
		/// </summary>
		public int GetChannelEstimationLLtfEnabled(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationLLtfEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the L-LTF channel estimation switch as an integer.
		/// </summary>
		public int SetChannelEstimationLLtfEnabled(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationLLtfEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the power measurement switch as an int and casts it to its enum. The custom gate
		/// count and the gate start and stop times follow it.
		/// </summary>
		public int GetPowerMeasurementEnabled(string selectorString, out RFmxWlanMXOfdmModAccPowerMeasurementEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccPowerMeasurementEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccPowerMeasurementEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the power measurement switch.
		/// </summary>
		public int SetPowerMeasurementEnabled(string selectorString, RFmxWlanMXOfdmModAccPowerMeasurementEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccPowerMeasurementEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads how many custom power gates are configured, as a plain int.
		/// </summary>
		public int GetPowerNumberOfCustomGates(string selectorString, out int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccPowerNumberOfCustomGates, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the custom gate count without bounds checks. The gate start and stop accessors
		/// below rely on selectors that address individual gates, which this count governs in the
		/// property layer.
		/// </summary>
		public int SetPowerNumberOfCustomGates(string selectorString, int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccPowerNumberOfCustomGates, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads a custom gate's start time as a double. Which gate is read depends entirely on the
		/// selector string after rewriting.
		/// </summary>
		public int GetPowerCustomGateStartTime(string selectorString, out double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStartTime, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes a custom gate's start time. No comparison with the stop time is made here, so
		/// start greater than stop is forwarded as given.
		/// </summary>
		public int SetPowerCustomGateStartTime(string selectorString, double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStartTime, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads a custom gate's stop time as a double, addressed by the rewritten selector.
		/// </summary>
		public int GetPowerCustomGateStopTime(string selectorString, out double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStopTime, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes a custom gate's stop time unchanged. Like the start-time setter, it performs no
		/// ordering check.
		/// </summary>
		public int SetPowerCustomGateStopTime(string selectorString, double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStopTime, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the channel matrix power switch through the int-then-cast pattern.
		/// </summary>
		public int GetChannelMatrixPowerEnabled(string selectorString, out RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelMatrixPowerEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the channel matrix power switch as an integer.
		/// </summary>
		public int SetChannelMatrixPowerEnabled(string selectorString, RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelMatrixPowerEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the IQ impairments estimation switch; the model and the individual correction
		/// switches follow it.
		/// </summary>
		public int GetIQImpairmentsEstimationEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsEstimationEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the IQ impairments estimation switch.
		/// </summary>
		public int SetIQImpairmentsEstimationEnabled(string selectorString, RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsEstimationEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the IQ impairments model as an int and casts it to
		/// RFmxWlanMXOfdmModAccIQImpairmentsModel.
		/// </summary>
		public int GetIQImpairmentsModel(string selectorString, out RFmxWlanMXOfdmModAccIQImpairmentsModel value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsModel, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccIQImpairmentsModel)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the IQ impairments model's underlying integer.
		/// </summary>
		public int SetIQImpairmentsModel(string selectorString, RFmxWlanMXOfdmModAccIQImpairmentsModel value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsModel, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the IQ gain imbalance correction switch.
		/// </summary>
		public int GetIQGainImbalanceCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQGainImbalanceCorrectionEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the IQ gain imbalance correction switch as an integer.
		/// </summary>
		public int SetIQGainImbalanceCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQGainImbalanceCorrectionEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the IQ quadrature error correction switch, cast from the stored integer.
		/// </summary>
		public int GetIQQuadratureErrorCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQQuadratureErrorCorrectionEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the IQ quadrature error correction switch.
		/// </summary>
		public int SetIQQuadratureErrorCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQQuadratureErrorCorrectionEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the IQ timing skew correction switch.
		/// </summary>
		public int GetIQTimingSkewCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQTimingSkewCorrectionEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the IQ timing skew correction switch as an integer.
		/// </summary>
		public int SetIQTimingSkewCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQTimingSkewCorrectionEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads whether IQ impairments are reported per subcarrier, using the int-then-cast
		/// pattern.
		/// </summary>
		public int GetIQImpairmentsPerSubcarrierEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsPerSubcarrierEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the per-subcarrier IQ impairments switch.
		/// </summary>
		public int SetIQImpairmentsPerSubcarrierEnabled(string selectorString, RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsPerSubcarrierEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the unused tone error mask reference as an int and casts it to its enum.
		/// </summary>
		public int GetUnusedToneErrorMaskReference(string selectorString, out RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccUnusedToneErrorMaskReference, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the unused tone error mask reference's underlying integer.
		/// </summary>
		public int SetUnusedToneErrorMaskReference(string selectorString, RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccUnusedToneErrorMaskReference, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the data decoding switch.
		/// </summary>
		public int GetDataDecodingEnabled(string selectorString, out RFmxWlanMXOfdmModAccDataDecodingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccDataDecodingEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccDataDecodingEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the data decoding switch as an integer.
		/// </summary>
		public int SetDataDecodingEnabled(string selectorString, RFmxWlanMXOfdmModAccDataDecodingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccDataDecodingEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the noise compensation switch. ConfigureNoiseCompensationEnabled sets the same
		/// enum through Session.Impl.
		/// </summary>
		public int GetNoiseCompensationEnabled(string selectorString, out RFmxWlanMXOfdmModAccNoiseCompensationEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccNoiseCompensationEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the noise compensation switch directly to the property table.
		/// </summary>
		public int SetNoiseCompensationEnabled(string selectorString, RFmxWlanMXOfdmModAccNoiseCompensationEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the noise compensation input power check switch.
		/// </summary>
		public int GetNoiseCompensationInputPowerCheckEnabled(string selectorString, out RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationInputPowerCheckEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the input power check switch as an integer.
		/// </summary>
		public int SetNoiseCompensationInputPowerCheckEnabled(string selectorString, RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationInputPowerCheckEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the noise compensation reference level coercion limit as a double.
		/// </summary>
		public int GetNoiseCompensationReferenceLevelCoercionLimit(string selectorString, out double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationReferenceLevelCoercionLimit, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the coercion limit unchanged; no range or NaN check is made here.
		/// </summary>
		public int SetNoiseCompensationReferenceLevelCoercionLimit(string selectorString, double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationReferenceLevelCoercionLimit, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the optimize-dynamic-range-for-EVM switch. ConfigureOptimizeDynamicRangeForEvm
		/// sets it together with the margin below.
		/// </summary>
		public int GetOptimizeDynamicRangeForEvmEnabled(string selectorString, out RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the optimize-dynamic-range switch on its own; the margin is a separate property.
		/// </summary>
		public int SetOptimizeDynamicRangeForEvmEnabled(string selectorString, RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the optimize-dynamic-range margin as a double.
		/// </summary>
		public int GetOptimizeDynamicRangeForEvmMargin(string selectorString, out double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmMargin, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the margin double as given.
		/// </summary>
		public int SetOptimizeDynamicRangeForEvmMargin(string selectorString, double value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmMargin, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the auto-level allow-overflow setting as an int and casts it to
		/// RFmxWlanMXOfdmModAccAutoLevelAllowOverflow.
		/// </summary>
		public int GetAutoLevelAllowOverflow(string selectorString, out RFmxWlanMXOfdmModAccAutoLevelAllowOverflow value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAutoLevelAllowOverflow, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccAutoLevelAllowOverflow)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the auto-level allow-overflow setting. It is a separate property from the timeout
		/// that AutoLevel takes.
		/// </summary>
		public int SetAutoLevelAllowOverflow(string selectorString, RFmxWlanMXOfdmModAccAutoLevelAllowOverflow value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAutoLevelAllowOverflow, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the all-traces switch as a bool through GetBool; like GetMeasurementEnabled, it
		/// needs no cast.
		/// </summary>
		public int GetAllTracesEnabled(string selectorString, out bool value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetBool(RFmxWlanMXPropertyId.OfdmModAccAllTracesEnabled, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the all-traces switch through SetBool.
		/// </summary>
		public int SetAllTracesEnabled(string selectorString, bool value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetBool(RFmxWlanMXPropertyId.OfdmModAccAllTracesEnabled, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Hidden from IDE completion lists by EditorBrowsableState.Never, but still public and
		/// callable. It follows the same int-then-cast path as the other enum getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int GetConstellationTracesEnabled(string selectorString, out RFmxWlanMXOfdmModAccConstellationTracesEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccConstellationTracesEnabled, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccConstellationTracesEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Hidden from completion lists like its getter. It writes the constellation traces switch
		/// as an integer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int SetConstellationTracesEnabled(string selectorString, RFmxWlanMXOfdmModAccConstellationTracesEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccConstellationTracesEnabled, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Reads the number of analysis threads as a plain int.
		/// </summary>
		public int GetNumberOfAnalysisThreads(string selectorString, out int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccNumberOfAnalysisThreads, r_selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Writes the analysis thread count without checking for zero or negative values.
		/// </summary>
		public int SetNumberOfAnalysisThreads(string selectorString, int value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccNumberOfAnalysisThreads, r_selectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Marked Obsolete, which makes the compiler warn callers without blocking them. It does
		/// not read a property of its own: it reads the channel estimation interpolation type and
		/// reinterprets that integer as the smoothing-enabled enum.
		/// </summary>
		[Obsolete("Use OFDMModAcc Channel Estimation Interpolation Type.")]
		public int GetChannelEstimationSmoothingEnabled(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
				int out_value;
                // The property id here is OfdmModAccChannelEstimationInterpolationType. The
                // integer read belongs to the interpolation setting and is only relabelled by the
                // cast on the next line.
                int returnValue = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, r_selectorString, out out_value);
				value = (RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled)out_value;
				return returnValue;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}	
		}
		
		/// <summary>
		/// Obsolete setter that writes into the interpolation type property. Whatever integer the
		/// smoothing enum member carries becomes the interpolation type, replacing any value set
		/// through SetChannelEstimationInterpolationType.
		/// </summary>
		[Obsolete("Use OFDMModAcc Channel Estimation Interpolation Type.")]
		public int SetChannelEstimationSmoothingEnabled(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled value)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Shares its property id with SetChannelEstimationInterpolationType, so the two
                // setters overwrite each other. The later call wins.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, r_selectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		#endregion
		
		#region Configure Methods

		/// <summary>
		/// Hands a single complex waveform to Session.Impl after selector rewriting. The waveform
		/// is passed as given, with no null or length check at this layer.
		/// </summary>
		public int Configure1ReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigure1ReferenceWaveform(r_selectorString, referenceWaveform);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Forwards the selector and timeout to the OFDM ModAcc auto-level routine in Session.Impl.
		/// The timeout double is not validated here, and only the status returned by Impl reports
		/// the result.
		/// </summary>
		public int AutoLevel(string selectorString, double timeout)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccAutoLevel(r_selectorString, timeout);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Hidden from completion lists. It forwards a file path and waveform index to Session.Impl
		/// unchanged; neither the path's existence nor the index's range is checked here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int Load1ReferenceWaveformFromTdmsFile(string selectorString, string waveformFilePath, int waveformIndex)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccLoad1ReferenceWaveformFromTdmsFile(r_selectorString, waveformFilePath, waveformIndex);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Hidden from completion lists. It passes the sharedLOConnection flag straight through to
		/// the noise calibration routine in Session.Impl.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int NoiseCalibrate(string selectorString, bool sharedLOConnection)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccNoiseCalibrate(r_selectorString, sharedLOConnection);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Takes the same mode enum and length that SetAcquisitionLengthMode and
		/// SetAcquisitionLength accept one at a time. It sends both to Session.Impl in a single
		/// call, with the mode converted to int.
		/// </summary>
		public int ConfigureAcquisitionLength(string selectorString, RFmxWlanMXOfdmModAccAcquisitionLengthMode acquisitionLengthMode, double acquisitionLength)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureAcquisitionLength(r_selectorString, (int)acquisitionLengthMode, acquisitionLength);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// One-call, Impl-routed counterpart of SetAmplitudeTrackingEnabled; the enum is passed as
		/// its underlying integer.
		/// </summary>
		public int ConfigureAmplitudeTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled amplitudeTrackingEnabled)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureAmplitudeTrackingEnabled(r_selectorString, (int)amplitudeTrackingEnabled);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Passes the averaging switch and count to Session.Impl together. Only the switch is cast;
		/// the count goes through as the caller's int, unchecked.
		/// </summary>
		public int ConfigureAveraging(string selectorString, RFmxWlanMXOfdmModAccAveragingEnabled averagingEnabled, int averagingCount)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureAveraging(r_selectorString, (int)averagingEnabled, averagingCount);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sends the channel estimation type to Session.Impl as an integer rather than writing the
		/// property id directly.
		/// </summary>
		public int ConfigureChannelEstimationType(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationType channelEstimationType)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureChannelEstimationType(r_selectorString, (int)channelEstimationType);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Impl-routed setter for the common clock source switch; it mirrors
		/// SetCommonClockSourceEnabled in the arguments it takes.
		/// </summary>
		public int ConfigureCommonClockSourceEnabled(string selectorString, RFmxWlanMXOfdmModAccCommonClockSourceEnabled commonClockSourceEnabled)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureCommonClockSourceEnabled(r_selectorString, (int)commonClockSourceEnabled);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

        /// <summary>
        /// Sends the EVM unit to Session.Impl as its underlying integer.
        /// </summary>
        public int ConfigureEvmUnit(string selectorString, RFmxWlanMXOfdmModAccEvmUnit evmUnit)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureEvmUnit(r_selectorString, (int)evmUnit);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sends the frequency error estimation method to Session.Impl after casting it to int.
		/// </summary>
		public int ConfigureFrequencyErrorEstimationMethod(string selectorString, RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod frequencyErrorEstimationMethod)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureFrequencyErrorEstimationMethod(r_selectorString, (int)frequencyErrorEstimationMethod);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Passes the offset and maximum length to Session.Impl in one call, covering what
		/// SetMeasurementOffset and SetMaximumMeasurementLength set separately. No relation between
		/// the two values is checked here.
		/// </summary>
		public int ConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureMeasurementLength(r_selectorString, measurementOffset, maximumMeasurementLength);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sends the measurement mode to Session.Impl; the enum's integer is all that crosses the
		/// boundary.
		/// </summary>
		public int ConfigureMeasurementMode(string selectorString, RFmxWlanMXOfdmModAccMeasurementMode measurementMode)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureMeasurementMode(r_selectorString, (int)measurementMode);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Impl-routed setter for the noise compensation switch, cast to int before the call.
		/// </summary>
		public int ConfigureNoiseCompensationEnabled(string selectorString, RFmxWlanMXOfdmModAccNoiseCompensationEnabled noiseCompensationEnabled)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureNoiseCompensationEnabled(r_selectorString, (int)noiseCompensationEnabled);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Sends the optimize-dynamic-range switch, as an integer, and its margin to Session.Impl
		/// together. The margin is forwarded without any range check.
		/// </summary>
		public int ConfigureOptimizeDynamicRangeForEvm(string selectorString, RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureOptimizeDynamicRangeForEvm(r_selectorString, (int)optimizeDynamicRangeForEvmEnabled, optimizeDynamicRangeForEvmMargin);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sends the phase tracking switch to Session.Impl as an integer.
		/// </summary>
		public int ConfigurePhaseTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccPhaseTrackingEnabled phaseTrackingEnabled)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigurePhaseTrackingEnabled(r_selectorString, (int)phaseTrackingEnabled);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Sends the symbol clock error correction switch to Session.Impl as an integer.
		/// </summary>
		public int ConfigureSymbolClockErrorCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled symbolClockErrorCorrectionEnabled)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(r_selectorString, (int)symbolClockErrorCorrectionEnabled);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Unlike the property getters, this passes the caller's enum out parameter directly to
		/// Session.Impl. No intermediate int or cast appears at this layer, so the result's
		/// conversion is handled inside Impl.
		/// </summary>
		public int ValidateCalibrationData(string selectorString, out RFmxWlanMXOfdmModAccCalibrationDataValid calibrationDataValid)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccValidateCalibrationData(r_selectorString, out calibrationDataValid);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}
		
		/// <summary>
		/// Forwards an array of complex waveforms to Session.Impl as given. A null or empty array,
		/// or null entries within it, are not checked before the call.
		/// </summary>
		public int ConfigureNReferenceWaveforms(string selectorString, ComplexWaveform<ComplexSingle>[] referenceWaveform)
		{
            try
            {
				Session.SessionFunctionLock.EnterReadLock();
				string r_selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccConfigureNReferenceWaveforms(r_selectorString, referenceWaveform);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
		}

		#endregion
    }
}
