namespace NationalInstruments.RFmx.WlanMX
{
    ///<summary>Provides access to the SEM configuration and results functions.</summary>
    public sealed class RFmxWlanMXSem : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Each field is assigned once in the constructor, so Configuration and Results always
        /// return the same instances.
        /// </summary>
        private RFmxWlanMXSemConfiguration _semConfiguration;
        private RFmxWlanMXSemResults _semResults;

        internal RFmxWlanMXSem(RFmxWlanMX session) : base(session)
        {
            // Both sub objects are built on the same session, so their selectors are resolved
            // against one signal configuration name.
            _semConfiguration = new RFmxWlanMXSemConfiguration(session);
            _semResults = new RFmxWlanMXSemResults(session);
        }

        ///<summary>Returns a class of functions that can set or get SEM configuration attributes.</summary>
        public RFmxWlanMXSemConfiguration Configuration { get { return _semConfiguration; }}

        ///<summary>Returns a class of functions that can get SEM result attributes.</summary>
        public RFmxWlanMXSemResults Results { get { return _semResults; }}
    }
}
