using System.ComponentModel;	// EditorBrowsable attribute.
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>Represents the results of the SpectralEmissionMask measurement.</summary>
	public sealed class RFmxWlanMXSemResults : RFmxWlanMXSubObject
	{
		/// <summary>
		/// The constructor is internal, so only this assembly creates results objects. It keeps
		/// only the session, and every accessor reads Session again on each call rather than
		/// caching anything.
		/// </summary>
		internal RFmxWlanMXSemResults(RFmxWlanMX session)
			: base(session) { }
		
		/// <summary>
		/// This function returns the overall emission mask status verdict.
		/// <para>Pseudo code:</para>
		/// <para>If (Carrier.Status == Pass &amp;&amp; Lower Offset.Status == Pass &amp;&amp; Upper Offset.Status == Pass)</para>
		/// <para>    Emission Mask Pass</para>
		/// <para>Else</para>
		/// <para>    Emission Mask Fail</para>
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the overall emission mask status verdict.</param>
		public int GetMeasurementStatus(string selectorString, out RFmxWlanMXSemMeasurementStatus value)
		{
			// result is declared outside the try so the status code can still be returned after
			// the finally block has released the lock.
			int result;

			try
			{
				// Every accessor in this class holds the session's read lock across both selector
				// validation and the read itself. It releases the lock in finally, so an exception
				// from either step cannot leave the lock held.
				Session.SessionFunctionLock.EnterReadLock();
				// The caller's selector is validated and rewritten against the session's signal
				// configuration name before any read. If this throws, the exception propagates and
				// the out value is never assigned.
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				int valueAsInt;
				// Failures come back as this integer status code rather than as an exception. The
				// method returns the code unchanged, so callers must check it before trusting
				// value.
				result = Session.Properties.GetInt(
					RFmxWlanMXPropertyId.SemResultsMeasurementStatus,
					selectorStringNormalized,
					out valueAsInt);

				// A C# enum cast does no range check, so an integer with no matching member passes
				// through as is. value is also assigned here whatever code the read returned.
				value = (RFmxWlanMXSemMeasurementStatus)valueAsInt;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			// By the time the caller sees the code, the lock has already been released.
			return result;
		}
				
		/// <summary>
		/// This function returns the absolute integrated power measured within the carrier frequency range.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the absolute integrated power measured within the carrier frequency range.</param>
		public int GetCarrierAbsoluteIntegratedPower(string selectorString, out double value)
		{
			// Property getters take no timeout and pass none to the read. The Fetch methods
			// further down instead wait up to a caller-given number of seconds.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The out value is filled directly by the property read, with no conversion or
				// scaling in this layer.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsCarrierAbsoluteIntegratedPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak power measured within the carrier frequency range.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak power measured within the carrier frequency range.</param>
		public int GetCarrierAbsolutePeakPower(string selectorString, out double value)
		{
			// Each getter takes and releases the lock on its own. Reading carrier power and then
			// carrier frequency in two calls therefore gives no guarantee that both come from one
			// consistent state.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// These getters differ only in the property ID. A method paired with the wrong ID
				// would return another quantity without any error, so check the ID against the
				// method name when editing.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsCarrierAbsolutePeakPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak frequency of the carrier freuency range.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak frequency of the carrier freuency range.</param>
		public int GetCarrierPeakFrequency(string selectorString, out double value)
		{
			// The peak frequency is a separate property from the peak power, read under a separate
			// lock scope.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The frequency is returned as the raw double from the property layer. This class
				// applies no offset relative to the carrier and no unit change.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsCarrierPeakFrequency,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the overall lower offset measurement status.
		/// <para>Pseudo code:</para>
		/// <para>If (Margin All Pass)</para>
		/// <para>    Lower Offset Pass</para>
		/// <para>Else</para>
		/// <para>    Lower Offset Fail</para>
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the overall lower offset measurement status.</param>
		public int GetLowerOffsetMeasurementStatus(string selectorString, out RFmxWlanMXSemLowerOffsetMeasurementStatus value)
		{
			// The lower offset status has its own enum type, separate from the overall and upper
			// offset statuses. Casting to the wrong one would compile but mislabel the value.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The property layer's integer getter needs an int out argument, so the value is
				// read into a local first and converted afterwards.
				int valueAsInt;
				result = Session.Properties.GetInt(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetMeasurementStatus,
					selectorStringNormalized,
					out valueAsInt);

				// This is the same unchecked cast as for the overall status. The value reaches the
				// caller even when the returned code reports a failure.
				value = (RFmxWlanMXSemLowerOffsetMeasurementStatus)valueAsInt;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the absolute integrated power of all the measurement intervals defined on the selected lower offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the absolute integrated power of all the measurement intervals defined on the selected lower offset.</param>
		public int GetLowerOffsetAbsoluteIntegratedPower(string selectorString, out double value)
		{
			// The selector chooses which lower offset is read. Validation runs again on every
			// call, and the normalized form is not cached.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetAbsoluteIntegratedPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the relative integrated power of all the measurement intervals defined on the selected lower offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the relative integrated power of all the measurement intervals defined on the selected lower offset.</param>
		public int GetLowerOffsetRelativeIntegratedPower(string selectorString, out double value)
		{
			// The relative figure is read as its own property. This class never derives it from
			// the absolute value, so any agreement between the two rests on the property layer.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetRelativeIntegratedPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak absolute power in the selected lower offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak absolute power in the selected lower offset.</param>
		public int GetLowerOffsetAbsolutePeakPower(string selectorString, out double value)
		{
			// The location of this peak is read by GetLowerOffsetPeakFrequency under a separate
			// lock. FetchLowerOffsetPower returns peak power and its frequency together in one
			// call.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetAbsolutePeakPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak relative power in the selected lower offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak relative power in the selected lower offset.</param>
		public int GetLowerOffsetRelativePeakPower(string selectorString, out double value)
		{
			// FetchLowerOffsetPower returns this figure together with the other four lower offset
			// power values in a single call and a single lock scope.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetRelativePeakPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak frequency of the selected lower offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak frequency of the selected lower offset.</param>
		public int GetLowerOffsetPeakFrequency(string selectorString, out double value)
		{
			// SemResultsLowerOffsetPeakFrequency is distinct from
			// SemResultsLowerOffsetMarginFrequency. The first locates the power peak; the second
			// locates where the margin was measured.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetPeakFrequency,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the lower offset margin measured within the measurement intervals defined on the selected lower offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the lower offset margin measured within the measurement intervals defined on the selected lower offset.</param>
		public int GetLowerOffsetMargin(string selectorString, out double value)
		{
			// FetchLowerOffsetMargin returns this margin with its status, frequency and powers in
			// one call. That avoids mixing values read under separate locks.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetMargin,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak absolute power of the selected lower offset with respect to the lower offset margin mask specified in the Spectral Emission Mask.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak absolute power of the selected lower offset with respect to the lower offset margin mask specified in the Spectral Emission Mask.</param>
		public int GetLowerOffsetMarginAbsolutePower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The power at the margin point uses its own property ID, separate from the
				// offset's absolute peak power read by GetLowerOffsetAbsolutePeakPower.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetMarginAbsolutePower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak relative power of the selected lower offset with respect to the lower offset margin mask specified in the Spectral Emission Mask.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak relative power of the selected lower offset with respect to the lower offset margin mask specified in the Spectral Emission Mask.</param>
		public int GetLowerOffsetMarginRelativePower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This is the relative counterpart of the margin absolute power. It is read
				// independently and is not computed from it here.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetMarginRelativePower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the location of the peak of the selected lower offset with respect to the lower offset margin mask specified in the Spectral Emission Mask.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the location of the peak of the selected lower offset with respect to the lower offset margin mask specified in the Spectral Emission Mask.</param>
		public int GetLowerOffsetMarginFrequency(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This returns where the margin was measured, not the offset's power peak, which
				// comes from GetLowerOffsetPeakFrequency.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsLowerOffsetMarginFrequency,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the overall upper offset measurement status.
		/// <para>Pseudo code:</para>
		/// <para>If (Margin All Pass)</para>
		/// <para>    Upper Offset Pass</para>
		/// <para>Else</para>
		/// <para>    Upper Offset Fail</para>
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the overall upper offset measurement status.</param>
		public int GetUpperOffsetMeasurementStatus(string selectorString, out RFmxWlanMXSemUpperOffsetMeasurementStatus value)
		{
			// The upper offset accessors mirror the lower offset ones, using Upper property IDs
			// and the upper offset status enum. A change on one side usually needs the same change
			// on the other.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				int valueAsInt;
				result = Session.Properties.GetInt(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetMeasurementStatus,
					selectorStringNormalized,
					out valueAsInt);

				// The cast targets the upper offset enum. Reusing the lower offset type here would
				// still compile, because both casts start from int.
				value = (RFmxWlanMXSemUpperOffsetMeasurementStatus)valueAsInt;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the absolute integrated power of all the measurement intervals defined on the selected upper offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the absolute integrated power of all the measurement intervals defined on the selected upper offset.</param>
		public int GetUpperOffsetAbsoluteIntegratedPower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The selector picks the upper offset. It is normalized the same way as for the
				// lower offset getters.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetAbsoluteIntegratedPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the relative integrated power of all the measurement intervals defined on the selected upper offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the relative integrated power of all the measurement intervals defined on the selected upper offset.</param>
		public int GetUpperOffsetRelativeIntegratedPower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetRelativeIntegratedPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak absolute power in the selected upper offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak absolute power in the selected upper offset.</param>
		public int GetUpperOffsetAbsolutePeakPower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// As on the lower side, the location of this peak is a separate property read by
				// GetUpperOffsetPeakFrequency.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetAbsolutePeakPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak relative power in the selected upper offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak relative power in the selected upper offset.</param>
		public int GetUpperOffsetRelativePeakPower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetRelativePeakPower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak frequency of the selected upper offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak frequency of the selected upper offset.</param>
		public int GetUpperOffsetPeakFrequency(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This is the upper offset power peak location, distinct from
				// SemResultsUpperOffsetMarginFrequency.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetPeakFrequency,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the upper offset margin measured within the measurement intervals defined on the selected upper offset.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the upper offset margin measured within the measurement intervals defined on the selected upper offset.</param>
		public int GetUpperOffsetMargin(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// FetchUpperOffsetMargin returns this margin with its status, frequency and powers
				// from a single call.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetMargin,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak absolute power of the selected upper offset with respect to the upper offset margin mask specified in the Spectral Emission Mask.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak absolute power of the selected upper offset with respect to the upper offset margin mask specified in the Spectral Emission Mask.</param>
		public int GetUpperOffsetMarginAbsolutePower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetMarginAbsolutePower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the peak relative power of the selected upper offset with respect to the upper offset margin mask specified in the Spectral Emission Mask.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the peak relative power of the selected upper offset with respect to the upper offset margin mask specified in the Spectral Emission Mask.</param>
		public int GetUpperOffsetMarginRelativePower(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetMarginRelativePower,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
				
		/// <summary>
		/// This function returns the location of the peak of the selected upper offset with respect to the upper offset margin mask specified in the Spectral Emission Mask.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="value">This parameter returns the location of the peak of the selected upper offset with respect to the upper offset margin mask specified in the Spectral Emission Mask.</param>
		public int GetUpperOffsetMarginFrequency(string selectorString, out double value)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This is where the upper margin was measured, not the upper offset's power peak.
				result = Session.Properties.GetDouble(
					RFmxWlanMXPropertyId.SemResultsUpperOffsetMarginFrequency,
					selectorStringNormalized,
					out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}


		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int FetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
		{
			// EditorBrowsable(Never) only hides this method from IntelliSense. It stays public and
			// callable, so its signature cannot change without breaking callers that use it.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The arrays are passed by ref, so the callee may assign new array objects to the
				// caller's variables. Callers should read them after the call instead of holding
				// earlier references.
				result = Session.Impl.SemFetchCarrierMeasurementArray( selectorStringNormalized, timeout, ref absolutePower, ref relativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		

		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		public int FetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
		{
			// Unlike the property getters, this waits up to timeout seconds, and the read lock
			// stays held for that whole wait.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The status array already has the lower offset enum type and is filled by the
				// callee, so no int-to-enum cast happens in this layer.
				result = Session.Impl.SemFetchLowerOffsetMarginArray( selectorStringNormalized, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		

		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		public int FetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// All five arrays come from one call under one lock, unlike reading the matching
				// properties one at a time.
				result = Session.Impl.SemFetchLowerOffsetPowerArray( selectorStringNormalized, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		

		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// Both spectra are passed by ref, and the callee may replace either
				// Spectrum<float> object. The measured spectrum and the composite mask come from
				// the same fetch.
				result = Session.Impl.SemFetchSpectrum( selectorStringNormalized, timeout, ref spectrum, ref compositeMask );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		

		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		public int FetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This mirrors FetchLowerOffsetMarginArray, with the upper offset enum for the
				// status array.
				result = Session.Impl.SemFetchUpperOffsetMarginArray( selectorStringNormalized, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		

		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		public int FetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This mirrors FetchLowerOffsetPowerArray for the upper offset. The same ref-array
				// rules apply.
				result = Session.Impl.SemFetchUpperOffsetPowerArray( selectorStringNormalized, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
        
		/// <summary>
		/// This function returns single carrier power measurement results. Call this function after the initiate function to initiate the acquisition.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time in seconds to wait for the measurement to complete.</para>
		/// <para>Specifying –1 for this input disables the timeout and the function will wait until the measurement completes.</para>
		/// </param>
		/// <param name="absolutePower">This parameter returns the carrier absolute integrated power.</param>
		/// <param name="relativePower">This parameter returns the carrier relative integrated power defined as the Carrier Absolute Integrated Power minus the Spectrum Total Power.</param>
		public int FetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
		{
			// A timeout of -1 waits without limit. Since the read lock is held throughout, any
			// caller needing exclusive access to SessionFunctionLock is blocked for that whole
			// wait.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// Both outputs come from one fetch. Per the parameter docs, relative power is
				// carrier absolute power minus spectrum total power: an absolute of -10 with a
				// total of -9 gives a relative of -1.
				result = Session.Impl.SemFetchCarrierMeasurement( selectorStringNormalized, timeout, out absolutePower, out relativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		
		/// <summary>
		/// This function returns the measurement results for each measurement interval defined on the selected lower offset.
		/// Call this function after the initiate function to initiate the acquisition.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time in seconds to wait for the measurement to complete.</para>
		/// <para>Specifying –1 for this input disables the timeout and the function will wait until the measurement completes.</para>
		/// </param>
		/// <param name="measurementStatus">This parameter returns the status of the Spectral Emission Mask measurement on the selected lower offset.</param>
		/// <param name="margin">This parameter returns the margin from the composite mask conditioned on the mask type.</param>
		/// <param name="marginFrequency">This parameter returns the location within the measurement interval where the Margin value was measured.</param>
		/// <param name="marginAbsolutePower">This parameter returns the peak absolute power within the measurement interval with respect to the Spectral Emission Mask.</param>
		/// <param name="marginRelativePower">This parameter returns the peak relative power within the measurement interval with respect to the Spectral Emission Mask.</param>
		public int FetchLowerOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// The status is an enum out parameter produced directly by the callee, so no cast
				// happens here.
				result = Session.Impl.SemFetchLowerOffsetMargin( selectorStringNormalized, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		
		/// <summary>
		/// This function returns the measurement results for the lower offset power. Call this function after the initiate function to initiate the acquisition.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time in seconds to wait for the measurement to complete.</para>
		/// <para>Specifying –1 for this input disables the timeout and the function will wait until the measurement completes.</para>
		/// </param>
		/// <param name="totalAbsolutePower">This parameter returns the absolute integrated power in the selected lower offset.</param>
		/// <param name="totalRelativePower">This parameter returns the relative integrated power in the selected lower offset.</param>
		/// <param name="peakAbsolutePower">This parameter returns the peak absolute power in the selected lower offset.</param>
		/// <param name="peakFrequency">This parameter returns the location of the peak within the selected lower offset.</param>
		/// <param name="peakRelativePower">This parameter returns the peak relative power in the selected lower offset.</param>
		public int FetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This returns the same five lower offset figures as the separate getters, but
				// from one fetch and one lock scope.
				result = Session.Impl.SemFetchLowerOffsetPower( selectorStringNormalized, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		
		
		/// <summary>
		/// This function returns the emission mask status verdict.
		/// <para>Pseudo code:</para>
		/// <para>If Overall Emission Mask Status is Pass</para>
		/// <para>    Emission Mask Pass</para>
		/// <para>Else</para>
		/// <para>    Emission Mask Fail</para>
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time in seconds to wait for the measurement to complete.</para>
		/// <para>Specifying –1 for this input disables the timeout and the function will wait until the measurement completes.</para>
		/// </param>
		/// <param name="measurementStatus">
		/// <para>This parameter returns the overall emission mask status verdict.</para>
		/// <para>Pseudo code:</para>
		/// <para>If (Carrier.Status == Pass &amp;&amp; Lower Offset.Status == Pass)</para>
		/// <para>    Emission Mask Pass</para>
		/// <para>Else</para>
		/// <para>    Emission Mask Fail</para>
		/// </param>
		public int FetchMeasurementStatus(string selectorString, double timeout, out RFmxWlanMXSemMeasurementStatus measurementStatus)
		{
			// This waits for the measurement, unlike GetMeasurementStatus, which reads the status
			// property without any timeout.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Impl.SemFetchMeasurementStatus( selectorStringNormalized, timeout, out measurementStatus );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		
		/// <summary>
		/// This function returns the absolute power aggregated from all the measured channels.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time in seconds to wait for the measurement to complete.</para>
		/// <para>Specifying –1 for this input disables the timeout and the function will wait until the measurement completes.</para>
		/// </param>
		/// <param name="totalAggregatedPower">This parameter returns the absolute power aggregated from all the measured channels.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int FetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
		{
			// It is hidden from IntelliSense like FetchCarrierMeasurementArray, but still public
			// and callable.
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				result = Session.Impl.SemFetchTotalAggregatedPower( selectorStringNormalized, timeout, out totalAggregatedPower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		
		/// <summary>
		/// This function returns the measurement results for each measurement interval defined on the selected upper offset.
		/// Call this function after the initiate function to initiate the acquisition.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time in seconds to wait for the measurement to complete.</para>
		/// <para>Specifying –1 for this input disables the timeout and the function will wait until the measurement completes.</para>
		/// </param>
		/// <param name="measurementStatus">This parameter returns the status of the Spectral Emission Mask measurement on the selected upper offset.</param>
		/// <param name="margin">This parameter returns the margin from the composite mask.</param>
		/// <param name="marginFrequency">This parameter returns the location within the measurement interval where the Margin value was measured.</param>
		/// <param name="marginAbsolutePower">This parameter returns the peak absolute power within the measurement interval with respect to the Spectral Emission Mask.</param>
		/// <param name="marginRelativePower">This parameter returns the peak relative power within the measurement interval with respect to the Spectral Emission Mask.</param>
		public int FetchUpperOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This is the upper offset counterpart of FetchLowerOffsetMargin; the status comes
				// back already typed as the upper offset enum.
				result = Session.Impl.SemFetchUpperOffsetMargin( selectorStringNormalized, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
		
		/// <summary>
		/// This function returns the measurement results for the upper offset power. Call this function after the initiate function to initiate the acquisition.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Indicates a selector string. For more information, see RFmxWlanMX Selector Strings.</para>
		/// <para>Default Value : ""</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time in seconds to wait for the measurement to complete.</para>
		/// <para>Specifying –1 for this input disables the timeout and the function will wait until the measurement completes.</para>
		/// </param>
		/// <param name="totalAbsolutePower">This parameter returns the absolute integrated power in the selected upper offset.</param>
		/// <param name="totalRelativePower">This parameter returns the relative integrated power in the selected upper offset.</param>
		/// <param name="peakAbsolutePower">This parameter returns the peak absolute power in the selected upper offset.</param>
		/// <param name="peakFrequency">This parameter returns the location of the peak within the selected upper offset.</param>
		/// <param name="peakRelativePower">This parameter returns the peak relative power in the selected upper offset.</param>
		public int FetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
		{
			int result;

			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string selectorStringNormalized = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(
					selectorString,
					Session.SignalConfigurationName);

				// This returns the five upper offset power figures from one fetch under one lock.
				result = Session.Impl.SemFetchUpperOffsetPower( selectorStringNormalized, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower );
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
	}
}
