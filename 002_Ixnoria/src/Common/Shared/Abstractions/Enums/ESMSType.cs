/*
 * Lists short message kinds. Each member names a key in Properties.Resources through
 * LocalizedDescription, except Standalone, which has fixed Description text. Members take values 0
 * to 12 by position, and Standalone is pinned at 99 so that members added before it leave its
 * number unchanged.
 */
using System.ComponentModel;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ESmsType
    {
        [LocalizedDescription("ShortMessage7DaysBeforeTobePaid", typeof(Properties.Resources))]
        ReminderSevenDaysBefore,

        [LocalizedDescription("ShortMessage2DaysBeforeTobePaid", typeof(Properties.Resources))]
		ReminderTwoDaysBefore,

        [LocalizedDescription("ShortMessage1DaysAtDueDepTobePaid", typeof(Properties.Resources))]
		ReminderAtDay,

        [LocalizedDescription("ShortMessage2DaysAfterDueDepTobePaid", typeof(Properties.Resources))]
		ReminderTwoDaysAfter,

        [LocalizedDescription("ShortMessage7DaysAfterDueDepTobePaid", typeof(Properties.Resources))]
		ReminderFourDaysAfter,

        [LocalizedDescription("ShortMSGDziekujemyZaNadplate", typeof(Properties.Resources))]
		ThanksForExtraPayment,

        [LocalizedDescription("ShortMSGDziekujemyZaWplate", typeof(Properties.Resources))]
		ThanksForPaymentInPeriod,

        /// <summary>
        /// This member shares its resource key with ThanksForPaymentInPeriod, so both get the same
        /// text; only the enum value, 7 against 6, tells them apart.
        /// </summary>
        [LocalizedDescription("ShortMSGDziekujemyZaWplate", typeof(Properties.Resources))]
        ThanksForPaymentOutOfPeriod,

        [LocalizedDescription("ShortMSGDziekujemyZaWyrowananieNadplaty", typeof(Properties.Resources))]
		ThanksForLargerPayment,

        [LocalizedDescription("ShortMSGDziekujemyZaWyrowonanieRat", typeof(Properties.Resources))]
		ThanksForEqualizationPayment,

        [LocalizedDescription("ShortMsgNoweRaty", typeof(Properties.Resources))]
		NotFullPayment,

        /// <summary>
        /// This member shares ShortMsgNoweRaty with NotFullPayment; their values, 11 and 10, are
        /// what distinguish them.
        /// </summary>
        [LocalizedDescription("ShortMsgNoweRaty", typeof(Properties.Resources))]
        NotFullPaymentOutOfPeriod,


        [LocalizedDescription("ShortMsgNepominaty", typeof(Properties.Resources))]
        ReminderNotFullPayment,

        [Description("Dowolna wiadomość")]
        Standalone = 99
    }
}
