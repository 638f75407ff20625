using System.ComponentModel;
using NationalInstruments.Restricted;

namespace NationalInstruments.RFmx.WlanMX
{
	/// <summary>Encapsulates commonly used operations. We do NOT recommend that you use this type directly. Use derived types instead.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class RFmxWlanMXSubObject
	{
		private RFmxWlanMX _session;
		internal RFmxWlanMX Session
		{
			get { return _session; }
		}

		/// <summary>
		/// The constructor is internal, so only this assembly can derive from this class; a null
		/// session is stored without any check.
		/// </summary>
		internal RFmxWlanMXSubObject(RFmxWlanMX session)
		{
			_session = session;
		}
	}
}
