/*
 * Fixed string identifiers for messaging services and mobile carriers, kept as constants so that
 * other code compares and stores exactly the same text.
 */
namespace Notification.Common
{
	public class ServiceProviderName
	{
		// Instant Messager
		public const string MSN = "msn";
		public const string AIM = "aim";
		public const string YAHOO = "yahoo";

		/// <summary>
		/// Carrier names keep their display spelling, with capitals, spaces and punctuation, unlike
		/// the lowercase messenger keys above, so callers must match them exactly as written.
		/// </summary>
		public const string Alltel = "Alltel";
		public const string AttPcs = "AT&T PCS";
		public const string BellAtlantic = "Bell Atlantic";
        public const string BellMobilityCanada = "Bell Mobility (Canada)";
		public const string CellularOne = "Cellular One";
		public const string CingularWireless = "Cingular Wireless";
		public const string Comcast = "Comcast";
		public const string Fido = "Fido";
		public const string Nextel = "Nextel";
		public const string Omnipoint = "Omnipoint";
		public const string Qwest = "Qwest";
        public const string RogersWireless = "Rogers Wireless";
		public const string SprintPcs = "Sprint PCS";
		public const string TMobile = "T-Mobile";
        public const string Telus = "Telus";
        public const string Verizon = "Verizon";
        public const string VirginMobile = "Virgin Mobile";
		
		public ServiceProviderName()
		{
		}
	}
}
