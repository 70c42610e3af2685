using System;

namespace Ixnoria.Common.Ixnoria.DAL.Entities.MssqlIxnoria
{
    /// <summary>
    /// A device's access token; AccessTokenConfiguration maps it and seeds its rows.
    /// </summary>
    public class AccessToken
    {
        public short Id { get; set; }
        public DateTime CreateDate { get; set; }
        public string Device { get; set; }
        public string Value { get; set; }
        public bool Enabled { get; set; }
    }
}
