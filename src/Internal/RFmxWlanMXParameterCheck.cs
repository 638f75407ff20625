using System;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// Validates the parameters of the public methods before they reach the driver.
    /// </summary>
    internal static class RFmxWlanMXParameterCheck
    {
        /// <summary>
        /// Checks the selector string and prepends the signal string of the signal configuration to it.
        /// </summary>
        internal static string ValidateAndUpdateSelectorString(string selectorString, string signalName)
        {
            // A selector that already names a signal is rejected, because the session's own signal
            // string is prepended below. An empty selector passes and addresses the signal itself,
            // and null is rejected on the same path.
            if (selectorString == null || selectorString.IndexOf(RFmxWlanMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                throw RFmxWlanMXExceptionBuilder.InvalidSelectorStringException("selectorString");
            }

            return RFmxWlanMXBuildStringUtility.PrependSignalString(signalName, selectorString);
        }

        internal static void ValidateNotNull(object parameter, string parameterName)
        {
            if (parameter == null)
            {
                throw RFmxWlanMXExceptionBuilder.NullValue(parameterName);
            }
        }

        /// <summary>
        /// Removes a leading signal qualifier ("signal::") from the signal name.
        /// </summary>
        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);
            // The match ignores case and strips one leading qualifier only. A name made of the
            // qualifier alone comes back empty.
            if (signalName.StartsWith(RFmxWlanMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return signalName.Substring(RFmxWlanMXBuildStringUtility.SignalStringPrefix.Length);
            }

            return signalName;
        }

        internal static void ValidateSignalNotEmpty(string signalName, string parameterName)
        {
            // Only null and empty throw; a name of spaces passes this check.
            if (string.IsNullOrEmpty(signalName))
            {
                throw RFmxWlanMXExceptionBuilder.EmptySignal(parameterName);
            }
        }

        /// <summary>
        /// Checks that the arrays have the same length (a null array has none) and returns that length.
        /// </summary>
        internal static int ValidateArrayParameterSizesAreEqual(string[] parameterNames, Array[] parameters)
        {
            // parameters must hold at least one entry, or this indexing throws. A null array
            // counts as length 0, so {null, new int[0]} returns 0 while {new int[3], null} throws.
            int size = parameters[0] == null ? 0 : parameters[0].Length;
            foreach (Array parameter in parameters)
            {
                if ((parameter == null ? 0 : parameter.Length) != size)
                {
                    // The message lists every parameter name, not only the array that differed.
                    throw RFmxWlanMXExceptionBuilder.ArraySizeMismatch(string.Join(", ", parameterNames));
                }
            }

            return size;
        }
    }
}
