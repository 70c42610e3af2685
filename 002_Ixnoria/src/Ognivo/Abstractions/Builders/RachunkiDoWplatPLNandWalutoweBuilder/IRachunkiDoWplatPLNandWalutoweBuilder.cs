/*
 * Two-stage account builder: a PLN account must be added before the returned stage exposes
 * currency accounts and the exit to the parent.
 */
using Ixnoria.Ognivo.Abstractions.Builders.Base;


namespace Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder;

public interface IRachunkiDoWplatPLNandWalutoweBuilderAfterRequiredDaneRachunkuPLN<out TParentBuidler> :
    IOgnivoEntityBuilder<TParentBuidler>,
    IRachunkiDoWplatPLNandWalutoweBuilder<TParentBuidler>
{
    /// <summary>
    /// Because this stage also inherits the first stage, further PLN accounts can still be added
    /// here; only the correspondent bank SWIFT is optional.
    /// </summary>
    IRachunkiDoWplatPLNandWalutoweBuilderAfterRequiredDaneRachunkuPLN<TParentBuidler> 
        AddOptionalDaneRachunkuWalutowego(
        string oznaczenieWaluty,
        string nrRachunkuWalutowego, 
        string sWIFTBankuProwadzacegoRachunekWalutowy, 
        string? sWIFTBankuKorespondenta = null);
};

public interface IRachunkiDoWplatPLNandWalutoweBuilder<out TParentBuidler>
{
    IRachunkiDoWplatPLNandWalutoweBuilderAfterRequiredDaneRachunkuPLN<TParentBuidler> AddRequiredDaneRachunkuPLN(string nrRachunku, string? nazwaBanku = null);

}
