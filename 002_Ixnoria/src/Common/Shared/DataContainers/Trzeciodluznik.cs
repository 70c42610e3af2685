/*
 * Data container for a Trzeciodluznik participant. It holds its own id, type, optional source and
 * a link to a Dluznik. Assigning the Dluznik object also rewrites IdDluznika, and only that id
 * reaches JSON because the object reference is ignored.
 */
using Newtonsoft.Json;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Trzeciodluznik : Uczestnik, ITrzeciodluznik
    {
        public virtual int IdTrzeciodluznika { get; set; }

        public virtual ETypTrzeciodluznika TypTrzeciodluznika { get; set; }

        public virtual ETrzeciodluznikSource? TrzeciodluznikSource { get; set; }

        public virtual int IdDluznika { get; set; }

        [JsonIgnore]
        private Dluznik _dluznik;

        [JsonIgnore]
        public virtual Dluznik Dluznik
        {
            get => _dluznik;
            set
            {
                _dluznik = value;
                // A null Dluznik resets IdDluznika to -1, the constructor's default. Setting
                // IdDluznika directly does not touch _dluznik.
                IdDluznika = value != null ? value.IdDluznika : -1;
            }
        }

        public Trzeciodluznik() : base()
        {
            IdTrzeciodluznika = -1;
            IdDluznika = -1;
            _dluznik = null;
        }
    }
}
