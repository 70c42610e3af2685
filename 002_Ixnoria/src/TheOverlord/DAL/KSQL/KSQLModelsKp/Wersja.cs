/*
 * Maps one wersja table row: ID goes to column ident, whose default comes from sequence seqwersja,
 * plus integer Numer.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsKp;

public class Wersja : IKSQLKpDbEntity
{
    /// <inheritdoc />
    [Column("ident")]
    public int ID { get; set; }

    /// <summary>
    /// Numer wersji
    /// </summary>
    public int Numer { get; set; }
}
