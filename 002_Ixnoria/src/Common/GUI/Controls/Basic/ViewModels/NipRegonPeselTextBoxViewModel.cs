/*
 * Turns typed text into a recognised NIP, PESEL or REGON number and reports it. The Text setter
 * filters the input and stores it, then tries checksum validators for NIP (10 digits), PESEL (11)
 * and REGON (9 or 14) before a loose NIP pattern. The first hit is checked by ValidateData against
 * the list passed to Init. On acceptance the text is replaced by the recognised number, Number is
 * set and NumberChanged is raised; otherwise ValidationError carries the failure message.
 */
namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    using global::Ixnoria.Common.Shared.DataContainers;
    using global::Ixnoria.Utils.ExtensionMethods;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public partial class NipRegonPeselTextBoxViewModel : TextBoxViewModel
    {
        /// <summary>
        /// Pattern for the pre-check in the Text setter; IsMatch is not anchored, so a value passes
        /// as soon as it holds two such characters in a row anywhere.
        /// </summary>
        private Regex _validationRegex;
        /// <summary>
        /// Reference data set by Init; when it is null or empty, ValidateData accepts every
        /// recognised number without a lookup.
        /// </summary>
        private IEnumerable<PersonalIdentification> _peselNipRegonList;

        /// <summary>
        /// Raised only after a number is recognised and accepted, carrying the new Number; clearing
        /// the text does not raise it.
        /// </summary>
        public event Action<NumberDataPOCO> NumberChanged;

        /// <summary>
        /// The number last recognised in the text, or null.
        /// </summary>
        public NumberDataPOCO Number { get; private set; }

        public override string Text
        {
            get => base._text;
            set
            {
                // Values whose digits-only form is longer than 14 are dropped: the setter returns
                // before storing anything or raising change notifications, so the box keeps its
                // previous text.
                if (value.MakeOnlyDigits().Length > 14)
                {
                    return;
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(value))
                    {
                        NumberDataPOCO tmpResult;

                        // Input with no match for _validationRegex is ignored the same way,
                        // leaving text, Number and ValidationError as they were.
                        if (!_validationRegex.IsMatch(value))
                            return;

                        // The raw value is stored first, so it stays shown when no validator
                        // matches or the lookup rejects the number.
                        _text = value;

                        Number = null;
                        tmpResult = null;

                        // The first match wins through short-circuiting. The checksum validators
                        // run first, and ValidateUltimoNIP, which accepts any 9 to 12 digits or
                        // dashes, is tried last.
                        if (ValidateNIP(value, out tmpResult)
                            || ValidatePESEL(value, out tmpResult)
                            || ValidateREGON(value, out tmpResult)
                            || ValidateUltimoNIP(value, out tmpResult))
                        {
                            // A recognised number must also pass the lookup; when it fails,
                            // ValidateData has already set the message, and the raw text and a
                            // null Number remain.
                            if (ValidateData(tmpResult))
                            {
                                // The text is normalised to the recognised number; for a loose NIP
                                // such as "PL-123-456-78" this is the part after the prefix,
                                // "123-456-78".
                                _text = tmpResult.Number;
                                OnPropertyChanged(nameof(Number));
                                Number = tmpResult;
                                ValidationError = null;
                                InvokeSafely(() => NumberChanged?.Invoke(Number));
                            }
                        }
                        else
                        {
                            ValidationError = "Nieprawidłowa wartość";
                        }
                    }
                    else
                    {
                        // Whitespace or empty input clears the box and its error without raising
                        // NumberChanged.
                        _text = String.Empty;
                        ValidationError = null;
                        Number = null;
                    }

                    // Raised for every value that gets past both early returns, whether or not a
                    // number was recognised.
                    OnPropertyChanged(nameof(Text));
                    OnPropertyChanged(nameof(IsEmpty));
                    OnPropertyChanged(nameof(HasContent));
                }
            }
        }

        /// <summary>
        /// Returns true when the lookup list is absent or empty; otherwise the number must equal,
        /// as an exact string, the Nip, Pesel or Regon of some list entry, chosen by its type.
        /// Loose NIP results are NIP-typed, so they are compared against Nip with any dashes kept.
        /// </summary>
        private bool ValidateData(NumberDataPOCO tmpResult)
        {
            if (tmpResult == null)
                return false;

            if (_peselNipRegonList == null || _peselNipRegonList.Count() == 0)
                return true;

            if (tmpResult.Type == NumberDataPOCO.NumberTypeEnum.NIP)
            {
                if (!_peselNipRegonList.Any(q => q.Nip == tmpResult.Number))
                {
                    ValidationError = "Nie znaleziono danych dla NIP " + tmpResult.Number;
                    return false;
                }
                else
                    return true;
            }
            else if (tmpResult.Type == NumberDataPOCO.NumberTypeEnum.PESEL)
            {
                if (!_peselNipRegonList.Any(q => q.Pesel == tmpResult.Number))
                {
                    ValidationError = "Nie znaleziono danych dla PESEL " + tmpResult.Number;
                    return false;
                }
                else
                    return true;
            }
            else if (tmpResult.Type == NumberDataPOCO.NumberTypeEnum.REGON)
            {
                if (!_peselNipRegonList.Any(q => q.Regon == tmpResult.Number))
                {
                    ValidationError = "Nie znaleziono danych dla REGON " + tmpResult.Number;
                    return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Empty only when no number is held and the base also reports empty.
        /// </summary>
        public override bool IsEmpty => Number == null && base.IsEmpty;

        public NipRegonPeselTextBoxViewModel()
        {
            // Requires at least two characters: a digit or one of the letters N, L, R, E in either
            // case, then one or more digits, spaces, dots, colons, dashes or those letters.
            _validationRegex = new Regex("[0-9NLREnlre]([0-9 \\.\\:\\-NLREnlre])+");
        }

        public void Init(IEnumerable<PersonalIdentification> peselNipRegonList)
        {
            // The sequence is kept by reference and enumerated again at each check, so later
            // changes to it are seen.
            _peselNipRegonList = peselNipRegonList;
        }

        /// <summary>
        /// Fallback that accepts an optional two-letter prefix and dash, followed by 9 to 12 digits
        /// or dashes, covering the whole string with no checksum. Prefix holds the matched letters,
        /// or an empty string when none were given, not the constructor's default.
        /// </summary>
        private bool ValidateUltimoNIP(string s, out NumberDataPOCO result)
        {
            result = null;

            var validationRegex = new Regex(@"((?<PREFIX>[A-Za-z]{2})\-)?(?<NUMBER>[0-9\-]{9,12})", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
            var m = validationRegex.Match(s);

            if (m.Success && m.Index == 0 && m.Length == s.Length)
            {
                result = new NumberDataPOCO(m.Groups["NUMBER"].Value, NumberDataPOCO.NumberTypeEnum.NIP, m.Groups["PREFIX"].Value);
                return true;
            }

            return false;
        }

        private bool ValidateNIP(string s, out NumberDataPOCO result)
        {
            result = null;

            var validationRegex = new Regex(@"([0-9]{10})", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
            var m = validationRegex.Match(s);
            int tmp;

            // Requiring a match at index 0 with the full length makes the unanchored pattern an
            // exact test; the other validators use the same check.
            if (m.Success && m.Index == 0 && m.Length == s.Length)
            {
                tmp = 0;
                tmp += int.Parse(s[0].ToString()) * 6;
                tmp += int.Parse(s[1].ToString()) * 5;
                tmp += int.Parse(s[2].ToString()) * 7;
                tmp += int.Parse(s[3].ToString()) * 2;
                tmp += int.Parse(s[4].ToString()) * 3;
                tmp += int.Parse(s[5].ToString()) * 4;
                tmp += int.Parse(s[6].ToString()) * 5;
                tmp += int.Parse(s[7].ToString()) * 6;
                tmp += int.Parse(s[8].ToString()) * 7;
                // The weighted sum mod 11 must equal the tenth digit. For example, 1234563218
                // gives 6+10+21+8+15+24+15+12+7=118, and 118 % 11 = 8, which matches the final 8.
                // A remainder of 10 never matches a digit, so such input falls through to
                // ValidateUltimoNIP.
                tmp = tmp % 11;

                if (tmp == int.Parse(s[9].ToString()))
                {
                    result = new NumberDataPOCO(s, NumberDataPOCO.NumberTypeEnum.NIP);
                    return true;
                }
            }

            return false;
        }

        private bool ValidatePESEL(string s, out NumberDataPOCO result)
        {
            result = null;

            var validationRegex = new Regex(@"([0-9]{11})", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
            var m = validationRegex.Match(s);
            int tmp, nonSpecialPesel;

            if (m.Success && m.Index == 0 && m.Length == s.Length)
            {
                tmp = 0;
                tmp += int.Parse(s[0].ToString());
                tmp += int.Parse(s[1].ToString()) * 3;
                tmp += int.Parse(s[2].ToString()) * 7;
                tmp += int.Parse(s[3].ToString()) * 9;
                tmp += int.Parse(s[4].ToString());
                tmp += int.Parse(s[5].ToString()) * 3;
                tmp += int.Parse(s[6].ToString()) * 7;
                tmp += int.Parse(s[7].ToString()) * 9;
                tmp += int.Parse(s[8].ToString());
                tmp += int.Parse(s[9].ToString()) * 3;
                // Weights 1,3,7,9 repeat over ten digits; the check digit is 10 minus the sum mod
                // 10, or 0 when that remainder is 0. For example, 12345678903 gives
                // 1+6+21+36+5+18+49+72+9+0=217, remainder 7, so the check digit is 3.
                nonSpecialPesel = tmp % 10;

                if (nonSpecialPesel == 0)
                {
                    if (int.Parse(s[10].ToString()) == 0)
                    {
                        result = new NumberDataPOCO(s, NumberDataPOCO.NumberTypeEnum.PESEL);
                        return true;
                    }
                }
                else if (int.Parse(s[10].ToString()) == (10 - nonSpecialPesel))
                {
                    result = new NumberDataPOCO(s, NumberDataPOCO.NumberTypeEnum.PESEL);
                    return true;
                }
            }

            return false;
        }

        private bool ValidateREGON(string s, out NumberDataPOCO result)
        {
            result = null;

            var validationRegex = new Regex(@"([0-9]{9}|[0-9]{14})", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
            var m = validationRegex.Match(s);
            int tmp;

            if (m.Success && m.Index == 0 && m.Length == s.Length)
            {
                if (m.Length == 9)
                {
                    tmp = 0;
                    tmp += int.Parse(s[0].ToString()) * 8;
                    tmp += int.Parse(s[1].ToString()) * 9;
                    tmp += int.Parse(s[2].ToString()) * 2;
                    tmp += int.Parse(s[3].ToString()) * 3;
                    tmp += int.Parse(s[4].ToString()) * 4;
                    tmp += int.Parse(s[5].ToString()) * 5;
                    tmp += int.Parse(s[6].ToString()) * 6;
                    tmp += int.Parse(s[7].ToString()) * 7;
                    // In the nine-digit form the weights are 8,9,2,3,4,5,6,7 and the sum is taken
                    // mod 11, with a remainder of 10 requiring a last digit of 0. For example,
                    // 123456785 gives 8+18+6+12+20+30+42+56=192, and 192 % 11 = 5.
                    tmp = tmp % 11;

                    if (tmp == 10)
                    {
                        if (int.Parse(s[8].ToString()) == 0)
                        {
                            result = new NumberDataPOCO(s, NumberDataPOCO.NumberTypeEnum.REGON);
                            return true;
                        }
                    }
                    else if (tmp == int.Parse(s[8].ToString()))
                    {
                        result = new NumberDataPOCO(s, NumberDataPOCO.NumberTypeEnum.REGON);
                        return true;
                    }
                }
                else if (m.Length == 14)
                {
                    tmp = 0;
                    // 14-digit form weights 2,4,8,5,0,9,7,3,6,1,2,4,8 over the first thirteen
                    // digits. The sum is taken mod 11 here, a remainder of 10 counting as 0, and
                    // the result must equal the last digit.
                    tmp += int.Parse(s[0].ToString()) * 2;
                    tmp += int.Parse(s[1].ToString()) * 4;
                    tmp += int.Parse(s[2].ToString()) * 8;
                    tmp += int.Parse(s[3].ToString()) * 5;
                    tmp += int.Parse(s[4].ToString()) * 0;
                    tmp += int.Parse(s[5].ToString()) * 9;
                    tmp += int.Parse(s[6].ToString()) * 7;
                    tmp += int.Parse(s[7].ToString()) * 3;
                    tmp += int.Parse(s[8].ToString()) * 6;
                    tmp += int.Parse(s[9].ToString()) * 1;
                    tmp += int.Parse(s[10].ToString()) * 2;
                    tmp += int.Parse(s[11].ToString()) * 4;
                    tmp += int.Parse(s[12].ToString()) * 8;
                    tmp = tmp % 11 % 10;

                    if (tmp == int.Parse(s[13].ToString()))
                    {
                        result = new NumberDataPOCO(s, NumberDataPOCO.NumberTypeEnum.REGON);
                        return true;
                    }
                }
            }

            return false;
        }

        public partial class NumberDataPOCO
        {
            public enum NumberTypeEnum
            {
                NIP,
                PESEL,
                REGON
            }

            public string Number { get; }
            public NumberTypeEnum Type { get; }
            public string Prefix { get; }

            /// <summary>
            /// Prefix defaults to "PL" for the checksum validators, while ValidateUltimoNIP passes
            /// its own captured value.
            /// </summary>
            public NumberDataPOCO(string number, NumberTypeEnum type, string prefix = "PL")
            {
                Number = number;
                Type = type;
                Prefix = prefix;
            }
        }
    }
}
