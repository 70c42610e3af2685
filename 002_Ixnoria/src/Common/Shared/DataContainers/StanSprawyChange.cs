/*
 * Records one change of a case's state: its own ID, the new state and an optional date of change.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.Enums;


namespace Ixnoria.Common.Shared.DataContainers;


public class StanSprawyChange : IStanSprawyChange, IIdentifiable<int>
{
    public virtual int ID { get; set; }
    /// <summary>
    /// Exposes ID as Id for the generic interface.
    /// </summary>
    int IIdentifiable<int>.Id => ID;


    public virtual EStanSprawy NewStanSprawy { get; set; }


    public virtual DateTime? DataZmiany { get; set; }
}
