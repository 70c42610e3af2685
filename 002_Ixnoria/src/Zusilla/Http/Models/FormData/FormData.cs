using System.Collections.Generic;
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Http.Models.FormData
{
    /// <summary>
    /// Fields of the portal's login form.
    /// </summary>
    internal class LoginFormData : IFormData
    {
        private readonly string _login;
        private readonly string _password;

        public LoginFormData(string login, string password)
        {
            _login = login;
            _password = password;
        }

        /// <summary>
        /// "login" and "haslo" must match the field names of the portal's login form exactly.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetFormData() => new[]
        {
            new KeyValuePair<string, string>("login", _login),
            new KeyValuePair<string, string>("haslo", _password)
        };
    }

    /// <summary>
    /// Asks the portal to switch the session to another role (area).
    /// </summary>
    internal class ZmienRoleFormData : IFormData
    {
        private readonly EKontekstRole _kontekstRole;

        public ZmienRoleFormData(EKontekstRole kontekstRole)
        {
            _kontekstRole = kontekstRole;
        }

        /// <summary>
        /// The enum member's name is sent, not its number, so renaming an EKontekstRole member
        /// changes what the portal receives. An undefined value sends its number.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetFormData() => new[]
        {
            new KeyValuePair<string, string>("rola", _kontekstRole.ToString())
        };
    }

    /// <summary>
    /// Base of the forms that act on one document or certificate, named by its full id.
    /// </summary>
    internal abstract class FullIdFormData : IFormData
    {
        private readonly string _fullId;

        protected FullIdFormData(string fullId)
        {
            _fullId = fullId;
        }

        /// <summary>
        /// The subclasses add nothing; all post the same single "ids" field and differ only by
        /// type.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetFormData() => new[]
        {
            new KeyValuePair<string, string>("ids", _fullId)
        };
    }

    internal class PodpiszPoswiadczeniaFormData : FullIdFormData
    {
        public PodpiszPoswiadczeniaFormData(string fullId) : base(fullId)
        {
        }
    }

    internal class EksportujFormData : FullIdFormData
    {
        public EksportujFormData(string fullId) : base(fullId)
        {
        }
    }

    internal class PrzeniesDoArchiwumFormData : FullIdFormData
    {
        public PrzeniesDoArchiwumFormData(string fullId) : base(fullId)
        {
        }
    }

    /// <summary>
    /// Base of the list filters: one page of rows, starting at a row.
    /// </summary>
    internal abstract class PageFilterFormData : IFormData
    {
        private readonly int _start;
        private readonly int _count;

        protected PageFilterFormData(int start, int count)
        {
            _start = start;
            _count = count;
        }

        /// <summary>
        /// There is no range check: negative or zero values are sent as they are, formatted with
        /// the current culture.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetFormData() => new[]
        {
            new KeyValuePair<string, string>("start", _start.ToString()),
            new KeyValuePair<string, string>("count", _count.ToString())
        };
    }

    internal class PoswiadczeniaFilterFormData : PageFilterFormData
    {
        public PoswiadczeniaFilterFormData(int start, int count) : base(start, count)
        {
        }
    }

    internal class DokumentyPrzychodzaceFilterFormData : PageFilterFormData
    {
        public DokumentyPrzychodzaceFilterFormData(int start, int count) : base(start, count)
        {
        }
    }
}
