/*
 * Record command holding a booking date, an amount and IdDluznika, whose task result is an
 * IInsertWplataDluznikaCommandResult rather than Void. The constructor stores the values as passed
 * and applies no range check, so a zero or negative amount reaches the handler unchanged.
 */
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Core.Processor;
using System;

namespace Ixnoria.Overlord.Tasks
{
    /// <summary>
    /// Dodanie wpłaty dłużnika
    /// </summary>
    public record InsertWplataDluznikaCommand : IOverlordTask<Abstractions.InsertWplataDluznikaCommand.IInsertWplataDluznikaCommandResult>
    {
        private readonly DateTime _dataKsiegowania;
        private readonly decimal _kwotaWplaty;
        private readonly int _idDluznika;

        public InsertWplataDluznikaCommand(DateTime dataKsiegowania, decimal kwotaWplaty, int idDluznika)
        {
            _dataKsiegowania = dataKsiegowania;
            _kwotaWplaty = kwotaWplaty;
            _idDluznika = idDluznika;
        }

        public DateTime DataKsiegowania => _dataKsiegowania;
        public decimal KwotaWplaty => _kwotaWplaty;
        public int IdDluznika => _idDluznika;
    }
}
