using System;
using System.Windows.Controls;


namespace Ixnoria.Common.GUI.Controls.NotificationsControl
{
    /// <summary>
    /// Widok, który prezentuje aktyane powiadomienia w systemie
    /// </summary>
    public partial class NotifcationsControlView : UserControl
    {
        public NotifcationsControlView()
        {
            InitializeComponent();
        }
    }


    /// <summary>
    /// Klasa przechowujący powiadomienie, które następnie wyświetli się w Centrum Powiadomień
    /// </summary>
    public class UserNotification
    {
        /// <summary>
        /// Reprezentacje, jak wyświetlać datę powiadomienia
        /// </summary>
        public enum EDateTimeRepresentation
        {
            /// <summary>
            /// Wyświetl tylko datę
            /// </summary>
            JustDate,
            /// <summary>
            /// Wyświetl datę i czas (bez sekund)
            /// </summary>
            DateHourMinute,
            /// <summary>
            /// Wyświetl datę i czas (z sekundami)
            /// </summary>
            DateHourMinuteSecond,
        }




        /// <summary>
        /// Fields are readonly, so a notification never changes after it is built.
        /// </summary>
        private readonly string _message;
        private readonly DateTime _timeStamp;
        private readonly bool _isSilent;

        /// <summary>
        /// Nowe powiadomienie
        /// </summary>
        /// <param name="message">Właściwa wiadomość</param>
        /// <param name="timeStamp">Kiedy zostało wystawione powiadomienie</param>
        /// <param name="isSilent">Czy pominąć pop-up z powiadomieniem</param>
        public UserNotification(string message, DateTime timeStamp, bool isSilent)
        {
            // A null message becomes empty, so Message is never null.
            _message = message ?? string.Empty;
            _timeStamp = timeStamp;
            _isSilent = isSilent;
        }

        // Poniżej zdefiniowane publiczne pola do odczytu

        public string Message => _message;
        public DateTime TimeStamp => _timeStamp;
        public bool IsSilent => _isSilent;


        /// <summary>
        /// The output has no culture-specific parts apart from the digits, e.g. "2024-03-05 14:07"
        /// for DateHourMinute.
        /// </summary>
        public string GetTimeStampAsString(EDateTimeRepresentation representation = EDateTimeRepresentation.DateHourMinute)
        {
            string format;
            switch (representation)
            {
                case EDateTimeRepresentation.JustDate:
                    format = "yyyy-MM-dd";
                    break;
                case EDateTimeRepresentation.DateHourMinute:
                    format = "yyyy-MM-dd HH:mm";
                    break;
                case EDateTimeRepresentation.DateHourMinuteSecond:
                    format = "yyyy-MM-dd HH:mm:ss";
                    break;
                // Any value outside the three members throws instead of falling back to a default
                // format.
                default:
                    throw new Utils.Exceptions.UnhandledEnumValueException<EDateTimeRepresentation>(representation);
            }
            string readableTime = TimeStamp.ToString(format);
            return readableTime;
        }
    }


    /// <summary>
    /// Wyświetlanie w Centrum Powiadomień
    /// </summary>
    public class UserNotificationVM : UserNotification
    {
        /// <summary>
        /// Maximum length of the message part shown in the list. The timestamp prefix comes on top
        /// of it.
        /// </summary>
        private static readonly int DISPLAYED_MSG_PART_LENGTH = 50;



        private readonly string _displayText;

        /// <summary>
        /// Nowe Powiadomienie VM
        /// </summary>
        /// <param name="message">Właściwa wiadomość</param>
        /// <param name="timeStamp">Kiedy zostało wystawione powiadomienie</param>
        /// <param name="isSilent">Czy pominąć Popup?</param>
        public UserNotificationVM(string message, DateTime timeStamp, bool isSilent)
            : base(message, timeStamp, isSilent)
        {
            // Computed once in the constructor. This is safe because the message and timestamp are
            // readonly.
            _displayText = GetDisplayText();
        }

        public UserNotificationVM(UserNotification notification)
            : this(notification.Message, notification.TimeStamp, notification.IsSilent)
        {
        }




        /// <summary>
        /// Wyświetlany tekst
        /// </summary>
        public string DisplayText
            => _displayText;

        /// <summary>
        /// Lets lists without a template show the same text as DisplayText.
        /// </summary>
        public override string ToString()
            => DisplayText;


        private string GetDisplayText()
        {
            string displayString = ViewModels.Helpers.DisplayStringHelper.GetDisplayString(Message, DISPLAYED_MSG_PART_LENGTH).StringWithMaxLength;
            // Uses the default DateHourMinute format. Trim drops whitespace left when the message
            // is empty, giving e.g. "2024-03-05 14:07:".
            string displayText = (GetTimeStampAsString() + ": " + displayString).Trim();
            return displayText;
        }
    }
}
