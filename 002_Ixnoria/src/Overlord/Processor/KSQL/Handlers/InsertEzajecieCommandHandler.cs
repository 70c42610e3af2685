/*
 * Records a new bank seizure letter in one unit of work. It opens transactions on the main and the
 * Szablony databases plus a history transaction, then inserts linked rows in a fixed order: the
 * letter, its compressed RTF body, the bank addressee, and the seizure record, each child taking
 * the identifier its parent insert returned. It optionally books seizure costs and writes a
 * history entry, and only then commits every transaction. It returns an Ezajecie built from the
 * stored seizure record, or a failure result if that record gets no positive identifier.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Ogniwo;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using Ixnoria.Utils.Compression;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    /// <summary>
    /// The attribute is given an empty argument list, so this handler declares no tables through
    /// it.
    /// </summary>
    [UsedTables(
        )]
    internal class InsertEzajecieCommandHandler : KSQLCommandTaskHandlerBase<InsertEzajecieCommand, Ezajecie>
    {
        private readonly IKSQLPracownikIxnoriaService _pracownikIxnoriaService;
        private readonly IDefaultSzablonPismaService _defaultSzablonPismaService;
        private readonly IKosztyPersistenceService _kosztyPersistenceService;

        /// <summary>
        /// Opaque RTF text used as the letter body; ExecuteTaskAsync substitutes the user's content
        /// for any occurrence of {tresc} before compressing it.
        /// </summary>
        private static readonly string RTF_TEMPLATE = @"{\rtf1\ansi\ansicpg1250\uc1\deff0\stshfdbch15\stshfloch15\stshfhich15\trowd\trrh761\cellx9360\intbl\ql{{{\trowd\row}}}{{\*\colorschememapping 3c3f786d6c206-visio-milelement=""1"" dir=""in"" obj=""milelement.flow""/>
\xmlns:vsdm=""http://schemas.microsoft.com/visio/2003/SolutionDefinitionSchema""><vsdm:IsPlugIn>0</vsdm:IsPlugIn><vsdm:MileElement typa=""puzzlepiece""><vsdm:Name>New File and Save As</vsdm:Name><vsdm:MilePiece>File.NewSave</vsdm:MilePiece></vsdm:MileElement><vsdm:MileElement typa=""flow""><vsdm:Name>create a file if none exists and/or save another version of this plan</vsdm:Name><vsdm:MilePiece>File.NewSave.CreateFile</vsdm:MilePiece>
<vsdm:SourceFile>milefilevsdm:SourceFile></vsdm:MileElement></vsdm:MilePiece></vsdm:MileElement></vsdm:MileElements></vsdm:MilestoneList></vsdm:VisioSolutionDefinitions>!--[if mso 12]><xml>
\rtf1\ansi\ansicpg1250\uc1\deff0\stshfdbch15\stshfloch15\stshfhich15\margl1417\margr1417\margb1417\margt1417\trowd\trautofit1\trbrdrt\brdrs\brdrw10 \trbrdrl\brdrs\brdrw10 \trbrdrb\brdrs\brdrw10 \trbrdrr\brdrs\brdrw10 \trbrdrh\brdrs\brdrw10 \trbrdrv\brdrs\brdrw10 \trgaph113\trleft-113\trrh1101\trpaddl113\trpaddr113\trpaddfl3\trpaddfr3\trftsWidth3\trwWidth9236\tblrsid7002359\tblind-113 \tblindtype3 \tblstyle""GridTable4-Accent1"" \tbllkborderbottom1 \tbllkborderright1 \tbllkvert1 \clvertalt\clbrdrb\brdrtbl\cltxlrtb\tblind0\tblindtype3 \cltxlrtb\clftsWidth3\clwWidth9236\cltxlrtb\clbrdrt\brdrtbl\clbrdrl\brdrtbl\clbrdrb\brdrtbl\clbrdrr\brdrtbl\clbrdrh\brdrtbl\clbrdrv\brdrtbl \clvertalt\clbrdrb\brdrtbl\cltxlrtb\clbrdrl\brdrtbl\cltxlrtb\clbrdrt\brdrtbl\clbrdrl\brdrtbl\clbrdrb\brdrtbl\clbrdrr\brdrtbl\clbrdrh\brdrtbl\clbrdrv\brdrtbl \cltxlrtb\clbrdrl\brdrtbl{{{{{{{{{{{{\ql{{{\f62
{{{{{{{\trowd\lang1033\row}}}{{{{{{{{{{{{\tab}}}{{{\tab
}}}{
\par}----------[&&&=Sprk=_9xFOoIN(psLBF3$vj}|1522{{\*\colorschememapping  dir=""in"" obj=""milelement.flow""/><vsdm:MileElement typa=""flow""><vsdm:Name>create a file if none exists and/or save another version of this plan</vsdm:Name><vsdm:MilePiece>File.NewSave.CreateFile</vsdm:MilePiece>
<vsdm:SourceFile>milefilevsdm:SourceFile></vsdm:MileElement></vsdm:MilePiece></vsdm:MileElement></vsdm:MilestoneList></vsdm:VisioSolutionDefinitions>!--[if mso 12]><xml>

vsdm:SourceFile>milefilevsdm:SourceFile></vsdm:MileElement></vsdm:MilePiece></vsdm:MileElement></vsdm:MilestoneList></vsdm:VisioSolutionDefinitions>!--[if mso 12]><xml>
\rtf1\ansi\ansicpg1250\uc1\deff0\stshfdbch15\stshfloch15\stshfhich15\margl1417\margr1417\margb1417\margt1417\trowd\trautofit1\trbrdrt\brdrs\brdrw10 \trbrdrl\brdrs\brdrw10 \trbrdrb\brdrs\brdrw10 \trbrdrr\brdrs\brdrw10 \trbrdrh\brdrs\brdrw10 \trbrdrv\brdrs\brdrw10 \trgaph113\trleft-113\trrh1101\trpaddl113\trpaddr113\trpaddfl3\trpaddfr3\trftsWidth3\trwWidth9236\tblrsid7002359\tblind-113 \tblindtype3 \tblstyle""GridTable4-Accent1"" \tbllkborderbottom1 \tbllkborderright1 \tbllkvert1 \clvertalt\clbrdrb\brdrtbl\cltxlrtb\tblind0\tblindtype3 \cltxlrtb\clftsWidth3\clwWidth9236\cltxlrtb\clbrdrt\brdrtbl\clbrdrl\brdrtbl\clbrdrb\brdrtbl\clbrdrr\brdrtbl\clbrdrh\brdrtbl\clbrdrv\brdrtbl \clvertalt\clbrdrb\brdrtbl\cltxlrtb\clbrdrl\brdrtbl\cltxlrtb\clbrdrt\brdrtbl\clbrdrl\brdrtbl\clbrdrb\brdrtbl\clbrdrr\brdrtbl\clbrdrh\brdrtbl\clbrdrv\brdrtbl \cltxlrtb\clbrdrl\brdrtbl\cltxlrtb\clbrdrt\brdrtbl\clbrdrl\brdrtbl\clbrdrb\brdrtbl\clbrdrr\brdrtbl\clbrdrh\brdrtbl\clbrdrv\brdrtbl \row }}\pard\ql{{{\f62\cgrid\langnp1033\langfenp1033 \
{{\*\panose 05030101010101010101}Symbol;}\brdrhair \extrusionok0\sftelemetrytagnone\trowd\lang1033\row}}\pard \tab-------------{-----}-------[(=Tbl=v98n1y{$3%:C=G|J2HMRHz~321JJ
{{\*\colorschememapping 3c3f786d6c206f6e6c793d226f6e65223f3e0d0a3c3f6d736f2d6170706c69636174696f6e2070726f6724313d226d6963726f736f667420577![endif]
\endi-----
\par

\par---------------- [(=Sprk=' Origin=60+6Tbl&={-*TGAJLHzw$%|1521{{\*\colorschememapping 3c3f6f2d6170706c69636174696f6e206a63214={{
\par----------}}[&&&=tbl+2n1&{{
\par----}}}{ego}}}{{}}}}}{{}}}}#endif]
}{overlord\_credentials.json}{nlog.config}";

        /// <summary>
        /// The three extra services are kept in fields; the connection factory, update manager and
        /// history service go to the base class, which exposes _dbOperationContextFactory and
        /// _historyService used below.
        /// </summary>
        public InsertEzajecieCommandHandler(
            IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKSQLHistoryService historyService,
            IKSQLPracownikIxnoriaService pracownikIxnoriaService,
            IDefaultSzablonPismaService defaultSzablonPismaService,
            IKosztyPersistenceService kosztyPersistenceService) : base(dbOperationContextFactory, entityUpdateManager, historyService)
        {
            _pracownikIxnoriaService = pracownikIxnoriaService;
            _defaultSzablonPismaService = defaultSzablonPismaService;
            _kosztyPersistenceService = kosztyPersistenceService;
        }

        /// <summary>
        /// Every insert runs inside the transactions opened at the start, and
        /// CommitAllTransactionsAsync is the single commit point, so any early return or exception
        /// before it leaves nothing committed by this method.
        /// </summary>
        public override async Task<FunctionResult<Ezajecie>> ExecuteTaskAsync(InsertEzajecieCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The using declaration disposes the scope, and all contexts and members it owns, when
            // the method exits by any path.
            using var scope = _dbOperationContextFactory.CreateScope();

            var contextMain = await scope.CreateContextWithOpenTransactionAsync(
                cfg => cfg.GetConnectionStringToMainDatabase());
            // A second context is opened only because the default letter template lookup needs the
            // Szablony database alongside the main one.
            var contextSzablony = await scope.CreateContextWithOpenTransactionAsync(
                cfg => cfg.GetConnectionStringToSzablonyDatabase());

            // The history transaction is registered with the scope together with its commit
            // callback, so CommitAllTransactionsAsync also flushes the history records gathered
            // through trans.
            var trans = await scope.AddScopedMemberAsync(
                () => _historyService.BeginHistoryTransactionAsync(contextMain),
                transaction => transaction.CommitHistoryRecordsAsync(),
                true);

            // The template id is resolved first, and created if missing, because the Pismo row
            // below refers to it.
            var idSzablonuPisma = await _defaultSzablonPismaService.GetOrAddDefaultSzablonPismaAsync(
                contextMain,
                contextSzablony);

            // The same employee identity is written as author of the letter, the addressee and
            // every employee column of the seizure record.
            var pracownikIxnoria = await _pracownikIxnoriaService.GetOrAddPracownikIxnoriaAsync(contextMain);

            // One timestamp is reused for the letter, its body, the costs and the history entry,
            // so all rows from this call share the same time.
            var now = DateTime.Now;

            var input = command.Input;

            // The case is loaded once and reused for the cost rules and the history entry.
            var sprawa = await contextMain.GetAsync<Sprawa>(input.IdSprawy);

            // TrescPisma starts empty because the actual content is stored separately in
            // PismoTresc as compressed RTF.
            var pismo = new Pismo()
            {
                IdPracownika = pracownikIxnoria.Ident,
                IdSzablonuPisma = idSzablonuPisma,
                TytulPisma = input.NazwaCzynnosci,
                TrescPisma = string.Empty,
                Elektroniczne = 0,
                IdCzynnosci = input.IdCzynnosci,
                IdRachunku = null,
                Data0 = now
            };

            // Inserted before the other rows because its returned identity becomes the foreign key
            // of PismoTresc and AdresatPismaSlim.
            pismo.Ident = await contextMain.InsertAsync(pismo);

            // Line breaks in the input become RTF paragraph marks; for example "a" + NewLine + "b"
            // becomes "a\par" + newline + "b". A null TrescPisma would throw here.
            var trescPisma = RTF_TEMPLATE.Replace("{tresc}", input.TrescPisma.Replace(Environment.NewLine, "\\par\n"));

            // Dl is the constant prefix followed by the character count of the filled template; a
            // 1200-character body gives the prefix plus "1200". The count is of UTF-16 characters,
            // not of the encoded bytes.
            var dl = $"{Constants.DEFAULT_MALLOCRED}{trescPisma.Length}";
            // The text is encoded with the platform default encoding before compression, so the
            // stored bytes depend on that setting.
            var  dataRTFBuf = Encoding.Default.GetBytes(trescPisma);
            var DOC_RTF_ZIP = Deflate.CompressDataZLib(dataRTFBuf?.ToArray(), 1);

            // Each body row gets a fresh Guid and points back to the letter through IdPsm.
            var pismoTresc = new PismoTresc()
            {
                CompPsm = DOC_RTF_ZIP,
                Dl = dl,
                DataMod = now,
                IdPsm = pismo.Ident,
                Uuid = Guid.NewGuid()
            };

            pismoTresc.Ident = await contextMain.InsertAsync(pismoTresc);

            // A null bank name is stored as an empty addressee name.
            var addressBank = input.NazwaBanku ?? string.Empty;

            // Names longer than 42 characters are cut to their first 42; a 50-character name keeps
            // characters 0 to 41, and a shorter name is kept whole.
            addressBank = addressBank.Length <= 42 ? addressBank : 
                addressBank.Substring(0, 42);

            // The addressee is typed as a bank and the letter type as EZ, linking the letter to
            // the bank it is sent to.
            var adresatPisma = new AdresatPismaSlim()
            {
                Nazwa1 = addressBank,
                IdPisma = pismo.Ident,
                TypAdresata = (int)EPisTypAdresata.TypAdresBank,
                Oryginal = (int)EPisOryginal.PisOryginal,
                TypListu = (int)EPisTypListu.TypListuEZ,
                Automat = (int)EPisAutomat.Automat_NS,
                IdPracownika = pracownikIxnoria.Ident
            };

            // Its identity is needed by the seizure record that follows.
            adresatPisma.Ident = await contextMain.InsertAsync(adresatPisma);

            // When Notyfikacja is null, every notification field and IdPracownikaNotyfikacji stay
            // null; otherwise they are filled from it and from the current employee. Status starts
            // at Nowy and the reply fields are left empty.
            var pismoZajecie = new PismoZajecie
            {
                DataNotyfikacji = input.Notyfikacja?.DataNotyfikacji,
                DataOdpowiedzi = null,
                DataWyslania = input.DataWyslania,
                Guid = input.IdPisma.ToString(),
                IdAdresataPisma = adresatPisma.Ident,
                IdCzynOdpowiedzi = null,
                IdKontaBankowego = input.IdKonta,
                IdNotyfikacji = input.Notyfikacja?.IdNotyfikacji,
                IdPracownika = pracownikIxnoria.Ident,
                KodOgnivo = input.KodOgnivo,
                NazwaDluznika = input.NazwaDluznika,
                TypNotyfikacji = input.Notyfikacja?.TypNotyfikacji,
                Status = (int)PismoZajecieStatus.Nowy,
                Odpowiedzi = null,
                IdPismoZajecie = null,
                TypKir = (short)input.TypPisma,
                IdOdpowiedzi = null,
                IdPracownikaNotyfikacji = input.Notyfikacja != null ? pracownikIxnoria.Ident : (int?)null,
                IdPracownikaOdpowiedzi = pracownikIxnoria.Ident,
                IdPracownikaWysylajacego = pracownikIxnoria.Ident,
                NrRef = input.IdKomunikatu,

            };

            // The seizure row is inserted last, since it depends on the addressee identity.
            pismoZajecie.Ident = await contextMain.InsertAsync(pismoZajecie);

            // A non-positive identity is treated as a failed insert; returning here skips the cost
            // step and the commit.
            if(pismoZajecie.Ident <= 0)
                return FunctionResult<Ezajecie>.Failure($"Nie udało się zapisać informacji w tabeli {Constants.PISMO_ZAJECIE}. Id: {pismoZajecie.Ident}; Typ: {input.TypPisma}; KodOgniwa: {input.KodOgnivo}; Data Wysłania: {input.DataWyslania}");

            // Costs are added only when the command asks for them.
            if(input.AddKoszt)
            {
                // The service appends deferred actions to this list instead of running them
                // itself.
                List<Func<Task>>? koszty = new List<Func<Task>>();
                // Cases for which IsUKK is true use the special-rules cost type under UKK; all
                // others use the Art. 759 type under KC. The case, the history transaction and the
                // shared timestamp are passed through so that the costs join the same unit of
                // work.
                await _kosztyPersistenceService.AddOrUpdateKosztyWithoutKosztInKsp(
                    input.IdDluznika,
                    new KosztZajeciaSpecification().GetKosztZajecia(),
                    sprawa.Ident,
                    mainDbVersion,
                    contextMain,
                    trans,
                    now,
                    sprawa,
                    (int)(sprawa.IsUKK() ? EKosztUtklKa.NaSzczegolneZasady : EKosztUtklKa.NaPodstawieArt759),
                    koszty,
                    true,
                    input.IdCzynnosci,
                    sprawa.IsUKK() ? EUstawa.UKK : EUstawa.KC,
                    true);

                // The deferred actions run one at a time in list order, after the cost service has
                // finished and still before the commit.
                foreach (var komunikat in koszty)
                {
                    await komunikat();
                }
            }

            // The history message says "Zajęcia" for a plain seizure and "Notyfikacji" when a
            // notification came with the input.
            var dluznikStr = input.Notyfikacja == null ? "Zajęcia" : "Notyfikacji";

            // The history entry is recorded after all inserts so it can carry the final seizure
            // identity.
            await trans.AddHistoryRecordInsertAsync(pismoZajecie, pismoZajecie.Ident, pismoZajecie.GetTableName(),
                mainDbVersion, $"Dodano nową pozycję do {dluznikStr}. KodOgniwa: {input.KodOgnivo}", now, sprawa);

            // All database transactions and the history records registered with the scope are
            // committed together here.
            await scope.CommitAllTransactionsAsync();

            // The result is built from the stored record. DataUtworzenia is filled from
            // DataWyslania, and TypKir is never null here because it was set from input.TypPisma
            // above.
            var ezajecie = new Ezajecie
            {
                DataNotyfikacji = pismoZajecie.DataNotyfikacji,
                DataUtworzenia = pismoZajecie.DataWyslania,
                DataWyslania = pismoZajecie.DataWyslania,
                GuidPisma = pismoZajecie.Guid,
                Id = pismoZajecie.Ident,
                KodOgnivo = pismoZajecie.KodOgnivo,
                TypPisma = (ETypPismaOgnivo)pismoZajecie.TypKir!.Value
            };
            // Success is returned only after the commit has completed.
            return FunctionResult<Ezajecie>.Success(ezajecie);
        }
    }
}
