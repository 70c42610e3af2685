/*
 * Password change record; UserID maps to the JSON key UserIdInt, and the timestamp is named Data.
 */
using Newtonsoft.Json;
using System;

namespace Ixnoria.WebServers.Models.RListener.Accounts;

public class UserChangePassword
{
	[Obsolete("ID jako GUID, do usunięcia", false)]
	public Guid UserId { get; set; }
	[JsonProperty("UserIdInt")]
	public int UserID { get; set; }
	public string UserName { get; set; }
	public DateTime Data { get; set; }
}
