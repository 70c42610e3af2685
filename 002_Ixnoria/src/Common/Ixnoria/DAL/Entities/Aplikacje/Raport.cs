/*
 * Plain record of one cash register report, covering the period RaportKasyOd to RaportKasyDo, with
 * currency, series and number; RaportDALConfiguration maps it to the Raporty table.
 */
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje
{
    public class Raport
    {
        public int Id { get; set; }
        public DateTime Czas { get; set; }
        public DateTimeOffset RaportKasyOd { get; set; }
        public DateTimeOffset RaportKasyDo { get; set; }
        public string Waluta { get; set; }
        public int RaportKasyId { get; set; }
        public Guid PosId { get; set; }
        public string RaportKasySeria { get; set; }
        public long Numer { get; set; }
    }
}
