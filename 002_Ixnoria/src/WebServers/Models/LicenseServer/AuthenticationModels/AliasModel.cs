using Ixnoria.Utils;
using System.Linq;
using System.Net.Mail;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	/// <summary>
	/// Pairs an address used inside the network with one reachable from outside.
	/// </summary>
	public class AliasModel
	{
		/// <summary>
		/// The email address is associated with: <br/>
		/// 1. A Mailbox <br/>
		/// 2. A distribution groupMail contacts <br/>
		/// 3. Users who are either having a license for the software in the software system through Licensed Czynnosc
		/// </summary>
		public string MailAddressInternal { get; set; }

		/// <summary>
		/// Gets a mail address which is reachable from outside the company's global network
		/// </summary>
		public string MailAddressExternal { get; set; }
	}
}
