/*
 * Holds one Rachunek row of the zus schema as an EF Core entity, each scalar property reading and
 * writing its own private backing field with no logic in between. The entity links to one required
 * ZusillaPliki through PlikId and to an optional ZusillaOdpowiedz through OdpowiedzId, and exposes
 * a collection of ZusillaRachunekDluznik. The nested configuration class runs while the EF Core
 * model is built. It first applies the shared base setup, then sets the key, both relationships,
 * which columns accept NULL and the database defaults for the three numeric columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models.Zusilla;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.Zusilla
{
    /// <summary>
    /// Maps the class to table Rachunek in schema zus; the fluent configuration below adds keys,
    /// relationships and column rules on top of this mapping.
    /// </summary>
    [Table("Rachunek", Schema = "zus")]
    public class ZusillaRachunek : EntityBase<Guid>, IZusillaEntity
    {
        #region Backing Fields

        /// <summary>
        /// The scalar properties below only get and set these fields, so nothing is validated,
        /// trimmed or derived when a value is assigned.
        /// </summary>
        private Guid
            _plikId;
        /// <summary>
        /// Nullable because the Odpowiedz relationship is optional; null leaves the entity without
        /// an Odpowiedz, which the configuration allows through IsRequired(false).
        /// </summary>
        private Guid?
            _odpowiedzId;
        private string
            _nrRachunku;
        private DateTime
            _dataWystawieniaRachunku;
        private string
            _sygnaturaZUS;
        private string
            _sygnaturaSprawy;
        private DateTime?
            _dataWniosku;
        private string
            _imieNazwiskoDluznika;
        private int
            _iloscTowaru;
        private decimal
            _cenaJednostkowa;
        /// <summary>
        /// Nothing in the class computes Wartosc or DoZaplaty from IloscTowaru and CenaJednostkowa;
        /// every amount is set separately by whoever fills the entity.
        /// </summary>
        private decimal
            _wartosc;
        private decimal
            _doZaplaty;
        private DateTime
            _terminZaplaty;
        private string
            _rachunekBankowy;
        private string
            _uwagi;
        private string
            _nipNabywcy;
        private string
            _nipSprzedawcy;
        private string
            _zczytanaNazwaZUS;
        private string
            _przetworzonaNazwaZUS;
        private bool
            _isValid;
        private bool
            _isMarked;
        private int? _idKsiegiPienieznejThirdParty;

        #endregion

        /// <summary>
        /// The parameterless constructor lets EF Core create instances when it reads rows.
        /// </summary>
        public ZusillaRachunek()
        {
        }

        #region Fields

        /// <summary>
        /// ID Pliku rachunku.
        /// </summary>
        public virtual Guid PlikId
        {
            get { return _plikId; }
            set { _plikId = value; }
        }

        /// <summary>
        /// OPCJONALNE: ID pliku z odpowiedzią ZUSa.
        /// </summary>
        public virtual Guid? OdpowiedzId
        {
            get { return _odpowiedzId; }
            set { _odpowiedzId = value; }
        }

        /// <summary>
        /// Numer rachunku nadany przez ZUS.
        /// </summary>
        public virtual string NrRachunku
        {
            get { return _nrRachunku; }
            set { _nrRachunku = value; }
        }

        /// <summary>
        /// Data wystawienia rachunku przez ZUS.
        /// </summary>
        public virtual DateTime DataWystawieniaRachunku
        {
            get { return _dataWystawieniaRachunku; }
            set { _dataWystawieniaRachunku = value; }
        }

        /// <summary>
        /// Sygnatura ZUS.
        /// </summary>
        public virtual string SygnaturaZUS
        {
            get { return _sygnaturaZUS; }
            set { _sygnaturaZUS = value; }
        }


        /// <summary>
        /// Sygnatura sprawy podana dla rachunku.
        /// </summary>
        public virtual string SygnaturaSprawy
        {
            get { return _sygnaturaSprawy; }
            set { _sygnaturaSprawy = value; }
        }


        /// <summary>
        /// Data wniosku, o której informuje ZUS.
        /// </summary>
        public virtual DateTime? DataWniosku
        {
            get { return _dataWniosku; }
            set { _dataWniosku = value; }
        }

        /// <summary>
        /// Imię i nazwisko dłużnika.
        /// </summary>
        public virtual string ImieNazwiskoDluznika
        {
            get { return _imieNazwiskoDluznika; }
            set { _imieNazwiskoDluznika = value; }
        }


        /// <summary>
        /// Ilość towaru.
        /// </summary>
        public virtual int IloscTowaru
        {
            get { return _iloscTowaru; }
            set { _iloscTowaru = value; }
        }

        /// <summary>
        /// Cena jednostkowa.
        /// </summary>
        public virtual decimal CenaJednostkowa
        {
            get { return _cenaJednostkowa; }
            set { _cenaJednostkowa = value; }
        }

        /// <summary>
        /// Wartość rachunku.
        /// </summary>
        public virtual decimal Wartosc
        {
            get { return _wartosc; }
            set { _wartosc = value; }
        }

        /// <summary>
        /// Kwota do zapłaty.
        /// </summary>
        public virtual decimal DoZaplaty
        {
            get { return _doZaplaty; }
            set { _doZaplaty = value; }
        }

        /// <summary>
        /// Termin zapłaty podany przez ZUS
        /// </summary>
        public virtual DateTime TerminZaplaty
        {
            get { return _terminZaplaty; }
            set { _terminZaplaty = value; }
        }

        /// <summary>
        /// Numer rachunku bankowego.
        /// </summary>
        public virtual string RachunekBankowy
        {
            get { return _rachunekBankowy; }
            set { _rachunekBankowy = value; }
        }

        /// <summary>
        /// Uwagi do rachunku.
        /// </summary>
        public virtual string Uwagi
        {
            get { return _uwagi; }
            set { _uwagi = value; }
        }

        /// <summary>
        /// NIP nabywcy rachunku.
        /// </summary>
        public virtual string NipNabywcy
        {
            get { return _nipNabywcy; }
            set { _nipNabywcy = value; }
        }

        /// <summary>
        /// NIP sprzedawcy rachunku.
        /// </summary>
        public virtual string NipSprzedawcy
        {
            get { return _nipSprzedawcy; }
            set { _nipSprzedawcy = value; }
        }


        /// <summary>
        /// Odczytana nazwa ZUS.
        /// </summary>
        public virtual string ZczytanaNazwaZUS
        {
            get { return _zczytanaNazwaZUS; }
            set { _zczytanaNazwaZUS = value; }
        }

        /// <summary>
        /// Przetworzona nazwa ZUS.
        /// </summary>
        public virtual string PrzetworzonaNazwaZUS
        {
            get { return _przetworzonaNazwaZUS; }
            set { _przetworzonaNazwaZUS = value; }
        }

        /// <summary>
        /// Oznacza, że rachunek jest poprawny.
        /// </summary>
        public virtual bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }

        /// <summary>
        /// Oznaczenie rachunku.
        /// </summary>
        public virtual bool IsMarked
        {
            get { return _isMarked; }
            set { _isMarked = value; }
        }

        /// <summary>
        /// Identyfikator księgi pieniężnej.
        /// </summary>
        public int? IdKsiegiPienieznejThirdParty
        {
            get => _idKsiegiPienieznejThirdParty;
            set => _idKsiegiPienieznejThirdParty = value;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Plik and PlikId describe the same link; when both are set, EF Core aligns PlikId with
        /// Plik's key when it detects changes.
        /// </summary>
        public virtual ZusillaPliki Plik { get; set; }
        public virtual ZusillaOdpowiedz Odpowiedz { get; set; }

        private ICollection<ZusillaRachunekDluznik> _dluznicy;
        public virtual ICollection<ZusillaRachunekDluznik> Dluznicy
        {
            // The getter passes the backing field by reference to EnsureInitialized from the base
            // type, so that helper can assign _dluznicy before it is returned; the setter replaces
            // the whole collection.
            get => EnsureInitialized(ref _dluznicy);
            set => _dluznicy = value;
        }

        #endregion

        #region Configuration

        public class ZusillaRachunekConfiguration : EntityBaseGenericConfiguration<ZusillaRachunek>
        {
            public override void Configure(EntityTypeBuilder<ZusillaRachunek> builder)
            {
                // Runs the shared base setup first; later fluent calls for the same property take
                // precedence, so the rules below can override what the base configured.
                base.Configure(builder);

                // Id is inherited from EntityBase<Guid>, so the primary key is a Guid.
                builder.HasKey(p => p.Id);

                // Required one-to-many link: each Rachunek belongs to exactly one ZusillaPliki,
                // which lists it in its Rachunki collection.
                builder
                    .HasOne(p => p.Plik)
                    .WithMany(p => p.Rachunki)
                    .HasForeignKey(p => p.PlikId)
                    .IsRequired(true);
                // Optional one-to-many link to ZusillaOdpowiedz; a null OdpowiedzId means there is
                // no Odpowiedz, and several Rachunek rows may point to the same one.
                builder
                    .HasOne(p => p.Odpowiedz)
                    .WithMany(p => p.Rachunki)
                    .HasForeignKey(p => p.OdpowiedzId)
                    .IsRequired(false);
                // NrRachunku may be stored as NULL, whereas the string columns marked
                // IsRequired(true) become NOT NULL, so saving one of them as null is rejected.
                builder.Property(p => p.NrRachunku)
                    .IsRequired(false);

                // For non-nullable types such as DateTime and decimal, IsRequired(true) only
                // repeats what the type already implies; an unassigned DateTime is saved as
                // DateTime.MinValue, not as NULL.
                builder.Property(p => p.DataWystawieniaRachunku)
                    .IsRequired(true);

                builder.Property(p => p.SygnaturaZUS)
                    .IsRequired(true);

                builder.Property(p => p.SygnaturaSprawy)
                    .IsRequired(true);

                // Declared as DateTime?, so the column accepts NULL when no date was given.
                builder.Property(p => p.DataWniosku)
                    .IsRequired(false);

                builder.Property(p => p.ImieNazwiskoDluznika)
                    .IsRequired(true);

                // With a database default, EF Core leaves the column out of the INSERT while the
                // property still holds its CLR default. For example, IloscTowaru = 0 is omitted
                // and the database supplies 0, while 5 is sent as 5.
                builder.Property(p => p.IloscTowaru)
                    .HasDefaultValue(0)
                    .IsRequired(true);

                builder.Property(p => p.CenaJednostkowa)
                    .HasDefaultValue(0.00M)
                    .IsRequired(true);

                builder.Property(p => p.Wartosc)
                    .HasDefaultValue(0.00M)
                    .IsRequired(true);

                // No default is configured, so DoZaplaty is always sent on insert, including a
                // value of 0.
                builder.Property(p => p.DoZaplaty)
                    .IsRequired(true);

                builder.Property(p => p.TerminZaplaty)
                    .IsRequired(true);

                builder.Property(p => p.RachunekBankowy)
                    .IsRequired(true);

                builder.Property(p => p.Uwagi)
                    .IsRequired(false);

                // Among the columns not configured here are NipSprzedawcy, IsValid, IsMarked and
                // IdKsiegiPienieznejThirdParty, so EF Core conventions alone decide how they are
                // mapped.
                builder.Property(p => p.NipNabywcy)
                    .IsRequired(true);

                builder.Property(p => p.ZczytanaNazwaZUS)
                    .IsRequired(false);

                // PrzetworzonaNazwaZUS must be present while ZczytanaNazwaZUS may be NULL, so a
                // row can be saved with only the processed name filled in.
                builder.Property(p => p.PrzetworzonaNazwaZUS)
                    .IsRequired(true);
            }
        }

        #endregion
    }
}
