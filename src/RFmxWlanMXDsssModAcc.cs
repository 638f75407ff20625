namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>Represents the DSSS Modulation Accuracy (ModAcc) measurement.</summary>
	public sealed class RFmxWlanMXDsssModAcc : RFmxWlanMXSubObject
	{
		private RFmxWlanMXDsssModAccConfiguration _dsssModAccConfiguration;
		private RFmxWlanMXDsssModAccResults _dsssModAccResults;

		internal RFmxWlanMXDsssModAcc(RFmxWlanMX session)
			: base(session)
		{
			// Both are made once here and share the session, so Configuration and Results always
			// hand back the same instances.
			_dsssModAccConfiguration = new RFmxWlanMXDsssModAccConfiguration(session);
			_dsssModAccResults = new RFmxWlanMXDsssModAccResults(session);
		}

		/// <summary>Gets the DSSS ModAcc measurement configuration.</summary>
		public RFmxWlanMXDsssModAccConfiguration Configuration
		{
			get { return _dsssModAccConfiguration; }
		}

		/// <summary>Gets the DSSS ModAcc measurement results.</summary>
		public RFmxWlanMXDsssModAccResults Results
		{
			get { return _dsssModAccResults; }
		}
	}
}
