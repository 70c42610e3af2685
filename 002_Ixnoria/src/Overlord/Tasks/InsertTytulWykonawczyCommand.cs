/*
 * Immutable command for a task with a Void result. The two dates, the signature, the clause code
 * and the case id come from the caller. Name, type and Referendarz are fixed in the constructor.
 * The properties only read back readonly fields, so every value is set once, at construction.
 */
using Ixnoria.Overlord.Core.Processor;
using System;

namespace Ixnoria.Overlord.Tasks
{
    /// <summary>
    /// Dodanie tytulu wykonawczego
    /// </summary>
    public sealed class InsertTytulWykonawczyCommand : IOverlordTask<Void>
    {
        private readonly DateTime _dataTytulu;
        private readonly DateTime _dataKlauzuli;
        private readonly string _sygnaturaTytulu;
        private readonly string _kodKlauzuli;
        private readonly string _nazwaTytulu;
        private readonly int _typTytulu;
        private readonly bool _referendarz;
        private readonly int _idSprawa;

        public InsertTytulWykonawczyCommand(DateTime dataTytulu, System.DateTime dataKlauzuli, string sygnaturaTytulu, string kodKlauzuli, int idSprawa)
        {
            _dataTytulu = dataTytulu;
            _dataKlauzuli = dataKlauzuli;
            _sygnaturaTytulu = sygnaturaTytulu;
            _kodKlauzuli = kodKlauzuli;
            // NazwaTytulu, TypTytulu and Referendarz ignore caller input: every instance gets the
            // same constants, and Referendarz is always true.
            _nazwaTytulu = Ixnoria.Common.Shared.Abstractions.Const.TYTUL_EXEKUCYJNY_NAZWA;
            _typTytulu = Ixnoria.Overlord.Abstractions.TypTytulu.TYTUL_WYKONAWCZY_ID;
            _referendarz = true;
            _idSprawa = idSprawa;
        }

        public DateTime DataTytulu => _dataTytulu;
        public DateTime DataKlauzuli => _dataKlauzuli;
        public string SygnaturaTytulu => _sygnaturaTytulu;
        public string KodKlauzuli => _kodKlauzuli;
        public string NazwaTytulu => _nazwaTytulu;
        public int TypTytulu => _typTytulu;
        public bool Referendarz => _referendarz;
        public int IdSprawa => _idSprawa;
    }

}
