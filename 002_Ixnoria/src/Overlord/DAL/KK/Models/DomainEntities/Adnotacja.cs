/*
 * Maps one row of the Adnotacje table, keyed by Id_adnotacja; its properties carry no ColumnName
 * attributes, and only Id_sprawa and the two dates are nullable.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("Adnotacje")]
public class Adnotacja : IDatabaseEntity
{
    public Adnotacja()
    {
        // Starts the key at -1, as Adresy does, instead of the int default of 0.
        Id_adnotacja = -1;
    }

    [PrimaryKey]
    public virtual int Id_adnotacja { get; set; }
    public virtual int? Id_sprawa { get; set; }
    public virtual DateTime? Data_odnotowania { get; set; }
    public virtual DateTime? Data_czynnosci { get; set; }
    public virtual string Uzytkownik { get; set; }
    public virtual short Nr_stanowiska { get; set; }
    public virtual short Typ_czynnosci { get; set; }
    public virtual string Opis { get; set; }
    public virtual bool Czy_wyslana { get; set; }
    public virtual double Kwota { get; set; }
    public virtual int Paczka { get; set; }
}
