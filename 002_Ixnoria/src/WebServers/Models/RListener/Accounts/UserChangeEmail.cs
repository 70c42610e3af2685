/*
 * E-mail change record; the integer UserID is read from and written to the JSON key UserIdInt.
 */
using Newtonsoft.Json;
using System;

namespace Ixnoria.WebServers.Models.RListener.Accounts;

public class UserChangeEmail
{
	[Obsolete("ID jako GUID, do usunięcia", false)]
	public Guid UserId { get; set; }
	[JsonProperty("UserIdInt")]
	public int UserID { get; set; }
	public string UserName { get; set; }
	public string Email { get; set; }
	public DateTime Date { get; set; }
}
