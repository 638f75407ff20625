using System.ComponentModel;	// EditorBrowsable attribute.
using NationalInstruments.Restricted;

namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>Represents the Transmit Power (TXP) measurement.</summary>
	public sealed class RFmxWlanMXTxp : RFmxWlanMXSubObject
	{
		private RFmxWlanMXTxpConfiguration _txpConfiguration;
		private RFmxWlanMXTxpResults _txpResults;

		/// <summary>
		/// Configuration and results are created once here and share this session. The properties
		/// always return these same instances.
		/// </summary>
		internal RFmxWlanMXTxp(RFmxWlanMX session)
			: base(session)
		{
			_txpConfiguration = new RFmxWlanMXTxpConfiguration(session);
			_txpResults = new RFmxWlanMXTxpResults(session);
		}

		/// <summary>Gets the TXP measurement configuration.</summary>
		public RFmxWlanMXTxpConfiguration Configuration
		{
			get { return _txpConfiguration; }
		}

		/// <summary>Gets the TXP measurement results.</summary>
		public RFmxWlanMXTxpResults Results
		{
			get { return _txpResults; }
		}
	}
}
