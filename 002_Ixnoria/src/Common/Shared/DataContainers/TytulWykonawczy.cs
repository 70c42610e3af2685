/*
 * Extends TinyTytulWykonawczy with dates, flags, court name, signature, a list of Roszczenia ids
 * and a link to its owning Sprawa. NazwaSadu and SygnaturaAkt pass incoming text through
 * SetSimpleStringValue before storing it. Setting Sprawa also copies a positive Sprawa ID into
 * IdSprawy. JSON serialisation carries that id, not the ignored object reference.
 * TytulyWykonawczeData sets Sprawa on each of its titles, which is how IdSprawy usually gets
 * filled.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Utils.ExtensionMethods;


namespace Ixnoria.Common.Shared.DataContainers
{
    public class TytulWykonawczy : TinyTytulWykonawczy, ITytulWykonawczyRich, ISprawaChild
    {

        public virtual DateTime? DataWyroku { get; set; }

        public virtual DateTime? DataKlauzuli { get; set; }

        public virtual string SygnaturaKlauzuli { get; set; }


        public virtual ETypTytuluWykonawczego TypTytulu { get; set; }

        public virtual int? EsadIdTytulu { get; set; }


        public virtual EStatusZwrotuTytulu? StatusZwrotuTytulu { get; set; }

        public virtual bool IsTytulGlowny { get; set; }

        public virtual bool IsTytulUchylony { get; set; }

        public virtual DateTime? DataWniosku { get; set; }


        public virtual bool Referendarz { get; set; }

        public virtual bool PrzeliczanieWalutWgNBP { get; set; }



        public virtual bool IsWykonany { get; set; }


        public virtual bool TylkoWalutaObca { get; set; }


        [JsonIgnore]
        private string _nazwaSadu;
        public virtual string NazwaSadu
        {
            get => _nazwaSadu;
            set => _nazwaSadu = SetSimpleStringValue(value);
        }

        [JsonIgnore]
        private string _sygnaturaAkt;
        public virtual string SygnaturaAkt
        {
            get => _sygnaturaAkt;
            set => _sygnaturaAkt = SetSimpleStringValue(value);
        }


        [JsonIgnore]
        IReadOnlyList<int> ITytulWykonawczyRich.Roszczenia => Roszczenia;
        public virtual List<int> Roszczenia { get; set; }

        public virtual int IdSprawy { get; set; }


        /// <summary>
        /// Sets <see cref="IdSprawy"/> from the ID of the assigned Sprawa when that ID is positive.
        /// </summary>
        [JsonIgnore]
        public virtual IOverlordSprawa Sprawa
        {
            get => _sprawa;
            set
            {
                _sprawa = value;

                // A null Sprawa, or one with ID 0 or below, leaves IdSprawy as it was. For
                // example, assigning null after a Sprawa with ID 7 keeps IdSprawy at 7, and ID 0
                // on a fresh object keeps -1.
                if (value?.ID > 0)
                {
                    IdSprawy = value.ID;
                }
            }
        }
        [JsonIgnore]
        IOverlordSprawa ISprawaChild.Sprawa => Sprawa;

        [JsonIgnore]
        private IOverlordSprawa _sprawa;


        public TytulWykonawczy() : base()
        {
            DataWyroku = null;
            DataKlauzuli = null;
            SygnaturaKlauzuli = string.Empty;
            TypTytulu = ETypTytuluWykonawczego.Inne;
            StatusZwrotuTytulu = null;
            IsTytulGlowny = false;
            IsTytulUchylony = false;
            Referendarz = false;
            PrzeliczanieWalutWgNBP = false;
            IsWykonany = false;
            TylkoWalutaObca = false;
            _nazwaSadu = string.Empty;
            _sygnaturaAkt = string.Empty;
            // Roszczenia starts as an empty list, not null, so GetProperRoszczenia in
            // TytulyWykonawczeData meets a list for new titles.
            Roszczenia = new List<int>();
            IdSprawy = -1;
            _sprawa = null;
        }


        /// <summary>
        /// Null is returned unchanged; any other string is replaced by what ClearMultipleSpacebars
        /// returns.
        /// </summary>
        private string SetSimpleStringValue(string value)
        {
            if (value != null)
            {
                value = value.ClearMultipleSpacebars();
            }
            return value;
        }

    }
}
