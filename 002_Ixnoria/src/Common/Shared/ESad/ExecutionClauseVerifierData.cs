/*
 * Collects the input and outcome of one clause verification. The base class upper-cases the passed
 * clause code, names and PESEL at construction. It also keeps settable slots for fetched ESadData,
 * a verification result and a clause file. Those slots start null, and callers fill them, so
 * readers must handle their absence. The generic subclass carries an owner object alongside.
 * ExecutionClauseVerifierResult derives IsOK from whether the negative-verification reason is
 * Brak, and it can carry an exception.
 */
#region using

using System;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;

#endregion

namespace Ixnoria.Common.Shared.ESad
{
    /// <summary>
    /// TOwner lets a caller attach its own object to the request and get it back, typed, through
    /// Owner.
    /// </summary>
    public class ExecutionClauseVerifierData<TOwner> : ExecutionClauseVerifierData where TOwner : class
    {
        private readonly TOwner _owner;
        
        public ExecutionClauseVerifierData(TOwner owner, string kodKlauzuli, string imieOrazNazwisko, string pesel) : base(kodKlauzuli, imieOrazNazwisko, pesel)
        {
            _owner = owner;
        }
        
        public ExecutionClauseVerifierData(TOwner owner, string kodKlauzuli, string imie, string nazwisko, string pesel) : base(kodKlauzuli, imie, nazwisko, pesel)
        {
            _owner = owner;
        }

        public TOwner Owner => _owner;
    }
    
    public class ExecutionClauseVerifierData
    {
        /// <summary>
        /// Stays null until a caller assigns the fetched record. The same holds for the two slots
        /// below.
        /// </summary>
        private ESadData? _eSadData = null;

        private ExecutionClauseVerifierResult? _verifierResult = null;

        private ExecutionClauseFile? _executionClaeseFile = null;

        private readonly string _passedKodKlauzuli = null;

        private readonly string _passedImie = null;

        private readonly string _passedNazwisko = null;

        private readonly string _passedPESEL = null;

        public ExecutionClauseVerifierData(string kodKlauzuli, string imie, string nazwisko, string pesel)
        {
            // ToUpperInvariant normalizes case independently of culture, so later comparisons need
            // no case folding. Null inputs stay null through the ?. operator.
            _passedKodKlauzuli = kodKlauzuli?.ToUpperInvariant();
            _passedImie = imie?.ToUpperInvariant();
            _passedNazwisko = nazwisko?.ToUpperInvariant();
            _passedPESEL = pesel?.ToUpperInvariant();
        }
        
        /// <summary>
        /// Splits the combined name first, then upper-cases each part. ExtractImieNazwisko shows
        /// how single-word and blank input are mapped.
        /// </summary>
        public ExecutionClauseVerifierData(string kodKlauzuli, string imieOrazNazwisko, string pesel)
        {
            _passedKodKlauzuli = kodKlauzuli?.ToUpperInvariant();
            _passedPESEL = pesel?.ToUpperInvariant();

            var (imie, nazwisko) = ExtractImieNazwisko(imieOrazNazwisko);
            
            _passedImie = imie?.ToUpperInvariant();
            _passedNazwisko = nazwisko?.ToUpperInvariant();
        }
        
        public ESadData? ESadData
        {
            get => _eSadData;
            set => _eSadData = value;
        }
        
        public ExecutionClauseVerifierResult? VerifierResult
        {
            get => _verifierResult;
            set => _verifierResult = value;
        }

        public ExecutionClauseFile? ExecutionClauseFile
        {
            get => _executionClaeseFile;
            set => _executionClaeseFile = value;
        }

        public string PassedKodKlauzuli => _passedKodKlauzuli;

        public string PassedImie => _passedImie;

        public string PassedNazwisko => _passedNazwisko;

        public string PassedPESEL => _passedPESEL;

        /// <summary>
        /// Splits on single spaces and keeps only the first and last pieces, so 'X Y Z' gives ('X',
        /// 'Z'). A single word such as 'Z' gives ('', 'Z'). Blank or whitespace input gives two
        /// empty strings. Split keeps empty pieces, so a trailing space, as in 'X ', gives ('X',
        /// '').
        /// </summary>
        private static (string? imie, string? nazwisko) ExtractImieNazwisko(string imieOrazNazwisko)
        {
            if (string.IsNullOrWhiteSpace(imieOrazNazwisko))
                return (string.Empty, string.Empty);
            
            var imieNazwisko = imieOrazNazwisko.Split(' ');
            if (imieNazwisko.Length >= 2)
            {
                var imie = imieNazwisko.First();
                var nazwisko = imieNazwisko.Last();
                
                return (imie, nazwisko);
            }
            return (string.Empty, imieOrazNazwisko);
        }
    }
    
    
    public class ExecutionClauseVerifierResult
    {
        private EPrzyczynaNegatywnejWeryfikacji _przyczynaNegatywnejWeryfikacji;
        
        private bool _isOK;
        
        private Exception? _exception;
        
        public ExecutionClauseVerifierResult(EPrzyczynaNegatywnejWeryfikacji przyczynaNegatywnejWeryfikacji)
        {
            PrzyczynaNegatywnejWeryfikacji = przyczynaNegatywnejWeryfikacji;
            // IsOK is true only when the reason is Brak; any other reason marks a failed
            // verification.
            IsOK = przyczynaNegatywnejWeryfikacji == EPrzyczynaNegatywnejWeryfikacji.Brak;
        }
        
        /// <summary>
        /// Chains to the first constructor so that IsOK is derived, then stores the exception,
        /// which may be null.
        /// </summary>
        public ExecutionClauseVerifierResult(EPrzyczynaNegatywnejWeryfikacji przyczynaNegatywnejWeryfikacji, Exception? exception) : this(przyczynaNegatywnejWeryfikacji)
        {
            PrzyczynaNegatywnejWeryfikacji = przyczynaNegatywnejWeryfikacji;
            Exception = exception;
        }

        public EPrzyczynaNegatywnejWeryfikacji PrzyczynaNegatywnejWeryfikacji
        {
            get => _przyczynaNegatywnejWeryfikacji;
            private set => _przyczynaNegatywnejWeryfikacji = value;
        }

        public bool IsOK
        {
            get => _isOK;
            private set => _isOK = value;
        }

        public Exception? Exception
        {
            get => _exception;
            private set => _exception = value;
        }
    }
}
