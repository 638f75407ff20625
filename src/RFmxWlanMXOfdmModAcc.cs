namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>Represents the OFDM Modulation Accuracy (ModAcc) measurement.</summary>
	public sealed class RFmxWlanMXOfdmModAcc : RFmxWlanMXSubObject
	{
		private RFmxWlanMXOfdmModAccConfiguration _ofdmModAccConfiguration;
		private RFmxWlanMXOfdmModAccResults _ofdmModAccResults;

		internal RFmxWlanMXOfdmModAcc(RFmxWlanMX session)
			: base(session)
		{
			// Made once and sharing the session, so Configuration and Results always return the
			// same instances.
			_ofdmModAccConfiguration = new RFmxWlanMXOfdmModAccConfiguration(session);
			_ofdmModAccResults = new RFmxWlanMXOfdmModAccResults(session);
		}

		/// <summary>Gets the OFDM ModAcc measurement configuration.</summary>
		public RFmxWlanMXOfdmModAccConfiguration Configuration
		{
			get { return _ofdmModAccConfiguration; }
		}

		/// <summary>Gets the OFDM ModAcc measurement results.</summary>
		public RFmxWlanMXOfdmModAccResults Results
		{
			get { return _ofdmModAccResults; }
		}
	}
}
