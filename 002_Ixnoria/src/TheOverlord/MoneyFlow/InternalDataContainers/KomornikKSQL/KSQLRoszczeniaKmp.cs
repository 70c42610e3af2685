/*
 * Extends the base claim record with two more ids, a display date, a nullable integer, a decimal
 * daily amount and an enum kind. ToString passes the whole object to a shared reflection helper.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL
{
    internal class KSQLRoszczeniaKmp : KSQLRoszczenia
    {
        public int IdRaty { get; set; }
        public int IdRataSprawy { get; set; }
        public DateTime DataWyswietlaniaRaty { get; set; }
        public int? RataBiezaca { get; set; }
        public decimal DalszeOdsetkiDzienne { get; set; }
        public ERodzajRoszczeniaKmp RodzajRoszczeniaKmp { get; set; }

		public override string ToString()
		{
            // The object is passed as is, so properties from the base record go through the same
            // helper call.
            return ReflectionHelpers.AllPropertiesToStringSafe(this);
		}
	}
}
