/*
 * Declares an internal contract that builds a List<KSQLSplataRoszczenKmp> from a
 * KSQLSwiadczeniaInput and a work date.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLSplataRoszczenKmpProcessor
    {
        /// <summary>
        /// Takes the whole input object, unlike sibling builders that receive selected arrays.
        /// </summary>
        List<KSQLSplataRoszczenKmp> Processing( KSQLSwiadczeniaInput inputData, DateTime dataPracy );
    }
}
