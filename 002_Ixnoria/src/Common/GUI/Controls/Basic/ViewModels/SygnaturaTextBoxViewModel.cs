/*
 * Parses one text box's input into a case reference and checks it against a known case list that
 * Init supplies. The Text setter tries three routes in turn. An all-digit input is looked up as a
 * case ID. A formatted reference is normalised, and its year is checked against the known cases.
 * Any other input is passed to SygnaturaSprawy's own parser. On success, Sygnatura is set and the
 * displayed text may be replaced with the reference's own string form. On failure, Sygnatura stays
 * null and ValidationError describes the problem. Every assignment ends with change notifications
 * for the derived properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnoria.Common.Shared.DataContainers;
using Microsoft.IdentityModel.Tokens;
using Optional;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    public partial class SygnaturaTextBoxViewModel : TextBoxViewModel
    {
        private IEnumerable<TinySprawa> _sprawyTiny;
        /// <summary>
        /// Deferred projection of _sprawyTiny's references, so each query here enumerates the case
        /// list again.
        /// </summary>
        private IEnumerable<SygnaturaSprawy> _validSygnatury;

        /// <summary>
        /// The case reference last recognised in the text, or null.
        /// </summary>
        public SygnaturaSprawy Sygnatura { get; private set; }

        /// <summary>
        /// First known case whose reference equals Sygnatura; the comparison with true skips cases
        /// with a null reference.
        /// </summary>
        public TinySprawa Sprawa => _sprawyTiny?.FirstOrDefault(x => true == x.Sygnatura?.Equals(Sygnatura));

        public override string Text
        {
            get => _text;
            set
            {
                _text = value;

                // Cleared before parsing, so any route that fails leaves no reference from earlier
                // input.
                Sygnatura = null;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    SygnaturaSprawy sygnatura = null;

                    // Digits only are tried first as a case ID; a purely numeric input that fits
                    // an int never reaches the formatted-reference parse.
                    if (ValidateKodKreskowy(value, out var idSprawy))
                    {
                        // After a successful ID lookup, the typed digits are replaced with the
                        // found case's reference text.
                        if (ValidateData(idSprawy, ref sygnatura))
                        {
                            _text = sygnatura;
                            Sygnatura = sygnatura;
                            ValidationError = null;
                        }
                    }
                    else if (ValidateFormat(ref value, out sygnatura))
                    {
                        var tmpSygnatura = sygnatura;
                        // The normalised text is kept even when the lookup below fails, so the box
                        // shows the rewritten form alongside the error.
                        _text = value;

                        if (ValidateData(ref tmpSygnatura))
                        {
                            Sygnatura = tmpSygnatura;
                            ValidationError = null;
                        }
                    }
                    else
                    {
                        ValidationError = "Nieprawidłowy format";
                    }
                }
                else
                {
                    ValidationError = null;
                }

                // These notifications fire on every assignment, blank input included.
                OnPropertyChanged(nameof(Text));
                OnPropertyChanged(nameof(IsError));
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(Sprawa));
            }
        }

        /// <summary>
        /// Empty only while there is neither a recognised reference nor any text by the base
        /// class's rule.
        /// </summary>
        public override bool IsEmpty => Sygnatura == null && base.IsEmpty;

        public SygnaturaTextBoxViewModel()
        {
        }

        public void Init(IEnumerable<TinySprawa> sprawyTiny = null)
        {
            _sprawyTiny = sprawyTiny;
            _validSygnatury = sprawyTiny?.Select(x => x.Sygnatura as SygnaturaSprawy);
        }

        /// <summary>
        /// Any run of digits that fits in an int counts.
        /// </summary>
        private bool ValidateKodKreskowy(string s, out int idSprawy)
        {
            // Kod kreskowy (rrrrmmmmmm)
            var reg = new Regex(@"^(?<sps>[0-9]+)$", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            // With Multiline, ^ and $ also match at line breaks, so the index and length check is
            // what enforces that the whole string is digits.
            var match = reg.Match(s);

            // Prawidłowa sygnatura
            if (match.Success && match.Index == 0 && match.Length == s.Length)
            {
                // Example: the 14-digit 12345612342020 exceeds int.MaxValue (2147483647), so
                // TryParse fails and the input goes on to ValidateFormat.
                return int.TryParse(match.Groups["sps"].Value, out idSprawy);
            }

            idSprawy = -1;

            return false;
        }

        private bool ValidateFormat(ref string s, out SygnaturaSprawy sygnatura)
        {
            // Pełna sygnatura (0000XX.0000.AAAA), przy czym "." jest opcjonalną separacją.
            var reg = new Regex(@"^[0-9]{6}[^0-9]*[0-9]{4}[^0-9]*[0-9]{4}$", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            var match = reg.Match(s);

            // Prawidłowa sygnatura
            if (match.Success && match.Index == 0 && match.Length == s.Length)
            {
                int tmpRok;
                // Only dots are stripped; any other separator the pattern allowed is left for
                // ParseSygnaturaSprawy to handle.
                var clearDot = s.Replace(".", "");
                var s1 = SygnaturaSprawy.ParseSygnaturaSprawy(clearDot);
                if (s1 == null)
                {
                    sygnatura = null;
                    return false;
                }

                tmpRok = s1.RokSprawy;

                // A parsed year of 9999 is replaced by the latest year among the known references,
                // e.g. 2023 when they span 2021 to 2023.
                if (s1.RokSprawy == 9999 && _validSygnatury?.Any() == true)
                {
                    tmpRok = _validSygnatury.Max(q => q.RokSprawy);
                }

                // _validSygnatury is null when Init got no cases, and no reference is then built.
                var rSygnatury = _validSygnatury?.Where(q => q.RokSprawy == tmpRok);

                // Requires at least one known reference in that year; returning false here makes
                // the Text setter report an invalid format, not a missing case.
                if (rSygnatury == null || rSygnatury.Count() == 0)
                {
                    sygnatura = null;
                    return false;
                }
                else
                {
                    // The typed type and number are kept; only the year may have been resolved
                    // above.
                    sygnatura = SygnaturaSprawy.Create(s1.TypSprawy, s1.NumerSprawy, tmpRok);

                    // Hands the reference's string form back so the Text setter displays it.
                    s = sygnatura;
                    return true;
                }
            }
            else
            {
                // Inputs outside the 6-4-4 digit pattern are parsed as given, with no year
                // resolution and no year check here.
                return SygnaturaSprawy.TryParseSygnaturaSprawy(s, out sygnatura);
            }
        }

        private bool ValidateData(int idSprawy, ref SygnaturaSprawy s)
        {
            // With no cases loaded, the ID is rejected without touching ValidationError.
            if (_sprawyTiny is null || _sprawyTiny.Count() == 0)
            {
                return false;
            }
            else
            {
                // The ID is looked up in the case list; a case whose reference is not a
                // SygnaturaSprawy also ends up null here.
                s = _sprawyTiny.FirstOrDefault(q => q.ID == idSprawy)?.Sygnatura as SygnaturaSprawy;

                if (s != null)
                {
                    return true;
                }
                else
                {
                    ValidationError = $"Sprawa o numerze ID {idSprawy} nie istnieje";
                    return false;
                }
            }
        }

        private bool ValidateData(ref SygnaturaSprawy s)
        {
            if (s == null)
            {
                return false;
            }
            else if (_validSygnatury == null || _validSygnatury.Count() == 0)
            {
                // With no known references, any parsed reference is accepted as is.
                return true;
            }
            else
            {
                var sCopy = SygnaturaSprawy.Create(s.TypSprawy, s.NumerSprawy, s.RokSprawy, s.Postfix);

                // Acceptance needs one known reference matching all four fields: year, number,
                // type and postfix.
                if (_validSygnatury.Any(q => q.RokSprawy == sCopy.RokSprawy
                   && q.NumerSprawy == sCopy.NumerSprawy
                   && q.TypSprawy == sCopy.TypSprawy
                   && q.Postfix == sCopy.Postfix))
                {
                    return true;
                }
                else if (!_validSygnatury.Any(q => q.TypSprawy == sCopy.TypSprawy))
                {
                    ValidationError = $"Nieprawidłowy typ sprawy: {sCopy.TypSprawy}";
                }
                else if (!_validSygnatury.Any(q => q.NumerSprawy == sCopy.NumerSprawy))
                {
                    ValidationError = $"Brak sprawy o numerze: {sCopy.NumerSprawy}";
                }
                else if (!_validSygnatury.Any(q => q.Postfix == sCopy.Postfix))
                {
                    ValidationError = $"Nieprawidłowy postfix: {sCopy.Postfix}";
                }
                else if (!_validSygnatury.Any(q => q.RokSprawy == sCopy.RokSprawy))
                {
                    ValidationError = $"Nieprawidłowy rok: {sCopy.RokSprawy}";
                }
                else
                {
                    ValidationError = $"Błędne wyszukiwanie sprawy: {sCopy}";
                }

                // Nulled so the caller sets no reference when the check fails.
                s = null;
                return false;
            }
        }
    }
}
