using System;
using NationalInstruments.RFmx.WlanMX;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// Contains APIs to aid the creation of a signal configuration.
    /// </summary>
    public static class RFmxWlanMXExtension
    {
        /// <summary>
        /// Gets the default WLAN signal configuration of the instrument session.
        /// </summary>
        /// <param name="instrSession">
        /// Specifies an instance of the <see cref="RFmxInstrMX"/> class.
        /// </param>
        /// <returns>
        /// Returns a <see cref="RFmxWlanMX"/> object. This object is used to configure the signal.
        /// </returns>
        public static RFmxWlanMX GetWlanSignalConfiguration(this RFmxInstrMX instrSession)
        {
            return RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration(instrSession);
        }

        /// <summary>
        /// Gets the WLAN signal configuration identified by <paramref name="signalName"/>.
        /// </summary>
        /// <param name="instrSession">
        /// Specifies an instance of the <see cref="RFmxInstrMX"/> class.
        /// </param>
        /// <param name="signalName">
        /// Specifies the name to be used to identify a particular signal configuration.
        /// </param>
        /// <returns>
        /// Returns a <see cref="RFmxWlanMX"/> object. This object is used to configure the signal.
        /// </returns>
        public static RFmxWlanMX GetWlanSignalConfiguration(this RFmxInstrMX instrSession, string signalName)
        {
            // Passed to the checks so that any error they raise names the public parameter rather
            // than a local variable.
            String paramName = "signalName";

            // The emptiness check below runs on the result of this step, not on the raw argument,
            // so it sees the name as it will be used.
            string validatedSignalName = RFmxWlanMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, paramName);

            RFmxWlanMXParameterCheck.ValidateSignalNotEmpty(validatedSignalName, paramName);

            return RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration(instrSession, validatedSignalName);
        }

        /// <summary>Deletes any files containing noise calibration data.</summary>
        /// <returns> 
        /// Returns the status code of this method. The status code returned is an
        /// Integer data type that you can cast to the <see cref="RFmxInstrMXStatus" />
        /// enumeration.
        /// </returns>
        public static int WlanOfdmModAccClearNoiseCalibrationDatabase(this RFmxInstrMX instrSession)
        {
            int result;

            // The default configuration is fetched only to reach its session lock and
            // implementation.
            RFmxWlanMX session = instrSession.GetWlanSignalConfiguration();

            try
            {
                session.SessionFunctionLock.EnterReadLock();
                // return the status code of the call
                result = session.Impl.OfdmModAccClearNoiseCalibrationDatabase();
            }
            finally
            {
                // Released in finally so an exception from the call does not leave the lock held.
                session.SessionFunctionLock.ExitReadLock();
            }
            // The status code is returned unchecked; callers cast it to RFmxInstrMXStatus.
            return result;
        }
    }
}
