/*
 * Representative attached to a participant, with type, activity, correspondence and
 * end-of-representation data. The represented participant is kept both as an object reference,
 * excluded from JSON, and as IdUczestnikaOsobyReprezentowanej, which is serialized. The role
 * checks use the runtime type of that reference, and the professional checks use TypPelnomocnika.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Newtonsoft.Json;
using System;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers;

public class Pelnomocnik : Uczestnik, IPelnomocnik
{
    public virtual int IdPelnomocnika { get; set; }

    public virtual ETypPelnomocnika TypPelnomocnika { get; set; }

    public virtual bool IsAktywny { get; set; }

    public virtual bool CzyPrzesylacKorespondencjeDoPelnomocnika { get; set; }

    public virtual DateTime? DataKoncaReprezentowania { get; set; }

    [JsonIgnore]
    public virtual bool IsPelnomocnikDluznika => OsobaReprezentowana is DataContainers.Dluznik;

    [JsonIgnore]
    public virtual bool IsPelnomocnikWierzyciela => OsobaReprezentowana is Shared.Wierzyciel;

    [JsonIgnore]
    public virtual bool IsProfesjonalny => IsAdwokat || IsRadca;

    [JsonIgnore]
    public virtual bool IsAdwokat => TypPelnomocnika == ETypPelnomocnika.Adwokat;

    [JsonIgnore]
    public virtual bool IsRadca => TypPelnomocnika == ETypPelnomocnika.RadcaPrawny;

    public virtual int IdUczestnikaOsobyReprezentowanej { get; set; }

    [JsonIgnore]
    public UczestnikZPelnomocnikami OsobaReprezentowana
    {
        get => _osobaReprezentowana;
        set
        {
            _osobaReprezentowana = value;
            // Keeps the stored id in step with the reference, using -1 for null. After JSON
            // deserialization only the id comes back and the reference stays null, so both role
            // checks read false until it is assigned.
            IdUczestnikaOsobyReprezentowanej = value != null ? value.IdUczestnika : -1;
        }
    }

    [JsonIgnore]
    private UczestnikZPelnomocnikami _osobaReprezentowana;

    public Pelnomocnik()
    {
        // -1 marks that no representative id and no represented participant are set yet.
        IdPelnomocnika = -1;
        IdUczestnikaOsobyReprezentowanej = -1;
        _osobaReprezentowana = null;
    }
}
