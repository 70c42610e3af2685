using System.Xml.Serialization;

namespace Ixnoria.Contents;

// Rows of the fee and cash-expense tables: a name and an article, read from the "Napisy" XML.

public class UKK_29_1_3_dluznik3
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_29_3_dluznik1
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_29_3_dluznik2
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_29_3_dluznik3
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_29_4_wierzyciel
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_34_1
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_41
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_41_1
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_41_2
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UKK_44_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_4_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_diety_dluznik_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_diety_wierzyciel_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_7_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_8_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_39_2_9_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}

public class UOKSIE_40a_1_n
{
    [XmlElement(ElementName = "Nazwa")]
    public string Nazwa { get; set; }

    [XmlElement(ElementName = "Art")]
    public string Art { get; set; }
}
