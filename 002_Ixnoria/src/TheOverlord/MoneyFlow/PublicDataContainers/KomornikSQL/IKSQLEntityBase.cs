/*
 * Declares a public interface that gives entities a settable DataKsiegowania and a settable int
 * Ident.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
    public interface IKSQLEntityBase
    {
        DateTime DataKsiegowania { get; set; }
        int Ident { get; set; }
    }
}
