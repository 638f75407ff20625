namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>Represents the OFDM Modulation Accuracy (ModAcc) measurement.</summary>
	public sealed class RFmxWlanMXOfdmModAcc : RFmxWlanMXSubObject
	{
		private RFmxWlanMXOfdmModAccConfiguration _ofdmModAccConfiguration;

		internal RFmxWlanMXOfdmModAcc(RFmxWlanMX session)
			: base(session)
		{
			_ofdmModAccConfiguration = new RFmxWlanMXOfdmModAccConfiguration(session);
		}

		/// <summary>Gets the OFDM ModAcc measurement configuration.</summary>
		public RFmxWlanMXOfdmModAccConfiguration Configuration
		{
			get { return _ofdmModAccConfiguration; }
		}
	}
}
