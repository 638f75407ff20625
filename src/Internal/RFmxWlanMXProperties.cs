/*
 * Maps typed get and set requests for signal configuration attributes onto the driver's attribute
 * calls through Session.Impl, the implementation object of the owning RFmxWlanMX. Each value type
 * has a pair of overloads: the one taking RFmxWlanMXPropertyId casts it to int and forwards to the
 * int overload, which makes the single driver call. Every method returns the driver's status code
 * unchanged and passes the selector string on as given, with no check or signal prefix added here.
 */
namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// Gets and sets the attributes of a signal configuration by property id, through the driver calls of <see cref="RFmxWlanMXImpl"/>.
    /// </summary>
    internal sealed class RFmxWlanMXProperties : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Hands the owning signal configuration to the base class; every call below reaches the
        /// driver through that base's Session.
        /// </summary>
        internal RFmxWlanMXProperties(RFmxWlanMX session)
            : base(session)
        {
        }

        /// <summary>
        /// Casting the enum lets both overloads share one path, so a change to the driver call only
        /// has to be made in the int overload.
        /// </summary>
        internal int GetInt(RFmxWlanMXPropertyId propertyId, string selectorString, out int value)
        {
            return GetInt((int)propertyId, selectorString, out value);
        }

        internal int GetInt(int propertyId, string selectorString, out int value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int SetInt(RFmxWlanMXPropertyId propertyId, string selectorString, int value)
        {
            return SetInt((int)propertyId, selectorString, value);
        }

        internal int SetInt(int propertyId, string selectorString, int value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int GetBool(RFmxWlanMXPropertyId propertyId, string selectorString, out bool value)
        {
            return GetBool((int)propertyId, selectorString, out value);
        }

        /// <summary>
        /// Booleans go through the 32-bit integer attribute calls, using the Impl overload that
        /// takes a bool out parameter.
        /// </summary>
        internal int GetBool(int propertyId, string selectorString, out bool value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int SetBool(RFmxWlanMXPropertyId propertyId, string selectorString, bool value)
        {
            return SetBool((int)propertyId, selectorString, value);
        }

        internal int SetBool(int propertyId, string selectorString, bool value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int GetLong(RFmxWlanMXPropertyId propertyId, string selectorString, out long value)
        {
            return GetLong((int)propertyId, selectorString, out value);
        }

        /// <summary>
        /// 64-bit values use the I64 calls, so a long is never narrowed to 32 bits on this path.
        /// </summary>
        internal int GetLong(int propertyId, string selectorString, out long value)
        {
            return Session.Impl.GetAttributeI64(selectorString, propertyId, out value);
        }

        internal int SetLong(RFmxWlanMXPropertyId propertyId, string selectorString, long value)
        {
            return SetLong((int)propertyId, selectorString, value);
        }

        internal int SetLong(int propertyId, string selectorString, long value)
        {
            return Session.Impl.SetAttributeI64(selectorString, propertyId, value);
        }

        internal int GetDouble(RFmxWlanMXPropertyId propertyId, string selectorString, out double value)
        {
            return GetDouble((int)propertyId, selectorString, out value);
        }

        internal int GetDouble(int propertyId, string selectorString, out double value)
        {
            return Session.Impl.GetAttributeF64(selectorString, propertyId, out value);
        }

        internal int SetDouble(RFmxWlanMXPropertyId propertyId, string selectorString, double value)
        {
            return SetDouble((int)propertyId, selectorString, value);
        }

        /// <summary>
        /// The value goes to the driver as a 64-bit float through SetAttributeF64.
        /// </summary>
        internal int SetDouble(int propertyId, string selectorString, double value)
        {
            return Session.Impl.SetAttributeF64(selectorString, propertyId, value);
        }

        internal int GetString(RFmxWlanMXPropertyId propertyId, string selectorString, out string value)
        {
            return GetString((int)propertyId, selectorString, out value);
        }

        /// <summary>
        /// The out value is whatever Impl assigns, and the status code is returned as is, whether
        /// or not it reports an error.
        /// </summary>
        internal int GetString(int propertyId, string selectorString, out string value)
        {
            return Session.Impl.GetAttributeString(selectorString, propertyId, out value);
        }

        internal int SetString(RFmxWlanMXPropertyId propertyId, string selectorString, string value)
        {
            return SetString((int)propertyId, selectorString, value);
        }

        internal int SetString(int propertyId, string selectorString, string value)
        {
            return Session.Impl.SetAttributeString(selectorString, propertyId, value);
        }
    }
}
