/*
 * Turns the free-text description of one personal-data history entry into structured fields: the
 * kind of change, the person's role, their name, an account number and old and new values. The
 * constructor stores the entry and runs DetectChange at once, so every property is filled by the
 * time construction returns. DetectChange picks one parser by looking for fixed phrases in the
 * description. Each parser splits the text on fixed markers and sets the public properties, and
 * ProcessTypOsoby maps role text to KtoWplacaKKType. Setting the properties later does not
 * re-parse anything.
 */
using Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public
{
    public class HistoriaZmianDanychOsobowychProcessor
    {
        private readonly FixerPOCO_HistoriaZmian historia;

        private static readonly string WstawionoNowaOsobe = "Wstawiono nową osobę";
        private static readonly string WstawienieNowegoKonta = "Zmiana kont bankowych – wstawienie nowego konta, które podano w oświadczeniu:";
        private static readonly string Usunieto = "Usunięto";
        private static readonly string UsunietoKnt = "Porównano konta i usunięto:";

        /// <summary>
        /// Zmiany tests every entry against the record text and lets each match overwrite the last,
        /// so the match that comes last in this list becomes TypZmiany. The list order decides the
        /// winner: "nazwisko" beats the shorter "z" and "na", which also match most records.
        /// </summary>
        private static readonly List<string> SlowaKluczowe = new List<string>() { "zmiana", "zmieniono", "nazwa dłużnika", "tytuł", "ulica", "numer domu", "numer lokalu",
            "nazwa ulicy", "miasto", "kod pocztowy", "rodzaj funduszu", "nazwa funduszu", "proste konto funduszu", "konto funduszu", "fundusz", "nazwa", "wartość ewidencyjna cagkowita",
            "wykreślono", "wykreślenie", "usunięto", "dane szczegółowe osoby", "firma", "option", "z", "na", "pesel", "regon", "option", "poprzedni sposób rozdzielenia", "wartość ewidencyjna czg", "wartość ewidencyjna czgh", "wartość ewidencyjna czgl",
            "wartość ewidencyjna czgm", "procent", "imię/imiona", "drugie imię/imiona", "imię", "nazwisko", "uzasadnienie zmianu terminu wypłaty", "nazwa dłużnika", "rodzaj funduszu" };
        private static readonly List<string> Osoby = new List<string>() { "wierzyciel", "pełnomocnik ds. niepodzielności roszczenia ubezpieczeniowego", "pełnomocnik", "dłużnik", "trzeciodłużnik" };

        /// <summary>
        /// ChangeType stays Unknown when no phrase in DetectChange matches. In that case the other
        /// properties keep their initial values.
        /// </summary>
        public enum EChangeType { Unknown = -1, Zmiana = 0, WstaniewienieNowejOsoby = 1, UstawienieNowegoKonta = 2, UsuniecieOsoby = 3, UsuniecieKonta = 4 };
        public enum EChangeSubType { Unknown = -1, Irrelevant = 0, Nazwa1 = 1, Nazwa2 = 2 };
        public enum KtoWplacaKKType { UNKNOWN = -1, IRRELEVANT = 0, Pelnomocnik = 1, Wierzyciel = 2, Trzeciodluznik = 3, Dluznik = 4, Uczestnik = 5, Sad = 6 };

        public HistoriaZmianDanychOsobowychProcessor(FixerPOCO_HistoriaZmian historia)
        {
            // DetectChange reads historia.Opis straight away, so historia must already be
            // populated when it is passed in.
            this.historia = historia;
            DetectChange();
        }

        public string ImieNazwiskoLubNazwa { get; set; }
        public string TypZmiany { get; set; }
        public string NumerKonta { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public EChangeType ChangeType { get; private set; } = EChangeType.Unknown;
        public EChangeSubType ChangeSubType { get; private set; } = EChangeSubType.Irrelevant;
        public KtoWplacaKKType OsobaType { get; set; } = KtoWplacaKKType.IRRELEVANT;

        private void DetectChange()
        {
            // The phrases are tested in this order and only the first hit is parsed. A description
            // that contains more than one phrase is handled by the earliest branch. Contains is
            // case-sensitive, so "Usunięto" with a capital letter is a different phrase from the
            // "usunięto" inside UsunietoKnt.
            string opis = historia.Opis;
            if (opis.Contains("Zmodyfikowano Osoba -"))
            {
                Zmiany(opis);
            }
            else if (opis.Contains(WstawionoNowaOsobe))
            {
                NowaOsoba(opis);
            }
            else if (opis.Contains(WstawienieNowegoKonta))
            {
                NoweKonto(opis);
            }
            else if (opis.Contains(Usunieto))
            {
                UsunietoOsobe(opis);
            }
            else if (opis.Contains(UsunietoKnt))
            {
                UsunietoKonto(opis);
            }
        }

        private void Zmiany(string opis)
        {
            ChangeType = EChangeType.Zmiana;
            // The text before the marker has the form "<record>: <old value>", and the text after
            // it is the new value. Splitting on every ':' means the old value is only the part
            // between the first and second colon. The text before the marker must contain a colon,
            // or podzial2[1] throws IndexOutOfRangeException.
            var podzial1 = opis.Split(new string[] { "Zmodyfikowano Osoba -" }, StringSplitOptions.None);
            var podzial2 = podzial1[0].Split(':');
            string nowaWartosc = podzial1[1].Trim();
            string staraWartosc = podzial2[1].Trim();
            string zRekordu = podzial2[0].Trim();


            string typZmiany = string.Empty;
            string typOsoby = string.Empty;

            int dlugoscTypuOsoby = 0;
            int indexTypuZmiany = 0;

            // When several roles match the start of the record, the first one in Osoby wins, so
            // longer roles are listed before their shorter prefixes.
            foreach (string a in Osoby)
            {
                if (podzial2[0].Trim().StartsWith(a))
                {
                    typOsoby = a;
                    dlugoscTypuOsoby = typOsoby.Length;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(typOsoby))
            {
                // The keyword match ignores case, but IndexOf below is case-sensitive and works on
                // the untrimmed text. If the case differs, the index is -1 and no name is
                // extracted.
                foreach (string a in SlowaKluczowe)
                {
                    if (podzial2[0].Trim().ToLower().Contains(a.ToLower()))
                    {
                        typZmiany = a.Trim();
                        indexTypuZmiany = podzial2[0].IndexOf(typZmiany);
                    }
                }

                TypZmiany = typZmiany;

                ProcessTypOsoby(typOsoby);

                // The name is the text between the role and the change keyword. For "wierzyciel
                // Jan Kowalski nazwisko: Nowak Zmodyfikowano Osoba - Kowalska", the role length is
                // 10 and "nazwisko" is at index 24. Substring(10, 14) trims to "Jan Kowalski",
                // with OldValue "Nowak" and NewValue "Kowalska".
                if (indexTypuZmiany > dlugoscTypuOsoby)
                {
                    ImieNazwiskoLubNazwa = podzial2[0].Substring(dlugoscTypuOsoby, indexTypuZmiany - dlugoscTypuOsoby).Trim();
                }

                NewValue = nowaWartosc;
                OldValue = staraWartosc;

            }
            else
            {
                // With no known role at the start, the whole record text becomes TypZmiany.
                // OsobaType then stays at its initial value.
                TypZmiany = zRekordu;
                OldValue = podzial2[1].Trim();
                NewValue = podzial1[1].Trim();
            }

            // These two checks tell apart "Nazwa=" with and without a space before '='. Any other
            // record gives Unknown rather than Irrelevant.
            if (zRekordu.Contains("z Nazwa="))
            {
                ChangeSubType = EChangeSubType.Nazwa1;
            }
            else if (zRekordu.Contains("z Nazwa ="))
            {
                ChangeSubType = EChangeSubType.Nazwa2;
            }
            else
            {
                ChangeSubType = EChangeSubType.Unknown;
            }


        }

        private void NowaOsoba(string opis)
        {
            ChangeType = EChangeType.WstaniewienieNowejOsoby;
            // The expected shape is "Wstawiono nową osobę <role> - <name>". Everything after the
            // first '-' becomes the name.
            var podzial = opis.Split(new char[] { '-' }, 2);
            string osoba = podzial[0].Replace(WstawionoNowaOsobe, string.Empty).Trim();
            // With no '-' in the text, podzial has one element and this index throws.
            ImieNazwiskoLubNazwa = podzial[1].Trim();
            ProcessTypOsoby(osoba);
        }

        private void NoweKonto(string opis)
        {
            ChangeType = EChangeType.UstawienieNowegoKonta;
            // Splitting on every ':' leaves podzial[1] as the text after the first colon, which is
            // normally the colon that ends WstawienieNowegoKonta. That text must contain "osoby":
            // before it is the account number, after it the name. For example, "... oświadczeniu:
            // 12 3456 osoby Jan Kowalski" gives "12 3456" and "Jan Kowalski". OsobaType is not set
            // for account changes.
            var podzial = opis.Split(':');
            var nrKonta = podzial[1].Split(new string[] { "osoby" }, StringSplitOptions.None);
            NumerKonta = nrKonta[0].Trim();
            ImieNazwiskoLubNazwa = nrKonta[1].Trim();
        }

        private void UsunietoOsobe(string opis)
        {
            ChangeType = EChangeType.UsuniecieOsoby;
            var podzial = opis.Split(new char[] { '-' }, 2);
            if (podzial.Length > 1)
            {
                ImieNazwiskoLubNazwa = podzial[1].Trim();
            }
            else
            {
                ImieNazwiskoLubNazwa = null;
            }
            // The role is taken as the second space-separated word. For "Usunięto dłużnik - Jan
            // Kowalski" that is "dłużnik", which gives Dluznik. A multi-word role passes only its
            // first word on.
            var osoba = podzial[0].Trim().Split(' ');
            var typOsoby = osoba[1].Trim();
            ProcessTypOsoby(typOsoby);
        }


        private void UsunietoKonto(string opis)
        {
            ChangeType = EChangeType.UsuniecieKonta;
            var podzial = opis.Split(':');
            if (podzial.Length > 1)
            {
                // Even when a colon is present, this still needs "osoby" after it, or nrKonta[1]
                // throws.
                var nrKonta = podzial[1].Split(new string[] { "osoby" }, StringSplitOptions.None);
                NumerKonta = nrKonta[0].Trim();
                ImieNazwiskoLubNazwa = nrKonta[1].Trim();
            }
            else
            {
                NumerKonta = null;
                ImieNazwiskoLubNazwa = null;
            }
        }

        /// <summary>
        /// The role text is lower-cased and stripped of whitespace. That is why the compound
        /// literal below is written without spaces.
        /// </summary>
        private void ProcessTypOsoby(string typOsoby)
        {
            typOsoby = typOsoby.ToLower();
            typOsoby = typOsoby?.RemoveWhitespaces();
            // The branch order matters because Contains matches substrings: "trzeciodłużnik" also
            // contains "dłużnik", so it must be tested before the plain debtor branch.
            // Unrecognised text gives UNKNOWN, which is different from the initial IRRELEVANT.
            if (typOsoby.Contains("pelnomocnik") || typOsoby.Contains("pełnomocnik"))
            {
                OsobaType = KtoWplacaKKType.Pelnomocnik;
            }
            else if (typOsoby.Contains("wierzyciel"))
            {
                OsobaType = KtoWplacaKKType.Wierzyciel;
            }
            else if (typOsoby.Contains("trzeciodluznik/podmiotodpowiedzialny") || typOsoby.Contains("trzeciodłużnik"))
            {
                OsobaType = KtoWplacaKKType.Trzeciodluznik;
            }
            else if (typOsoby.Contains("dluznik") || typOsoby.Contains("dłużnik"))
            {
                OsobaType = KtoWplacaKKType.Dluznik;
            }
            else if (typOsoby.Contains("uczestnik"))
            {
                OsobaType = KtoWplacaKKType.Uczestnik;
            }
            else
            {
                OsobaType = KtoWplacaKKType.UNKNOWN;
            }
        }

    }
}
