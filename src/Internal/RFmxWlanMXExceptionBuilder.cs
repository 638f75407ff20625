/*
 * Creates, but never throws, exceptions whose messages come from the assembly's embedded resource
 * table. Most factories pass their text through GetCompleteErrorDescription, which puts the
 * localized "xExceptionMessagePrefix" string and ": " in front of it. The result is then wrapped
 * in the matching .NET or RFmx exception type. The private constructor blocks instances, since
 * every member is static.
 */
using System;
using System.Resources;
using System.Globalization;
using System.Reflection;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.Restricted;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    class RFmxWlanMXExceptionBuilder : ExceptionBuilderBase
    {
        private RFmxWlanMXExceptionBuilder()
            : base()
        {
        }

        /// <summary>
        /// Looks up the key for the current UI culture; ResourceManager.GetString returns null for
        /// a key that is not in the table.
        /// </summary>
        internal static string GetResourceString(string resourceStringName)
        {
            return ResourceManager.GetString(resourceStringName);
        }

        private static string GetCompleteErrorDescription(string errorDescription)
        {
            // For a description "d", the message reads "<prefix text>: d".
            return string.Format(CultureInfo.CurrentCulture, "{0}: {1}", RFmxWlanMXExceptionBuilder.GetResourceString("xExceptionMessagePrefix"), errorDescription);
        }

        internal static Exception DisposedObject(string objectName)
        {
            return new ObjectDisposedException(objectName, RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(RFmxWlanMXExceptionBuilder.GetResourceString("xObjectDisposed")));
        }

        internal static Exception NullValue(string paramName)
        {
            // ArgumentNullException takes the parameter name first and the message second; this is
            // the reverse order from the ArgumentException calls below.
            return new ArgumentNullException(paramName, RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(RFmxWlanMXExceptionBuilder.GetResourceString("xArgumentNull")));
        }

        internal static Exception NullException(string description)
        {
            // Uses the (message, inner exception) constructor, so the description becomes the
            // message and ParamName stays null, unlike NullValue.
            return new ArgumentNullException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(description), (Exception)null);
        }

        internal static Exception OutOfRangeArgument(string description)
        {
            // Same (message, inner) form, so no parameter name or actual value is recorded.
            return new ArgumentOutOfRangeException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(description), (Exception)null);
        }

        internal static Exception ArgumentInvalid(string paramName)
        {
            // ArgumentException takes the message first and the parameter name second.
            return new ArgumentException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(RFmxWlanMXExceptionBuilder.GetResourceString("xInvalidArgument")), paramName);
        }

        internal static Exception ArgumentException(string description)
        {
            return new ArgumentException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(description));
        }

        internal static Exception RFmxException(string description)
        {
            return new NationalInstruments.RFmx.InstrMX.RFmxException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(description));
        }

        internal static Exception NotSupportedException(string description)
        {
            return new System.NotSupportedException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(description));
        }

        internal static Exception OutOfMemoryException(string description)
        {
            return new System.OutOfMemoryException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(description));
        }

        internal static Exception ArraySizeMismatch(string parameterNames)
        {
            // The parameter names go after the full description, giving "<prefix>: <mismatch
            // text>: names".
            return new System.ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0}: {1}", RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(RFmxWlanMXExceptionBuilder.GetResourceString("xArraySizeMismatch")), parameterNames));
        }

        internal static Exception InvalidSelectorStringException(string paramName)
        {
            return new System.ArgumentException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(RFmxWlanMXExceptionBuilder.GetResourceString("xInvalidSelectorString")), paramName);
        }

        internal static Exception EmptySignal(string paramName)
        {
            return new System.ArgumentException(RFmxWlanMXExceptionBuilder.GetCompleteErrorDescription(RFmxWlanMXExceptionBuilder.GetResourceString("xEmptySignalName")), paramName);
        }

        /// <summary>
        /// One shared instance serves all lookups; GetString throws
        /// MissingManifestResourceException if this base name is not embedded in the executing
        /// assembly.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager("NationalInstruments.RFmx.WlanMX.Internal.Resource", Assembly.GetExecutingAssembly());
    }
}
