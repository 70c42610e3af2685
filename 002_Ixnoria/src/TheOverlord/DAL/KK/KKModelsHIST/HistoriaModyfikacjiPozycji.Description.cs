namespace Ixnoria.TheOverlord.DAL.KK.KKModelsHIST
{
    public partial class HistoriaModyfikacjiPozycji
    {
        /// <summary>
        /// Text for the third-party history log; it identifies the row only by ID.
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory() => $"Nowy wpis historii modyfikacji pozycji (id = '{ID}')";
    }
}
