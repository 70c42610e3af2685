/*
 * Entity for a row of the main KSQL database. It holds plain scalar columns, with the key mapped
 * to the "ident" column, and three virtual navigation properties, each tagged IgnoreDuringCopying.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Kancelaria : IKSQLMainDbEntity
    {
        public Kancelaria()
        {
            // Starts KontaKancelarii as an empty set, so code adding accounts to a newly
            // constructed instance needs no null check.
            KontaKancelarii = new HashSet<KontaKancelarii>();
        }


        /// <summary>
        /// The property is named ID but the column is "ident", so renaming either side breaks the
        /// mapping.
        /// </summary>
        [Column("ident")]
        public int ID { get; set; }
        public string NazwaSr { get; set; }
        public string KancelariaKomornicza { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public string Email { get; set; }
        public string Www { get; set; }
        public string NrPokoju { get; set; }
        public string GodzinyPracy { get; set; }
        public string Gmina { get; set; }
        /// <summary>
        /// IdUs and IdAdresu are nullable, so a row can exist without either link.
        /// </summary>
        public int? IdUs { get; set; }
        public int? IdAdresu { get; set; }
        public string Nip { get; set; }
        public string Pesel { get; set; }
        public DateTime? DataPowolania { get; set; }
        public string NrTelefonu { get; set; }
        public string Apelacja { get; set; }
        public int TypKancelarii { get; set; }

        /// <summary>
        /// The navigation properties are virtual, so a derived proxy type can override them.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual AdresDoKorespondencji IdAdresuNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Uczestnik IdUsNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<KontaKancelarii> KontaKancelarii { get; set; }
    }
}
