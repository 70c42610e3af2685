/*
 * Builds an IKomornik profile from the main database. It reads the one Kancelaria row, the bank
 * accounts linked to it through konta_kancelarii, and the uczestnik row for each account. It then
 * assembles names, contact fields, address and accounts into a Komornik, using the injected
 * converters for address and accounts. Free-text fields pass through ClearSpacje so that a null
 * becomes an empty string and runs of spaces are collapsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using AutoMapper;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    public class DluznikInfoTmp
    {
        public virtual string Pesel { get; set; }
        public virtual string Nip { get; set; }
        public virtual string Regon { get; set; }
        public virtual string Nazwa1 { get; set; }
        public virtual string Nazwa2 { get; set; }
        public virtual string Nazwa3 { get; set; }
        public virtual int IdOsoby { get; set; }
        public virtual int IdDluznika { get; set; }
        public virtual IEnumerable<int> IdSpraw { get; set; }
    }

    /// <summary>
    /// Lists the tables the handler reads; they match the tables named in the queries and
    /// GetAllAsync calls in ExecuteTaskAsync.
    /// </summary>
    [UsedTables("kancelaria", "konto_bankowe", "konta_kancelarii", "bank", "konto_bankowe", "uczestnik")]
    internal class GetKomornikInfoQueryHandler : KSQLQueryTaskHandlerBase<GetKomornikInfoQuery, IKomornik>
    {
        private readonly IAdresConverter _adresConverter;
        private readonly IRachunkiBankoweConverter _rachunkiBankoweConverter;

        public GetKomornikInfoQueryHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IAdresConverter adresConverter,
            IRachunkiBankoweConverter rachunkiBankoweConverter)
            : base(dbOperationContextFactory)
        {
            _adresConverter = adresConverter;
            _rachunkiBankoweConverter = rachunkiBankoweConverter;
        }

        public override async Task<FunctionResult<IKomornik>> ExecuteTaskAsync(GetKomornikInfoQuery query,
            string mainDbVersion,
            CancellationToken cancellationToken = default)
        {
            // Every query below shares this one context on the main database, and the context is
            // disposed when the using block ends, including when an exception is thrown.
            using (IDbOperationContext dbConn = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase()))
            {
                IEnumerable<Kancelaria> wersjaGlownejBazy = await dbConn.GetAllAsync<Kancelaria>();
                // Exactly one Kancelaria row is required: with zero or several rows the method
                // throws instead of returning a failed FunctionResult, so callers see an
                // exception.
                if (wersjaGlownejBazy.Count() != 1)
                {
                    throw new InvalidOperationException($"Wersja głównej bazy nie spełnia założeń. Ilość rekordów w tabeli 'Wersja': {wersjaGlownejBazy.Count()}");
                }

                Kancelaria kkk = wersjaGlownejBazy.Single();

                // All banks are loaded so the bank account converter can match them to the
                // accounts.
                IEnumerable<Bank> banks = await dbConn.GetAllAsync<Bank>();
                string sqlKontoBankowe = "SELECT * FROM konto_bankowe JOIN konta_kancelarii ON konta_kancelarii.id_konta_benkowego = konto_bankowe.id WHERE id_kancelarii = @id";
                // Only accounts joined to this kancelaria's Ident through konta_kancelarii are
                // returned.
                IEnumerable<KontoBankowe> kontaBankowe = await dbConn.QueryAsync<KontoBankowe>(sqlKontoBankowe, new { id = kkk.Ident });
                List<(KontoBankowe kontoBankowe, Uczestnik uczestnik)> uczestnicy = new List<(KontoBankowe kontoBankowe, Uczestnik uczestnik)>();
                foreach (var kontoBankowe in kontaBankowe)
                {
                    string sqlSprawy = "SELECT * from uczestnik WHERE id_uczestnika = @id";
                    // Runs one query per account and looks up the uczestnik whose id equals the
                    // account's Ident, keeping the first row. Accounts with no match are dropped,
                    // so 3 accounts with 2 matches give 2 pairs.
                    Uczestnik u = (await dbConn.QueryAsync<Uczestnik>(sqlSprawy, new { id = kontoBankowe.Ident })).FirstOrDefault();
                    if (u != null)
                    {
                        uczestnicy.Add((kontoBankowe, u));
                    }
                }

                // Each part is cleaned separately but the joined string is not. With NazwaSr "X",
                // Imie "Jan" and Nazwisko null, the result is "X Jan  Komornik Sądowy przy X",
                // with a double space where Nazwisko would be.
                string fnkm = $"{ClearSpacje(kkk.NazwaSr)} {ClearSpacje(kkk.Imie)} {ClearSpacje(kkk.Nazwisko)} Komornik Sądowy przy {ClearSpacje(kkk.NazwaSr)}";
                // This variant leaves out Nazwisko; otherwise it follows the same pattern as fnkm.
                string fnkd = $"{ClearSpacje(kkk.NazwaSr)} {ClearSpacje(kkk.Imie)} Komornika Sądowego przy {ClearSpacje(kkk.NazwaSr)}";

                // Nazwa2, Nazwa3 and FullNazwaKancelarii are set to null. NIP, Pesel,
                // DataPowolania, NrTelefonu and Apelacja are copied without ClearSpacje, so they
                // may stay null. The account converter returns tuples, and only Item1 of each is
                // kept.
                Komornik k = new Komornik
                {
                    Nazwa1 = ClearSpacje(kkk.KancelariaKomornicza),
                    Nazwa2 = null,
                    Nazwa3 = null,
                    Imie = ClearSpacje(kkk.Imie),
                    Nazwisko = ClearSpacje(kkk.Nazwisko),
                    Email = ClearSpacje(kkk.Email),
                    GodzinyOtwarciaKancelarii = ClearSpacje(kkk.GodzinyPracy),
                    NazwaSadu = ClearSpacje(kkk.NazwaSr),
                    StronaWWW = ClearSpacje(kkk.Www),
                    Podpis = GetPodpis(kkk),
                    NIP = kkk.Nip,
                    Pesel = kkk.Pesel,
                    DataPowolania = kkk.DataPowolania,
                    NrTelefonu = kkk.NrTelefonu,
                    SadApelacyjny = kkk.Apelacja,
                    RachunkiBankowe = _rachunkiBankoweConverter.ConvertRachunkiBankowe(banks, uczestnicy).Select(x => x.Item1).ToList(),
                    Adres = _adresConverter.ConvertAdres(kkk, true),
                    FullNazwaKancelarii = null,
                    FullNazwaKancelariiDopelniacz = fnkd,
                    FullNazwaKancelariiMianownik = fnkm
                };
                return FunctionResult<IKomornik>.Success(k);
            }
        }

        /// <summary>
        /// Null input becomes an empty string before the spaces are collapsed.
        /// </summary>
        private string ClearSpacje(string s) => (s ?? String.Empty).ClearMultipleSpacebars();

        private string GetPodpis(Kancelaria kkk)
        {
            // Null parts become empty in the concatenation, and the whole string is cleaned once
            // afterwards. For example, "Jan", null, "X" gives "Jan  X", which is then cleaned to
            // "Jan X".
            var podpis = kkk.Imie + " " + kkk.Nazwisko + " " + kkk.NazwaSr;
            podpis = ClearSpacje(podpis);
            return podpis;
        }
    }
}
