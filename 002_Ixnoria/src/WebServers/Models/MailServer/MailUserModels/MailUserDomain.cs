/*
 * Groups MailUser entries under one domain name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.MailServer.MailUserModels
{
    public class MailUserDomain
    {
        public string Domain { get; set; }
        /// <summary>
        /// Users is null until set, and an empty domain needs an empty list.
        /// </summary>
        public List<MailUser> Users { get; set; }
    }
}
