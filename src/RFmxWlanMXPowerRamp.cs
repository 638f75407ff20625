namespace NationalInstruments.RFmx.WlanMX
{
    ///<summary>Provides access to the Power Ramp configuration and results functions.</summary>
    public sealed class RFmxWlanMXPowerRamp : RFmxWlanMXSubObject
    {
        private RFmxWlanMXPowerRampConfiguration _powerRampConfiguration;
        private RFmxWlanMXPowerRampResults _powerRampResults;

        /// <summary>
        /// Internal, so instances are created only within this assembly for an existing session.
        /// </summary>
        internal RFmxWlanMXPowerRamp(RFmxWlanMX session) : base(session)
        {
            // Both sub-objects are built once here on the same session, so Configuration and
            // Results return the same instances on every access.
            _powerRampConfiguration = new RFmxWlanMXPowerRampConfiguration(session);
            _powerRampResults = new RFmxWlanMXPowerRampResults(session);
        }

        ///<summary>Returns a class of functions that can set or get Power Ramp configuration attributes.</summary>
        public RFmxWlanMXPowerRampConfiguration Configuration { get { return _powerRampConfiguration; }}

        ///<summary>Returns a class of functions that can get Power Ramp result attributes.</summary>
        public RFmxWlanMXPowerRampResults Results { get { return _powerRampResults; }}
    }
}
