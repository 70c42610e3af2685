namespace Ixnoria.Zusilla.Core.Features
{
    /// <summary>
    /// Outcome of inserting a ZUS transfer; the failure values say why it was not made.
    /// </summary>
    public enum EInsertPrzelewZusResult
    {
        Success,
        Failure_Unknown,
        /// <summary>
        /// Użytkownik nie dysponuje wystarczającymi środkami na koncie
        /// </summary>
        Failure_NotEnoughMoney,
        /// <summary>
        /// Nie znaleziono żadnej sprawy komorniczej powiązanej z rachunkiem
        /// </summary>
        Failure_SprawaNotExists,
        /// <summary>
        /// Brak zaliczki w bazie danych
        /// </summary>
        Failure_LackOfZaliczka,
    }
}
