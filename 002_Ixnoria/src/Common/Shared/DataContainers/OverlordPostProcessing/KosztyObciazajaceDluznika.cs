/*
 * Holds twelve decimal cost sums and three totals derived from the four Pz sums, and optionally
 * links a details object that the interface exposes under its interface type. The parameterless
 * constructor leaves every sum and total at 0. The twelve-argument constructor sets the sums and
 * computes the totals once, so setting a Pz property later leaves SumaAllPz, SumaAllPz_Oe and
 * SumaAllPz_Wg unchanged.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing
{
    public class KosztyObciazajaceDluznika : IKosztyObciazajaceDluznika
    {
        public virtual decimal SumaWgUkkPz { get; set; }
        public virtual decimal SumaOeUkkPz { get; set; }
        public virtual decimal SumaWgUoksiePz { get; set; }
        public virtual decimal SumaOeUoksiePz { get; set; }
        public virtual decimal SumaWgUkkN { get; set; }
        public virtual decimal SumaWgUkkS { get; set; }
        public virtual decimal SumaOeUkkN { get; set; }
        public virtual decimal SumaOeUkkS { get; set; }
        public virtual decimal SumaWgUoksieN { get; set; }
        public virtual decimal SumaWgUoksieS { get; set; }
        public virtual decimal SumaOeUoksieN { get; set; }
        public virtual decimal SumaOeUoksieS { get; set; }

        public virtual decimal SumaAllPz { get; set; }
        public virtual decimal SumaAllPz_Oe { get; set; }
        public virtual decimal SumaAllPz_Wg { get; set; }

        public KosztyObciazajaceDluznika()
        {
        }

        public KosztyObciazajaceDluznika(
            decimal sumaWgUKKPz,
            decimal sumaOeUKKPz,
            decimal sumaWgUOKSIEPz,
            decimal sumaOeUOKSIEPz,
            decimal sumaWgUKKN,
            decimal sumaWgUKKS,
            decimal sumaOeUKKN,
            decimal sumaOeUKKS,
            decimal sumaWgUOKSIEN,
            decimal sumaWgUOKSIES,
            decimal sumaOeUOKSIEN,
            decimal sumaOeUOKSIES)
        {
            SumaWgUkkPz = sumaWgUKKPz;
            SumaOeUkkPz = sumaOeUKKPz;
            SumaWgUoksiePz = sumaWgUOKSIEPz;
            SumaOeUoksiePz = sumaOeUOKSIEPz;

            SumaWgUkkN = sumaWgUKKN;
            SumaWgUkkS = sumaWgUKKS;
            SumaOeUkkN = sumaOeUKKN;
            SumaOeUkkS = sumaOeUKKS;
            SumaWgUoksieN = sumaWgUOKSIEN;
            SumaWgUoksieS = sumaWgUOKSIES;
            SumaOeUoksieN = sumaOeUOKSIEN;
            SumaOeUoksieS = sumaOeUOKSIES;


            // Only the four Pz inputs count toward the totals. With Wg Ukk 10, Oe Ukk 20, Wg
            // Uoksie 30 and Oe Uoksie 40, SumaAllPz is 100, SumaAllPz_Oe is 60 and SumaAllPz_Wg is
            // 40. At construction SumaAllPz therefore always equals SumaAllPz_Oe plus
            // SumaAllPz_Wg.
            SumaAllPz = sumaWgUKKPz +
                        sumaOeUKKPz +
                        sumaWgUOKSIEPz +
                        sumaOeUOKSIEPz;

            SumaAllPz_Oe = sumaOeUKKPz + sumaOeUOKSIEPz;
            SumaAllPz_Wg = sumaWgUKKPz + sumaWgUOKSIEPz;
        }

        public virtual KosztyObciazajaceDluznikaDetails? KosztyObciazajaceDluznikaDetails { get; set; }
        /// <summary>
        /// The explicit interface member returns the concrete property typed as the interface, so
        /// it is null until a details object is assigned.
        /// </summary>
        IKosztyObciazajaceDluznikaDetails? IKosztyObciazajaceDluznika.KosztyObciazajaceDluznikaDetails =>
            this.KosztyObciazajaceDluznikaDetails;
    }
}
