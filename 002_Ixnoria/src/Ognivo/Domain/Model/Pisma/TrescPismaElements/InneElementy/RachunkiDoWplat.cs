/*
 * Models payment accounts: a PLN account with an optional bank name, foreign-currency accounts,
 * and two containers that both require the PLN account, one of which also holds currency accounts.
 * Required strings are checked with GuardFromNull in the constructors. Optional strings become
 * Maybe values.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy
{
    using System.Collections.Generic;
    using Abstractions.Builders;
    using Abstractions.Builders.Base;
    using Base;
    using Utils;

    public sealed class DaneRachunkuPLN : OgnivoEntity
    {
        public DaneRachunkuPLN(
            string nrRachunku,
            string nazwaBanku = null) : base()
        {
            NrRachunku = nrRachunku.GuardFromNull(nameof(nrRachunku));
            NazwaBanku = nazwaBanku.ToMaybe();
        }

        public string NrRachunku { get; }

        public Maybe<string> NazwaBanku { get; }
    }

    public sealed class DaneRachunkuWalutowego : OgnivoEntity
    {
        public DaneRachunkuWalutowego(
            string oznaczenieWaluty,
            string nrRachunkuWalutowego,
            string sWIFTBankuProwadzacegoRachunekWalutowy,
            string sWIFTBankuKorespondenta = null) : base()
        {
            OznaczenieWaluty = oznaczenieWaluty.GuardFromNull(nameof(oznaczenieWaluty));
            NrRachunkuWalutowego = nrRachunkuWalutowego.GuardFromNull(nameof(nrRachunkuWalutowego));
            SWIFTBankuProwadzacegoRachunekWalutowy = sWIFTBankuProwadzacegoRachunekWalutowy.GuardFromNull(nameof(sWIFTBankuProwadzacegoRachunekWalutowy));
            SWIFTBankuKorespondenta = sWIFTBankuKorespondenta.ToMaybe();
        }

        public string OznaczenieWaluty { get; }

        public string NrRachunkuWalutowego { get; }

        public string SWIFTBankuProwadzacegoRachunekWalutowy { get; }

        public Maybe<string> SWIFTBankuKorespondenta { get; }

        public override bool IsValid()
        {
            // The comparison with PLN is exact and case-sensitive. A currency account is valid
            // when its currency is PLN or when a correspondent bank SWIFT is given. For example,
            // EUR without a correspondent code is invalid, while EUR with one is valid.
            return OznaczenieWaluty == "PLN" || SWIFTBankuKorespondenta.HasValue;
        }
    }

    public abstract class RachunkiDoWplatBase : OgnivoEntity
    {
        protected RachunkiDoWplatBase(DaneRachunkuPLN daneRachunkuPLN) : base()
        {
            // Both container types pass through this guard, so neither can be created without the
            // PLN account.
            DaneRachunkuPLN = daneRachunkuPLN.GuardFromNull(nameof(daneRachunkuPLN));
        }

        public DaneRachunkuPLN DaneRachunkuPLN { get; }
    }

    public sealed class RachunkiDoWplatPLN : RachunkiDoWplatBase
    {
        public RachunkiDoWplatPLN(DaneRachunkuPLN daneRachunkuPLN) : base(daneRachunkuPLN)
        {
        }
    }

    public sealed class RachunkiDoWplatPLNandWalutowe : RachunkiDoWplatBase
    {
        private DaneRachunkuWalutowego[] _daneRachunkuWalutowego;

        public RachunkiDoWplatPLNandWalutowe(
            IEnumerable<DaneRachunkuWalutowego> daneRachunkuWalutowego,
            DaneRachunkuPLN daneRachunkuPLN) : base(daneRachunkuPLN)
        {
            // The incoming sequence is stored as an array through ToArraySafe, and the property
            // below exposes that array as an IEnumerable.
            _daneRachunkuWalutowego = daneRachunkuWalutowego.ToArraySafe();
        }

        public IEnumerable<DaneRachunkuWalutowego> DaneRachunkuWalutowego => _daneRachunkuWalutowego;
    }
}
