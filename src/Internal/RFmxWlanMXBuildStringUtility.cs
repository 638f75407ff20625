/*
 * Builds selector strings by joining segments with "/". PrependSignalString puts a "signal::"
 * segment in front of a selector, and BuildResultString makes sure a name carries the "result::"
 * prefix. The numbered builders append segments such as "chain3" or "user::all" through
 * AppendNumber. The output of one builder can be passed as the selector of the next, so nested
 * paths grow left to right. No state is kept beyond the prefix constants.
 */
using System;
using System.Text;
using System.Globalization;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    internal static class RFmxWlanMXBuildStringUtility
    {
        /// <summary>
        /// Exposes the same "signal::" text that PrependSignalString writes, so callers can
        /// recognise or strip it.
        /// </summary>
        internal static string SignalStringPrefix
        {
            get
            {
                return SignalNamePrefix;
            }
        }

        /// <summary>
        /// Prepends signal string to the selector string.
        /// </summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Both present gives "signal::s1/chain0" for signal "s1" and selector "chain0". Only a
            // signal gives "signal::s1". Otherwise the selector is returned unchanged, and a null
            // selector yields "" because StringBuilder appends nothing for a null string.
            if (!string.IsNullOrEmpty(signalName) && !string.IsNullOrEmpty(selectorString))
            {
                stringBuilder.AppendFormat("{0}{1}/{2}", SignalNamePrefix, signalName, selectorString);
            }
            else if (!string.IsNullOrEmpty(signalName))
            {
                stringBuilder.AppendFormat("{0}{1}", SignalNamePrefix, signalName);
            }
            else
            {
                stringBuilder.Append(selectorString);
            }

            return stringBuilder.ToString();
        }

        internal static string BuildResultString(string resultName)
        {
            StringBuilder stringBuilder = new StringBuilder();

            if (!string.IsNullOrEmpty(resultName))
            {
                // The prefix check ignores case, so "Result::r1" is kept as it is rather than
                // becoming "result::Result::r1", while "r1" becomes "result::r1". A null or empty
                // name returns "".
                if (resultName.StartsWith(ResultNamePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    stringBuilder.Append(resultName);
                }
                else
                {
                    stringBuilder.AppendFormat("{0}{1}", ResultNamePrefix, resultName);
                }
            }

            return stringBuilder.ToString();
        }

        #region Public Methods

        internal static string BuildChainString(string selectorString, int chainNumber)
        {
            return AppendNumber(ChainNumberPrefix, chainNumber, selectorString);
        }

        internal static string BuildGateString(string selectorString, int gateNumber)
        {
            return AppendNumber(GateNumberPrefix, gateNumber, selectorString);
        }

        internal static string BuildOffsetString(string selectorString, int offsetNumber)
        {
            return AppendNumber(OffsetNumberPrefix, offsetNumber, selectorString);
        }

        internal static string BuildSegmentString(string selectorString, int segmentNumber)
        {
            return AppendNumber(SegmentNumberPrefix, segmentNumber, selectorString);
        }

        internal static string BuildStreamString(string selectorString, int streamNumber)
        {
            return AppendNumber(StreamNumberPrefix, streamNumber, selectorString);
        }

        internal static string BuildUserString(string selectorString, int userNumber)
        {
            return AppendNumber(UserNumberPrefix, userNumber, selectorString);
        }
        #endregion

        #region Private Methods

        private static string AppendNumber(string prefix, int number, string selector)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string numberString = "";
            // The value -1 selects every instance and is written as "::all", so user -1 becomes
            // "user::all" instead of "user-1".
            if (number == -1)
            {
                numberString = AllNumberString;
            }
            else
            {
                // Invariant culture keeps the digits free of any culture-specific formatting.
                numberString = number.ToString(CultureInfo.InvariantCulture);
            }

            // With no selector there is no leading slash, so ("chain", 2, "") gives "chain2",
            // while ("chain", 2, "signal::s1") gives "signal::s1/chain2".
            if (string.IsNullOrEmpty(selector))
            {
                stringBuilder.AppendFormat("{0}{1}", prefix, numberString);
            }
            else
            {
                stringBuilder.AppendFormat("{0}/{1}{2}", selector, prefix, numberString);
            }

            return stringBuilder.ToString();
        }

        #endregion

        #region Private Members
        private const string AllNumberString = "::all";
        private const string ChainNumberPrefix = "chain";
        private const string GateNumberPrefix = "gate";
        private const string OffsetNumberPrefix = "offset";
        private const string SegmentNumberPrefix = "segment";
        private const string StreamNumberPrefix = "stream";
        private const string UserNumberPrefix = "user";
        private static string SignalNamePrefix = "signal::";
        private static string ResultNamePrefix = "result::";
        #endregion
    }
}
