namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>Represents the DSSS Modulation Accuracy (ModAcc) measurement.</summary>
	public sealed class RFmxWlanMXDsssModAcc : RFmxWlanMXSubObject
	{
		private RFmxWlanMXDsssModAccConfiguration _dsssModAccConfiguration;

		internal RFmxWlanMXDsssModAcc(RFmxWlanMX session)
			: base(session)
		{
			_dsssModAccConfiguration = new RFmxWlanMXDsssModAccConfiguration(session);
		}

		/// <summary>Gets the DSSS ModAcc measurement configuration.</summary>
		public RFmxWlanMXDsssModAccConfiguration Configuration
		{
			get { return _dsssModAccConfiguration; }
		}
	}
}
