/*
 * Maps one debtor entry tied to an account to the "RachunekDluznik" table in the "zus" schema. The
 * class adds the account id, the participant and debtor ids, three name parts and three identifier
 * strings to the Guid key it inherits from EntityBase. The nested configuration applies the shared
 * base mapping first. It then sets the key, links each row to one ZusillaRachunek through
 * RachunekId, with Dluznicy as that account's collection, and requires the two int ids.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.Zusilla
{
    [Table("RachunekDluznik", Schema = "zus")]
    public class ZusillaRachunekDluznik: EntityBase<Guid>, IZusillaEntity
    {
        /// <summary>
        /// Foreign key to the owning ZusillaRachunek. It must match an existing account row,
        /// because the relationship below is required.
        /// </summary>
        private Guid rachunekId;

        private int idOsobyUczestnika;

        private int idDluznika;

        /// <summary>
        /// The three name parts, like pesel, nip and regon, get no length or required rule in the
        /// configuration. Their setters store any value, null included, without checks.
        /// </summary>
        private string nazwa1;

        private string nazwa2;

        private string nazwa3;

        private string pesel;

        private string nip;

        private string regon;

        /// <summary>
        /// Navigation to the owning account. It is filled in only when EF Core loads or attaches
        /// the related account, not by setting RachunekId alone.
        /// </summary>
        private ZusillaRachunek rachunek;

        /// <summary>
        /// Parameterless constructor that EF Core can use to create instances when reading rows.
        /// </summary>
        public ZusillaRachunekDluznik()
        {
        }

        public virtual Guid RachunekId
        {
            get
            {
                return rachunekId;
            }
            set
            {
                rachunekId = value;
            }
        }

        /// <summary>
        /// ID Osoby Uczestnika - tutaj można rozan z iloma windykatorami mamy do czynienia
        /// </summary>
        public virtual int IdOsobyUczestnika
        {
            get
            {
                return idOsobyUczestnika;
            }
            set
            {
                idOsobyUczestnika = value;
            }
        }

        /// <summary>
        /// ID Dłużnika
        /// </summary>
        public virtual int IdDluznika
        {
            get
            {
                return idDluznika;
            }
            set
            {
                idDluznika = value;
            }
        }

        /// <summary>
        /// Nazwa - dłużnika
        /// </summary>
        public virtual string Nazwa1
        {
            get
            {
                return nazwa1;
            }
            set
            {
                nazwa1 = value;
            }
        }

        /// <summary>
        /// Nazwa - dłużnika
        /// </summary>
        public virtual string Nazwa2
        {
            get
            {
                return nazwa2;
            }
            set
            {
                nazwa2 = value;
            }
        }

        /// <summary>
        /// Nazwa - dłużnika
        /// </summary>
        public virtual string Nazwa3
        {
            get
            {
                return nazwa3;
            }
            set
            {
                nazwa3 = value;
            }
        }

        /// <summary>
        /// Informacja o PESEL dłużnika
        /// </summary>
        public virtual string PESEL
        {
            get
            {
                return pesel;
            }
            set
            {
                pesel = value;
            }
        }

        /// <summary>
        /// Informacja o NIP dłużnika
        /// </summary>
        public virtual string NIP
        {
            get
            {
                return nip;
            }
            set
            {
                nip = value;
            }
        }

        /// <summary>
        /// Informacja o REGON dłużnika
        /// </summary>
        public virtual string REGON
        {
            get
            {
                return regon;
            }
            set
            {
                regon = value;
            }
        }

        public virtual ZusillaRachunek Rachunek
        {
            get
            {
                return rachunek;
            }
            set
            {
                rachunek = value;
            }
        }

        public class ZusillaRachunekDluznikConfiguration : EntityBaseGenericConfiguration<ZusillaRachunekDluznik>
        {
            public override void Configure(EntityTypeBuilder<ZusillaRachunekDluznik> builder)
            {
                // Runs the mapping shared by EntityBase-derived types before the type-specific
                // rules below.
                base.Configure(builder);

                // Id is declared in EntityBase<Guid>, not in this class.
                builder.HasKey(x => x.Id);

                // Each debtor row must point to exactly one account, and that account lists the
                // row in its Dluznicy collection. By EF Core convention a required relationship
                // cascades deletes unless another delete behavior is configured.
                builder.HasOne(x => x.Rachunek)
                    .WithMany(x => x.Dluznicy)
                    .HasForeignKey(x => x.RachunekId).IsRequired();

                // Both ids are non-nullable ints, so a row saved without setting them stores 0
                // rather than failing.
                builder.Property(x => x.IdOsobyUczestnika)
                    .IsRequired();

                builder.Property(x => x.IdDluznika)
                    .IsRequired();
            }
        }
    }
}
