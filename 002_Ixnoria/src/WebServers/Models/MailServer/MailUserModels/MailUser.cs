/*
 * A mail account with its address, privileges, status and mailbox, grouped per domain by
 * MailUserDomain.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.MailServer.MailUserModels
{
    public class MailUser
    {
        public string Email { get; set; }
        /// <summary>
        /// Privileges stays null until assigned.
        /// </summary>
        public List<string> Privileges { get; set; }
        public string Status { get; set; }
        public string Mailbox { get; set; }
    }
}
