using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Converters;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SygnaturaSprawy = Ixnoria.Overlord.DAL.KK.Models.DomainEntities.SygnaturaSprawy;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

[UsedTables]
internal class GetSmartCasesByParticipantIdQueryHandler
    : KKQueryTaskHandlerBase<GetSmartCasesByParticipantIdQuery, IEnumerable<ISmartCase>>
{
    public GetSmartCasesByParticipantIdQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    { }

    public override async Task<FunctionResult<IEnumerable<ISmartCase>>> ExecuteTaskAsync(GetSmartCasesByParticipantIdQuery query,
        string mainDbVersion,
        CancellationToken cancellationToken = default
        )
    {
        // Jeżeli deklaruje ctx, to żeby ona istnieała, to ta referencja MUSI być w continuation. 
        using var ctx = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
        var fun = query.IdUczestnika;
        // Returns one row per debtor (role 2) of every case that the given participant takes part in,
        // not only the given participant's own rows. Only role 2 is joined as the debtor. DISTINCT
        // removes only exact duplicate rows.
        var rows = await ctx.QueryAsync(@"  select DISTINCT smartcase.*,
	uczest.ID AS IdOsobyUczestnika, uczest.Nazwa1, uczest.Nazwa2, uczest.PESEL, uczest.NIP, uczest.REGON, uczest.Email, uczest.Telefon1 AS PhoneNumber, uczest.Telefon2,
	dluznik.ID AS IdDluznika, KK.Sprawy.Stan AS StanSprawy
FROM KK.vw_SprawyDlASMS smartcase
	INNER JOIN KK.vw_RolaUczestnikowSpraw sprawaUczestnik ON smartcase.ID = sprawaUczestnik.IDSprawy and sprawaUczestnik.RolaUczestnika = 2
	INNER JOIN KK.Sprawy ON KK.Sprawy.ID = smartcase.ID
	LEFT	 JOIN KK.vw_UczestnicyPostepowania uczest on sprawaUczestnik.IDUczestnika = uczest.ID_Part
	LEFT JOIN KK.vw_RolaUczestnikowSpraw dluznikstw on smartcase.ID = dluznikstw.IDSprawy and dluznikstw.RolaUczestnika = 2 and dluznikstw.IDUczestnika = sprawaUczestnik.IDUczestnika
	LEFT	 JOIN KK.vw_UczestnicyPostepowania dluznik on dluznikstw.IDUczestnika = dluznik.ID_Part
where smartcase.ID in (SELECT ROLEU.IDSprawy
  FROM KK.vw_RolaUczestnikowSpraw ROLEU
  WHERE ROLEU.IDUczestnika = @IdUczestnika)", new { IdUczestnika = fun });
        var res = new List<SmartCase>();
        var debtorsByCase = new Dictionary<int, List<SmartDebtor>>();
        foreach (dynamic u in rows)
        {
            var status = new StatusSprawy()
            {
                StanGlownySprawy_FromDB = u.DataZawieszenia != null
                    ? EStanSprawy.Zawieszona
                    : StanSprawyConverter.Convert((int)u.StanSprawy)
            };
            EStanSprawy state = status.StanAktualnySprawy_FromDB;
            SygnaturaSprawy localCase = GetKKSygnatura((int)u.ID, (short)u.TypSprawy, (int)u.NumerSprawy, (short)u.RokSprawy, u.Postfix);
            // The ids and the contact and name fields all come from the same role-2 participant;
            // the LEFT joins to vw_UczestnicyPostepowania leave the ids null, and the int casts
            // throw, only when that view has no row for the participant.
            var debtor = new SmartDebtor()
            {
                IdDluznika = (int)u.IdDluznika,
                IdOsobyUczestnika = (int)u.IdOsobyUczestnika,
                Nazwa1 = (string)u.Nazwa1,
                Nazwa2 = (string)u.Nazwa2,
                PESEL = (string)u.PESEL,
                NIP = (string)u.NIP,
                REGON = (string)u.REGON,
                Email = (string)u.Email,
            };
            // Telefon1 (aliased PhoneNumber) is applied last, so it wins over Telefon2. If both
            // are empty, PhoneNumber is left unset.
            if (!string.IsNullOrEmpty((string)u.Telefon2))
                debtor.PhoneNumber = (string)u.Telefon2;
            if (!string.IsNullOrEmpty((string)u.PhoneNumber))
                debtor.PhoneNumber = (string)u.PhoneNumber;
            // For non-companies the names are replaced by Imie and Nazwisko. A null CzyFirma fails
            // the bool cast.
            if (!(bool)u.CzyFirma)
            {
                debtor.Nazwa1 = (string)u.Imie;
                debtor.Nazwa2 = (string)u.Nazwisko;
            }
            // Rows of the same case are merged into one SmartCase holding all of its debtors.
            if (debtorsByCase.TryGetValue(localCase.IdSprawy, out List<SmartDebtor> caseDebtors))
            {
                caseDebtors.Add(debtor);
                continue;
            }
            caseDebtors = new List<SmartDebtor>()
            {
                debtor
            };
            debtorsByCase.Add(localCase.IdSprawy, caseDebtors);
            res.Add(new SmartCase()
            {
                Id = localCase.IdSprawy,
                SygnaturaSprawy = localCase.ToSygnaturaSprawy(),
                State = state,
                Debtors = caseDebtors
            });
        }
        // An empty query result still returns Success, with an empty list.
        return FunctionResult<IEnumerable<ISmartCase>>.Success(res);
    }

    private SygnaturaSprawy GetKKSygnatura(int idSprawy, short typSprawy, int nrSprawy, short rokSprawy, string postfix) =>
        new SygnaturaSprawy
        {
            IdSprawy = idSprawy,
            TypSprawy = typSprawy,
            NumerSprawy = nrSprawy,
            RokSprawy = rokSprawy,
            Postfix = postfix
        };
}
