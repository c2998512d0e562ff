namespace PMPClientAPI
{
	/// <summary>
	/// Service types
	/// </summary>
	public enum PMPServiceType
	{
		/// Subscriber
		ST_SUBSCRIBER = 0x00,
		/// History
		ST_HISTORY    = 0x01,
		/// Publisher
		ST_PUBLISHER  = 0x02,
		/// Feeder
		ST_FEEDER     = 0x03
	}

	/// <summary>
	/// For Firewall protocol stuff
	/// Proxy type is a primitive enum that can be PT_NONE for no proxy, or PT_HTTP, PT_SOCKS4 or PT_SOCKS5.
	/// </summary>
	public enum PMPProxyType
	{
        /// None
		PT_NONE	= 0x00,
		/// HTTP
        PT_HTTP	= 0x01,
		/// SOCKS4
		PT_SOCK4	= 0x02,
		/// SOCKS5
		PT_SOCK5	= 0x03,
		/// <summary>
		/// PT_MAX shares the value 3 with PT_SOCK5, so it is an alias for the highest proxy type
		/// rather than a separate one.
		/// </summary>
		PT_MAX	= 0x03,
	}

	/// <summary>
	/// log types
	/// </summary>
	public enum PMPLogType
	{
		/// Failure
		LT_FATAL	= 0x00,
        /// Error 
		LT_ERROR	= 0x01,
        /// Warning
		LT_WARNING	= 0x02,
		/// Info
		LT_INFORMATION	= 0x03,
		/// Debug
		LT_DEBUG	= 0x04,
		/// <summary>
		/// LT_MAX equals LT_DEBUG (4), marking the most verbose level.
		/// </summary>
		LT_MAX	= 0x04,
	}
}
