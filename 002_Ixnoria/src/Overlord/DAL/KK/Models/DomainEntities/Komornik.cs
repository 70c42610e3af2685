/*
 * Holds one row of the komornik table as a mutable object with public get/set properties. The
 * TableName attribute on the class and a ColumnName attribute on each property carry the table and
 * column strings, and PrimaryKey marks IdKomornik. Each property is a virtual getter and setter
 * over a private field of the same type, with no checks, so values pass through unchanged in both
 * directions. Instances share no state, and no call order is needed beyond setting properties
 * before they are read.
 */
#nullable enable

using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    /// <summary>
    /// The string "komornik" and every ColumnName string are independent of the C# names, so
    /// renaming a class or property leaves the mapped table and column names as they are. Changing
    /// an attribute string changes only the name stored there.
    /// </summary>
    [TableName("komornik")]
    public class Komornik : IDatabaseEntity
    {
        /// <summary>
        /// This field is a non-nullable int, so a freshly constructed object reports IdKomornik as
        /// 0 rather than null. Code that needs to tell an unset key from a real one cannot rely on
        /// null here.
        /// </summary>
        private int idKomornik;

        /// <summary>
        /// With nullable annotations enabled, every reference-typed field in the class is declared
        /// string?. The fields start as null and the compiler does not warn about them being
        /// unassigned after the empty constructor.
        /// </summary>
        private string? nazwisko;

        private string? imie;

        private string? miejscowosc;

        private string? ulica;

        /// <summary>
        /// Kod is kept as a string, like NrDomu and NrLokal, so a value such as "05" keeps its
        /// leading zero. Storing it in a numeric type would lose that zero.
        /// </summary>
        private string? kod;

        private string? poczta;

        /// <summary>
        /// This field is short?, while sadSkrotLokacji further down is int?. Copying the wider
        /// value into this one needs an explicit cast, and anything above 32767, such as 40000,
        /// does not fit in a short.
        /// </summary>
        private short? skrotLokacji;

        private string? sad;

        private string? rewir;

        private string? godzinyPracy;

        private string? nazwa1;

        private string? nazwa2;

        private string? email;

        private string? telefon;

        private string? nrDomu;

        /// <summary>
        /// Nip, Regon, Pesel and NumerDowodu are plain strings with no format check in the setters.
        /// Whatever text is assigned, including an empty string, is stored and returned as is.
        /// </summary>
        private string? nip;

        private string? regon;

        private string? godzinyKancelaria;

        private string? nazwa3;

        private string? pesel;

        /// <summary>
        /// This field is an int?, while IdKrz further down is held as a string?. Comparing or
        /// joining the two kinds of identifier needs an explicit conversion.
        /// </summary>
        private int? idSad;

        private string? apelacja;

        private string? sadApelacyjny;

        private string? sadOkregowy;

        private string? stronaWww;

        private string? fax;

        /// <summary>
        /// Pracownicy, Asesorzy and Aplikanci are non-nullable shorts, so a new object holds 0 in
        /// each. An unknown count cannot be told apart from zero. Each ranges from -32768 to 32767,
        /// and the setter accepts negative values without complaint.
        /// </summary>
        private short pracownicy;

        private short asesorzy;

        private short aplikanci;

        private string? wojewodztwo;

        private string? sadUlica;

        private string? sadNumerDomu;

        private string? sadKodPocztowy;

        private string? sadMiejscowosc;

        private string? sadPoczta;

        private string? sadWojewodztwo;

        /// <summary>
        /// This field is int? while skrotLokacji is short?. A value read from one and assigned to
        /// the other compiles only in the short-to-int direction without a cast.
        /// </summary>
        private int? sadSkrotLokacji;

        private string? sadBank;

        private string? sadKonto;

        private string? sadNip;

        private string? sadRegon;

        private string? sadTelefon;

        private string? numerDowodu;

        private string? powiat;

        /// <summary>
        /// This field and the other guid-named fields below are strings, not System.Guid. Nothing
        /// parses or normalises them, so two spellings of the same identifier, such as different
        /// letter case, compare as different strings.
        /// </summary>
        private string? nrGuid;

        private string? kom23Guid;

        private string? kom23GuidKanc;

        private string? kom23GuidSad;

        private string? izba;

        /// <summary>
        /// DateTime? lets a missing date stay null instead of falling back to default(DateTime).
        /// Callers must check HasValue before reading Value, or an InvalidOperationException is
        /// thrown.
        /// </summary>
        private DateTime? dataPowolania;

        private DateTime? dataUrodzenia;

        private string? mpeLogin;

        private string? mpeHaslo;

        private string? mpeGuid;

        private string? nipEu;

        private string? gmina;

        private string? nrLokal;

        private string? wydzialOdwolania;

        private int? iodIdOsoba;

        /// <summary>
        /// bool? has three states: null, true and false. A test written as CzyPowolanyIod == true
        /// treats null as false, while reading .Value on null throws.
        /// </summary>
        private bool? czyPowolanyIod;

        private string? nrKancelarii;

        private string? imieZastapionegoKomornika;

        private string? nazwiskoZastapionegoKomornika;

        private string? guidZastapionegoKomornika;

        private string? idKrz;

        /// <summary>
        /// This empty public constructor leaves every field at its default: null for nullable
        /// fields and 0 for the int and short ones. Declaring it explicitly keeps a parameterless
        /// constructor available even if another constructor is added later, since C# drops the
        /// implicit one once any constructor exists.
        /// </summary>
        public Komornik()
        {
        }

        /// <summary>
        /// IdKomornik is the only property marked PrimaryKey. Its column string "id komornik"
        /// contains a space, so any hand-written SQL against this column has to quote the name.
        /// </summary>
        [PrimaryKey]
        [ColumnName("id komornik")]
        public virtual int IdKomornik
        {
            get
            {
                return idKomornik;
            }
            set
            {
                idKomornik = value;
            }
        }

        /// <summary>
        /// The setter stores null, an empty string or whitespace exactly as given. Trimming or
        /// validation, if needed, has to happen before assignment.
        /// </summary>
        [ColumnName("nazwisko")]
        public virtual string? Nazwisko
        {
            get
            {
                return nazwisko;
            }
            set
            {
                nazwisko = value;
            }
        }

        [ColumnName("imie")]
        public virtual string? Imie
        {
            get
            {
                return imie;
            }
            set
            {
                imie = value;
            }
        }

        [ColumnName("miejscowosc")]
        public virtual string? Miejscowosc
        {
            get
            {
                return miejscowosc;
            }
            set
            {
                miejscowosc = value;
            }
        }

        [ColumnName("ulica")]
        public virtual string? Ulica
        {
            get
            {
                return ulica;
            }
            set
            {
                ulica = value;
            }
        }

        [ColumnName("kod")]
        public virtual string? Kod
        {
            get
            {
                return kod;
            }
            set
            {
                kod = value;
            }
        }

        [ColumnName("poczta")]
        public virtual string? Poczta
        {
            get
            {
                return poczta;
            }
            set
            {
                poczta = value;
            }
        }

        /// <summary>
        /// Column strings in the upper part of the class, such as "skrot lokacji", "godziny pracy"
        /// and "nr domu", use spaces. From "id_sad" onward they use underscores. A new property
        /// must copy the exact spelling of its column rather than follow either pattern.
        /// </summary>
        [ColumnName("skrot lokacji")]
        public virtual short? SkrotLokacji
        {
            get
            {
                return skrotLokacji;
            }
            set
            {
                skrotLokacji = value;
            }
        }

        [ColumnName("sad")]
        public virtual string? Sad
        {
            get
            {
                return sad;
            }
            set
            {
                sad = value;
            }
        }

        [ColumnName("rewir")]
        public virtual string? Rewir
        {
            get
            {
                return rewir;
            }
            set
            {
                rewir = value;
            }
        }

        [ColumnName("godziny pracy")]
        public virtual string? GodzinyPracy
        {
            get
            {
                return godzinyPracy;
            }
            set
            {
                godzinyPracy = value;
            }
        }

        [ColumnName("nazwa1")]
        public virtual string? Nazwa1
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

        [ColumnName("nazwa2")]
        public virtual string? Nazwa2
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

        [ColumnName("email")]
        public virtual string? Email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }

        [ColumnName("telefon")]
        public virtual string? Telefon
        {
            get
            {
                return telefon;
            }
            set
            {
                telefon = value;
            }
        }

        [ColumnName("nr domu")]
        public virtual string? NrDomu
        {
            get
            {
                return nrDomu;
            }
            set
            {
                nrDomu = value;
            }
        }

        [ColumnName("nip")]
        public virtual string? Nip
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

        [ColumnName("regon")]
        public virtual string? Regon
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

        [ColumnName("godziny kancelaria")]
        public virtual string? GodzinyKancelaria
        {
            get
            {
                return godzinyKancelaria;
            }
            set
            {
                godzinyKancelaria = value;
            }
        }

        [ColumnName("nazwa3")]
        public virtual string? Nazwa3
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

        [ColumnName("pesel")]
        public virtual string? Pesel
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
        /// The column string "id_sad" uses an underscore while the property is IdSad. The
        /// attribute, not the property name, supplies the column text.
        /// </summary>
        [ColumnName("id_sad")]
        public virtual int? IdSad
        {
            get
            {
                return idSad;
            }
            set
            {
                idSad = value;
            }
        }

        [ColumnName("apelacja")]
        public virtual string? Apelacja
        {
            get
            {
                return apelacja;
            }
            set
            {
                apelacja = value;
            }
        }

        [ColumnName("sad_apelacyjny")]
        public virtual string? SadApelacyjny
        {
            get
            {
                return sadApelacyjny;
            }
            set
            {
                sadApelacyjny = value;
            }
        }

        [ColumnName("sad_okregowy")]
        public virtual string? SadOkregowy
        {
            get
            {
                return sadOkregowy;
            }
            set
            {
                sadOkregowy = value;
            }
        }

        [ColumnName("strona_www")]
        public virtual string? StronaWww
        {
            get
            {
                return stronaWww;
            }
            set
            {
                stronaWww = value;
            }
        }

        [ColumnName("fax")]
        public virtual string? Fax
        {
            get
            {
                return fax;
            }
            set
            {
                fax = value;
            }
        }

        /// <summary>
        /// The return type is non-nullable short, so there is no way to set or read null through
        /// this property. A null coming from elsewhere has to be turned into a number before
        /// assignment.
        /// </summary>
        [ColumnName("pracownicy")]
        public virtual short Pracownicy
        {
            get
            {
                return pracownicy;
            }
            set
            {
                pracownicy = value;
            }
        }

        [ColumnName("asesorzy")]
        public virtual short Asesorzy
        {
            get
            {
                return asesorzy;
            }
            set
            {
                asesorzy = value;
            }
        }

        [ColumnName("aplikanci")]
        public virtual short Aplikanci
        {
            get
            {
                return aplikanci;
            }
            set
            {
                aplikanci = value;
            }
        }

        [ColumnName("wojewodztwo")]
        public virtual string? Wojewodztwo
        {
            get
            {
                return wojewodztwo;
            }
            set
            {
                wojewodztwo = value;
            }
        }

        [ColumnName("sad_ulica")]
        public virtual string? SadUlica
        {
            get
            {
                return sadUlica;
            }
            set
            {
                sadUlica = value;
            }
        }

        [ColumnName("sad_numer_domu")]
        public virtual string? SadNumerDomu
        {
            get
            {
                return sadNumerDomu;
            }
            set
            {
                sadNumerDomu = value;
            }
        }

        [ColumnName("sad_kod_pocztowy")]
        public virtual string? SadKodPocztowy
        {
            get
            {
                return sadKodPocztowy;
            }
            set
            {
                sadKodPocztowy = value;
            }
        }

        [ColumnName("sad_miejscowosc")]
        public virtual string? SadMiejscowosc
        {
            get
            {
                return sadMiejscowosc;
            }
            set
            {
                sadMiejscowosc = value;
            }
        }

        [ColumnName("sad_poczta")]
        public virtual string? SadPoczta
        {
            get
            {
                return sadPoczta;
            }
            set
            {
                sadPoczta = value;
            }
        }

        [ColumnName("sad_wojewodztwo")]
        public virtual string? SadWojewodztwo
        {
            get
            {
                return sadWojewodztwo;
            }
            set
            {
                sadWojewodztwo = value;
            }
        }

        /// <summary>
        /// SadSkrotLokacji is int? while SkrotLokacji is short?, even though the names share a
        /// pattern. For example, assigning SadSkrotLokacji to SkrotLokacji requires (short?) and
        /// truncates values outside the short range.
        /// </summary>
        [ColumnName("sad_skrot_lokacji")]
        public virtual int? SadSkrotLokacji
        {
            get
            {
                return sadSkrotLokacji;
            }
            set
            {
                sadSkrotLokacji = value;
            }
        }

        [ColumnName("sad_bank")]
        public virtual string? SadBank
        {
            get
            {
                return sadBank;
            }
            set
            {
                sadBank = value;
            }
        }

        [ColumnName("sad_konto")]
        public virtual string? SadKonto
        {
            get
            {
                return sadKonto;
            }
            set
            {
                sadKonto = value;
            }
        }

        [ColumnName("sad_nip")]
        public virtual string? SadNip
        {
            get
            {
                return sadNip;
            }
            set
            {
                sadNip = value;
            }
        }

        [ColumnName("sad_regon")]
        public virtual string? SadRegon
        {
            get
            {
                return sadRegon;
            }
            set
            {
                sadRegon = value;
            }
        }

        [ColumnName("sad_telefon")]
        public virtual string? SadTelefon
        {
            get
            {
                return sadTelefon;
            }
            set
            {
                sadTelefon = value;
            }
        }

        [ColumnName("numer_dowodu")]
        public virtual string? NumerDowodu
        {
            get
            {
                return numerDowodu;
            }
            set
            {
                numerDowodu = value;
            }
        }

        [ColumnName("powiat")]
        public virtual string? Powiat
        {
            get
            {
                return powiat;
            }
            set
            {
                powiat = value;
            }
        }

        /// <summary>
        /// NrGuid and the kom23 guid properties accept any string, including one that is not a
        /// valid GUID. Calling Guid.Parse on the stored value throws a FormatException in that
        /// case.
        /// </summary>
        [ColumnName("nr_guid")]
        public virtual string? NrGuid
        {
            get
            {
                return nrGuid;
            }
            set
            {
                nrGuid = value;
            }
        }

        [ColumnName("kom23_guid")]
        public virtual string? Kom23Guid
        {
            get
            {
                return kom23Guid;
            }
            set
            {
                kom23Guid = value;
            }
        }

        [ColumnName("kom23_guid_kanc")]
        public virtual string? Kom23GuidKanc
        {
            get
            {
                return kom23GuidKanc;
            }
            set
            {
                kom23GuidKanc = value;
            }
        }

        [ColumnName("kom23_guid_sad")]
        public virtual string? Kom23GuidSad
        {
            get
            {
                return kom23GuidSad;
            }
            set
            {
                kom23GuidSad = value;
            }
        }

        [ColumnName("izba")]
        public virtual string? Izba
        {
            get
            {
                return izba;
            }
            set
            {
                izba = value;
            }
        }

        /// <summary>
        /// A null date passes through the setter untouched. Assigning a DateTime converts it to
        /// DateTime? implicitly, and its Kind is kept as given.
        /// </summary>
        [ColumnName("data_powolania")]
        public virtual DateTime? DataPowolania
        {
            get
            {
                return dataPowolania;
            }
            set
            {
                dataPowolania = value;
            }
        }

        [ColumnName("data_urodzenia")]
        public virtual DateTime? DataUrodzenia
        {
            get
            {
                return dataUrodzenia;
            }
            set
            {
                dataUrodzenia = value;
            }
        }

        [ColumnName("mpe_login")]
        public virtual string? MpeLogin
        {
            get
            {
                return mpeLogin;
            }
            set
            {
                mpeLogin = value;
            }
        }

        [ColumnName("mpe_haslo")]
        public virtual string? MpeHaslo
        {
            get
            {
                return mpeHaslo;
            }
            set
            {
                mpeHaslo = value;
            }
        }

        [ColumnName("mpe_guid")]
        public virtual string? MpeGuid
        {
            get
            {
                return mpeGuid;
            }
            set
            {
                mpeGuid = value;
            }
        }

        [ColumnName("nip_eu")]
        public virtual string? NipEu
        {
            get
            {
                return nipEu;
            }
            set
            {
                nipEu = value;
            }
        }

        [ColumnName("gmina")]
        public virtual string? Gmina
        {
            get
            {
                return gmina;
            }
            set
            {
                gmina = value;
            }
        }

        [ColumnName("nr_lokal")]
        public virtual string? NrLokal
        {
            get
            {
                return nrLokal;
            }
            set
            {
                nrLokal = value;
            }
        }

        [ColumnName("wydzial_odwolania")]
        public virtual string? WydzialOdwolania
        {
            get
            {
                return wydzialOdwolania;
            }
            set
            {
                wydzialOdwolania = value;
            }
        }

        /// <summary>
        /// IodIdOsoba is an int? and is set independently of CzyPowolanyIod. The class does not
        /// keep the two consistent, so one can be null while the other has a value.
        /// </summary>
        [ColumnName("iod_id_osoba")]
        public virtual int? IodIdOsoba
        {
            get
            {
                return iodIdOsoba;
            }
            set
            {
                iodIdOsoba = value;
            }
        }

        /// <summary>
        /// CzyPowolanyIod returns the stored bool? unchanged. Code displaying it should handle the
        /// null state separately from false.
        /// </summary>
        [ColumnName("czy_powolany_iod")]
        public virtual bool? CzyPowolanyIod
        {
            get
            {
                return czyPowolanyIod;
            }
            set
            {
                czyPowolanyIod = value;
            }
        }

        [ColumnName("nr_kancelarii")]
        public virtual string? NrKancelarii
        {
            get
            {
                return nrKancelarii;
            }
            set
            {
                nrKancelarii = value;
            }
        }

        /// <summary>
        /// ImieZastapionegoKomornika, NazwiskoZastapionegoKomornika and GuidZastapionegoKomornika
        /// are three separate nullable strings. Setting one leaves the others as they were.
        /// </summary>
        [ColumnName("imie_zastapionego_komornika")]
        public virtual string? ImieZastapionegoKomornika
        {
            get
            {
                return imieZastapionegoKomornika;
            }
            set
            {
                imieZastapionegoKomornika = value;
            }
        }

        [ColumnName("nazwisko_zastapionego_komornika")]
        public virtual string? NazwiskoZastapionegoKomornika
        {
            get
            {
                return nazwiskoZastapionegoKomornika;
            }
            set
            {
                nazwiskoZastapionegoKomornika = value;
            }
        }

        [ColumnName("guid_zastapionego_komornika")]
        public virtual string? GuidZastapionegoKomornika
        {
            get
            {
                return guidZastapionegoKomornika;
            }
            set
            {
                guidZastapionegoKomornika = value;
            }
        }

        /// <summary>
        /// IdKrz is the last property and, like the others, maps to its own column string,
        /// "id_krz". It is a string?, unlike the int and int? identifiers above, so numeric-looking
        /// text keeps any leading zeros and no arithmetic applies to it.
        /// </summary>
        [ColumnName("id_krz")]
        public virtual string? IdKrz
        {
            get
            {
                return idKrz;
            }
            set
            {
                idKrz = value;
            }
        }
    }
}
