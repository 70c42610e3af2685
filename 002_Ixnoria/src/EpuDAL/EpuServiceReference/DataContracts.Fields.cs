namespace EpuDAL.EpuServiceReference {

    internal partial class DoreczeniaOutputData {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InformacjaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KodOdpowiedzi KodField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoreczeniaOutputElement[] ListaDoreczenOutputElementField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpisField;
    }

    internal partial class DoreczeniaOutputElement {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CzyOdpField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataDoreczeniaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataWyslaniaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdDoreczeniaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdZarzadzeniaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentyfikatorTytuluWykonawczegoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpisField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SygnaturaSprawyKomorniczejField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SygnaturaSprawySadowejField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrescZarzadzeniaXmlField;
    }

    internal partial class GetDataOdnotowaniaOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataCzynnosciField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataCzynnosciStringField;
    }

    internal partial class HistoriaSprawyOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HistoriaSprawyOutputElement[] historiaSprawyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusSprawyField;
    }

    internal partial class ListaAdnotacjiKomorniczychOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ListaAdnotacjiKomoniczychOutputElement[] listaAdnotacjiKomorniczychField;
    }

    internal partial class ListaKancelariiKomoniczychOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ListaKancelariiKomoniczychOutputElement[] listaKancelariiKomorniczychField;
    }

    internal partial class ListaSprawKomornikaOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ListaSprawKomornikaOutputElement[] listaSprawKomornikaField;
    }

    internal partial class ListaSprawZNakazemOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SprawaZNakazemOutputElement[] listaSprawZNakazemField;
    }

    internal partial class ListaTresciNakazowPDFOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TrescNakazuPDFOutputElement[] listaTresciNakazowPDFOutputElementField;
    }

    internal partial class ListaTresciNakazowPDFOutputDataVer2 {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TrescNakazuPDFOutputElementVer2[] listaTresciNakazowPDFOutputElementField;
    }

    internal partial class ListaTresciNakazowPDFOutputDataVer3 {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TrescNakazuPDFOutputElementVer3[] listaTresciNakazowPDFOutputElementField;
    }

    internal partial class ListaWnioskowEgzekucyjnychPDFOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ListaWnioskowEgzekucyjnychPDFOutputElement[] listaWnioskowEgzekucyjnychPDFOutputElementField;
    }

    internal partial class ListaWnioskowEgzekucyjnychPDFOutputDataVer2 {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ListaWnioskowEgzekucyjnychPDFOutputElementVer2[] listaWnioskowEgzekucyjnychPDFOutputElementField;
    }

    internal partial class ListaWnioskowEgzekucyjnychPDFOutputElementVer2 {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool czyBladField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dokumentPdfBase64Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idWnioskuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nazwaPlikuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string opisBleduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int wielkoscNiespakowanegoPlikuField;
    }

    internal partial class MojeDoreczeniaOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoreczenieOutputElement[] mojeDoreczeniaField;
    }

    internal partial class MojeDoreczeniaVer2OutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoreczenieVer2OutputElement[] mojeDoreczeniaField;
    }

    internal partial class MojeNakazyOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NakazOutputElement[] mojeNakazyField;
    }

    internal partial class MojeOrzeczeniaOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrzeczenieOutputElement[] listaOrzeczenField;
    }

    internal partial class MojeOrzeczeniaVer2OutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrzeczenieVer2OutputElement[] listaOrzeczenField;
    }

    internal partial class MojePismaOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DokumentOutputElement[] listaPismField;
    }

    internal partial class MojeSprawyOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SprawaOutputElement[] listaSprawField;
    }

    internal partial class OznaczSprawyJakoPobraneOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iloscZaktualizowanychField;
    }

    internal partial class PageOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iloscStronField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int liczbaWszystkichElementowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int numerStronyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int wielkoscStronyField;
    }

    internal partial class PismaValidationInfo {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InformacjaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KodOdpowiedzi KodField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OznaczeniePaczkiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WynikWalidacjiOutputElement1[] WynikiWalidacjiField;
    }

    internal partial class PobierzIdKancelariiOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idKancelariiField;
    }

    internal partial class SprawdzStatusCzynnosciOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool czyaktualField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idKancelariiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int statusField;
    }

    internal partial class SprawyDoPodjeciaOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SprawaDoPodjeciaOutputElement[] listaSprawField;
    }

    internal partial class SzczegolyWalidacji {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InformacjaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KodField;
    }

    internal partial class WynikWalidacjiOutputElement {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string informacjaWalidacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KodWalidacji kodWalidacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int liczbaPorzadkowaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string opisWalidacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool statusField;
    }

    internal partial class WynikWalidacjiOutputElement1 {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentyfikatorPismaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SzczegolyWalidacji[] SzczegolyWalidacjiField;
    }

    internal partial class ZlozCzynnosciEgzekucyjneOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oznaczeniePaczkiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZlozCzynnosciEgzekucyjneOutputElement[] wynikiWalidacjiField;
    }

    internal partial class ZlozCzynnosciEgzekucyjneOutputElement {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
    }

    internal partial class ZlozDokumentyOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oznaczeniePaczkiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZlozDokumentyOutputElement[] wynikiWalidacjiField;
    }

    internal partial class ZlozPozwyOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal lacznaWartoscPrzedmiotowSporuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int liczbaPozowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oznaczeniePaczkiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal sumaOplatySadawejField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZlozPozwyOutputElement[] wynikiWalidacjiField;
    }

    internal partial class ZlozPozwyOutputElement {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int kodWalidacjiPozwuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> oplataSadowaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sygnaturaWgPowodaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> wartoscPrzedniotuSporuField;
    }

    internal partial class ZlozZawiadomieniaEgzekucyjneOutputData {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oznaczeniePaczkiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZlozZawiadomieniaEgzekucyjneOutputElement[] wynikiWalidacjiField;
    }

    internal partial class ZlozZawiadomieniaEgzekucyjneOutputElement {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
    }

}
