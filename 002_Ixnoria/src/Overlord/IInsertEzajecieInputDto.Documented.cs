using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using System;

namespace Ixnoria.Overlord {
    /// <summary>
    /// This is everything needed to record one sent seizure letter in a case, from the message
    /// itself to the creditor, the debtor and the optional cost entry.
    /// </summary>
    public interface IInsertEzajecieInputDto {
        /// <summary>
        /// Data wysłania komunikatu
        /// </summary>
        DateTime DataWyslania {
            get;
        }
        /// <summary>
        /// Id komunikatu z Ogniwa
        /// </summary>
        long IdKomunikatu {
            // This is the number the service returned for the sent message, and it has the same
            // type as the value returned by IPutServiceManager.PutMessageAsync.
            get;
        }
        /// <summary>
        /// Id konta z bazy danych na które trafi komunikat
        /// </summary>
        int IdKonta {
            get;
        }
        /// <summary>
        /// Id pisma z którego powstał komunikat
        /// </summary>
        Guid IdPisma {
            // This Guid type matches the IGetNotificationServiceManager.GetNotificationAsync
            // overload that takes a Guid.
            get;
        }
        /// <summary>
        /// Id sprawy w bazie danych
        /// </summary>
        int IdSprawy {
            get;
        }
        /// <summary>
        /// Kod Ogniwo wysyłanego komunikatu
        /// </summary>
        KodOgnivo KodOgnivo {
            get;
        }
        /// <summary>
        /// Nazwa dłużnika
        /// </summary>
        string NazwaDluznika {
            get;
        }
        /// <summary>
        /// Nr rozliczeniowy Ogniwo komornika
        /// </summary>
        string NrRozliczeniowyUczestnikaOgnivo {
            get;
        }
        /// <summary>
        /// Rodzaj pisma na kanale Ogniwo
        /// </summary>
        ETypPismaOgnivo TypPisma {
            get;
        }
        /// <summary>
        /// Notyfikacja z najnowszego sprawdzenia What's New
        /// </summary>
        IInsertEzajecieNotyfikacjaInputDto Notyfikacja {
            // The message is tied to the notification that was fetched most recently.
            get;
        }
        /// <summary>
        /// Tresc pisma
        /// </summary>
        string TrescPisma {
            get;
        }
        /// <summary>
        /// Nazwa czynności nadana przez komornika
        /// </summary>
        string NazwaCzynnosci {
            get;
        }
        /// <summary>
        /// Id czynności w Overlord
        /// </summary>
        int IdCzynnosci {
            // This holds the same kind of value as the name, but as the database key of the action
            // rather than the name the bailiff typed.
            get;
        }
        /// <summary>
        /// Nazwa banku, do którego skierowane jest pismo
        /// </summary>
        string NazwaBanku {
            get;
        }
        /// <summary>
        /// Id osoby w bazie danych, którą należy ująć jako wierzyciela
        /// </summary>
        int IdOsoby {
            get;
        }
        /// <summary>
        /// id dłużnika do którego przypisane jest pismo
        /// </summary>
        int IdDluznika {
            get;
        }
        /// <summary>
        /// AddKoszt
        /// </summary>
        bool AddKoszt { 
            // This decides whether recording the seizure also adds a cost entry.
            get;
        }
    }
}
