/*
 * Caches signal configurations in a static two-level map, keyed first by instrument session and
 * then by signal name, so repeated requests for the same pair return the same RFmxWlanMX object.
 * Lookup and creation run under one lock on the map. Removal takes the same lock, deletes an entry
 * only if the exact instance is still stored, and drops a session's inner map once it empties.
 */
using System.Collections.Generic;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// Keeps one <see cref="RFmxWlanMX"/> per instrument session and signal name: made on first request and handed out again until it is disposed or deleted.
    /// </summary>
    internal static class RFmxWlanMXSignalConfiguration
    {
        private static readonly Dictionary<RFmxInstrMX, Dictionary<string, RFmxWlanMX>> SignalConfigurations = new Dictionary<RFmxInstrMX, Dictionary<string, RFmxWlanMX>>();

        internal static RFmxWlanMX GetWlanSignalConfiguration(RFmxInstrMX instrSession)
        {
            return GetWlanSignalConfiguration(instrSession, RFmxWlanMX.DefaultSignalName);
        }

        internal static RFmxWlanMX GetWlanSignalConfiguration(RFmxInstrMX instrSession, string signalName)
        {
            return GetWlanSignalConfiguration(instrSession, signalName, false);
        }

        /// <summary>
        /// The cloning flag only matters when a new object is built; if the name is already cached,
        /// the stored instance is returned and the flag is ignored.
        /// </summary>
        internal static RFmxWlanMX GetWlanSignalConfiguration(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            RFmxWlanMXParameterCheck.ValidateNotNull(instrSession, "instrSession");
            if (signalName == RFmxWlanMX.DefaultSignalNameUserVisible)
            {
                // The default signal under its driver name is the default signal configuration, which Dispose must not delete.
                signalName = RFmxWlanMX.DefaultSignalName;
            }
            // Locking the whole map keeps the check and the add together, so two threads asking
            // for the same name get one instance.
            lock (SignalConfigurations)
            {
                Dictionary<string, RFmxWlanMX> signals;
                if (!SignalConfigurations.TryGetValue(instrSession, out signals))
                {
                    signals = new Dictionary<string, RFmxWlanMX>();
                    SignalConfigurations.Add(instrSession, signals);
                }

                RFmxWlanMX signalConfiguration;
                if (!signals.TryGetValue(signalName, out signalConfiguration))
                {
                    signalConfiguration = new RFmxWlanMX(instrSession, signalName, cloning);
                    signals[signalName] = signalConfiguration;
                }

                return signalConfiguration;
            }
        }

        internal static void RemoveSignalConfiguration(RFmxInstrMX instrSession, RFmxWlanMX signalConfiguration)
        {
            lock (SignalConfigurations)
            {
                Dictionary<string, RFmxWlanMX> signals;
                RFmxWlanMX stored;
                // Comparing the stored reference keeps this call from removing a different object
                // that is now cached under the same name.
                if (SignalConfigurations.TryGetValue(instrSession, out signals) &&
                    signals.TryGetValue(signalConfiguration.SignalConfigurationName, out stored) && stored == signalConfiguration)
                {
                    signals.Remove(signalConfiguration.SignalConfigurationName);
                    // Example: removing the only signal of a session leaves an empty inner map,
                    // which is then dropped so the session key is released too.
                    if (signals.Count == 0)
                    {
                        SignalConfigurations.Remove(instrSession);
                    }
                }
            }
        }
    }
}
