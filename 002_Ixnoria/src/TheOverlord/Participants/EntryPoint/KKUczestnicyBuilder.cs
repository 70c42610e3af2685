/*
 * Gathers the case participants for a bailiff's office into one KKUczestnicyInputData and hands it
 * to IKKUczestnicySprawyCreator when Build is called. Each Add method stores its value and sets a
 * matching Added flag, so the engine can tell a group that was never supplied from one that was
 * supplied empty. A null collection is stored as an empty array with the flag still set. Calling
 * an Add method again replaces the earlier value.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Configuration;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.EntryPoint;

/// <summary>
/// Uczestnicy Sprawy, dla Kancelarii Komornika.
/// </summary>
public class KKUczestnicyBuilder
{
    private readonly KKUczestnicyInputData _input;
    private readonly IKKUczestnicySprawyCreator _engine;
    /// <summary>
    /// Kept outside _input so that Build can tell an explicit date from an unset one.
    /// </summary>
    private DateTime? _dataPracy = null;

    private KKUczestnicyBuilder(IKKUczestnicySprawyCreator kkUczestnicySprawyCreatorService)
    {
        _input = new KKUczestnicyInputData();
        _engine = kkUczestnicySprawyCreatorService;
    }
    
    public static KKUczestnicyBuilder Create()
    {
        var kkUczestnicySprawyCreatorService = ParticipantsDependencyManager.Instance.GetInstance<IKKUczestnicySprawyCreator>();
        return new KKUczestnicyBuilder(kkUczestnicySprawyCreatorService);
    }

    /// <summary>
    /// The flag is set even when the argument is null, so a null counts as an empty list that was
    /// supplied.
    /// </summary>
    public KKUczestnicyBuilder AddDluznicy(IEnumerable<KKDluznik> dluznicyInSprawa)
    {
        _input.DluznicyInSprawa = dluznicyInSprawa ?? Array.Empty<KKDluznik>();
        _input.DluznicyAdded = true;

        return this;
    }
    
    public KKUczestnicyBuilder AddWierzyciele(IEnumerable<KKWierzyciel> wierzycieleInSprawa)
    {
        _input.WierzycieleInSprawa = wierzycieleInSprawa ?? Array.Empty<KKWierzyciel>();
        _input.WierzycieleAdded = true;

        return this;
    }
    
    public KKUczestnicyBuilder AddTrzeciodluznicy(IEnumerable<KKTrzeciodluznik> trzeciodluznicyInSprawa)
    {
        _input.TrzeciodluznicyInSprawa = trzeciodluznicyInSprawa ?? Array.Empty<KKTrzeciodluznik>();
        _input.TrzeciodluznicyAdded = true;
        
        return this;
    }
    
    public KKUczestnicyBuilder AddPelnomocnicy(IEnumerable<KKPelnomocnik> pelnomocnicyInSprawa)
    {
        _input.PelnomocnicyInSprawa = pelnomocnicyInSprawa ?? Array.Empty<KKPelnomocnik>();
        _input.PelnomocnicyAdded = true;
        
        return this;
    }
    
    public KKUczestnicyBuilder AddBanki(IEnumerable<KKBank> allBankiInDatabase)
    {
        _input.AllBankiInDatabase = allBankiInDatabase ?? Array.Empty<KKBank>();
        _input.BankiAdded = true;

        return this;
    }

    /// <summary>
    /// Unlike the collections, a null komornik is stored as it is, with KomornikAdded set to true.
    /// </summary>
    public KKUczestnicyBuilder AddKomornikKlient(KKKomornik komornik)
    {
        _input.KomornikKlient = komornik;
        _input.KomornikAdded = true;
        
        return this;
    }
    
    public KKUczestnicyBuilder AddOrgan_DO_KtoregoPrzekazanaSprawa(KKOrganDoKtoregoPrzekazujemySprawe organ)
    {
        _input.Organ_DO_KtoregoPrzekazanaSprawa = organ;
        _input.Organ_DO_KtoregoPrzekazanaSprawaAdded = true;
        
        return this;
    }
    
    public KKUczestnicyBuilder AddOrgan_OD_KtoregoPrzekazanaSprawa(KKOrganOdKtoregoPrzekazanoSprawe organ)
    {
        _input.Organ_OD_KtoregoPrzekazanaSprawa = organ;
        _input.Organ_OD_KtoregoPrzekazanaSprawaAdded = true;
        
        return this;
    }
    
    public KKUczestnicyBuilder AddDataPracy(DateTime dataPracy)
    {
        _dataPracy = dataPracy;

        return this;
    }

    /// <summary>
    /// This sets no Added flag; it only switches the input mode, which defaults to false.
    /// </summary>
    public KKUczestnicyBuilder UseLocalDB(bool useIt = true)
    {
        _input.IsLocalDbActive = useIt;

        return this;
    }
    
    public UczestnicySprawy Build()
    {
        // When no date was given, the time is read here at each Build rather than when the builder
        // was created, replacing the default that was set when _input was constructed.
        _input.DataPracy = _dataPracy ?? DateTime.Now;

        // The same _input instance goes to the engine on every Build call.
        UczestnicySprawy sprawa = _engine.CreateUczestnicySprawy(_input);

        return sprawa;
    }
}
