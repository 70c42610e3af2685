/*
 * Holds one table as an object graph that XmlSerializer can read and write. Each public property
 * maps to one child element, and the tag comes from the ElementName on its XmlElementAttribute,
 * not from the property name. Every getter and setter only reads or assigns a private field, with
 * no checks, defaults or computed values, so the class keeps no rules of its own. Two string pairs
 * sit at the start and end of the element list. Every member between them holds one typed element,
 * whose contents are defined by those types.
 */
using System.Xml.Serialization;
namespace Ixnoria.Contents
{
/// <summary>
/// There is no explicit constructor, so XmlSerializer uses the implicit public parameterless one. A
/// property is filled only when its element is present in the XML being read.
/// </summary>
public class Tabela_OPLATY_EGZEKUCYJNE_UOKSIE
{
/// <summary>
/// Text in this field passes through verbatim on a round trip, because nothing here trims, parses
/// or validates it.
/// </summary>
private string naglowek;
private string naglowekMn;
/// <summary>
/// The backing fields are numbered in declaration order, not by the section numbers in their type
/// names. uOKSIE to uOKSIE12 come first, then the uKK group, then uOKSIE13 to uOKSIE28. When
/// editing a property, check that its getter and setter use the same field.
/// </summary>
private UOKSIE_49_1_5 uOKSIE;
private UOKSIE_49_1_8 uOKSIE2;
private UOKSIE_49_1_15 uOKSIE3;
private UOKSIE_49_2_dluznik1 uOKSIE4;
private UOKSIE_49_2_dluznik2 uOKSIE5;
private UOKSIE_49_2_dluznik3 uOKSIE6;
private UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik uOKSIE7;
private UOKSIE_49_4_wierzyciel uOKSIE8;
private UOKSIE_53a_1_n uOKSIE9;
private UOKSIE_53a_2_n uOKSIE10;
private UOKSIE_57_dluznik_n uOKSIE11;
private UOKSIE_58_dluznik_n uOKSIE12;
/// <summary>
/// The uKK fields follow the same scheme: uKK backs UKK_29_1_1_wierzyciel1, and uKK16 backs
/// UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem.
/// </summary>
private UKK_29_1_1_wierzyciel1 uKK;
private UKK_29_1_1_wierzyciel2 uKK2;
private UKK_29_1_1_wierzyciel3 uKK3;
private UKK_29_1_2_dluznik1 uKK4;
private UKK_29_1_2_dluznik2 uKK5;
private UKK_29_1_2_dluznik3 uKK6;
private UKK_29_1_3_dluznik1 uKK7;
private UKK_29_1_3_dluznik2 uKK8;
private UKK_29_1_3_dluznik3 uKK9;
private UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik uKK10;
private UKK_29_3_dluznik1 uKK11;
private UKK_29_3_dluznik2 uKK12;
private UKK_29_3_dluznik3 uKK13;
private UKK_29_4_wierzyciel uKK14;
private UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji uKK15;
private UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem uKK16;
/// <summary>
/// uOKSIE numbering resumes here at 13, after the UKK group. So uOKSIE13 backs UOKSIE_44_1, and the
/// field suffix and the section number don't line up.
/// </summary>
private UOKSIE_44_1 uOKSIE13;
private UOKSIE_44_2 uOKSIE14;
private UOKSIE_45_1 uOKSIE15;
private UOKSIE_45_2 uOKSIE16;
private UOKSIE_45_3 uOKSIE17;
private UOKSIE_45_4 uOKSIE18;
private UOKSIE_45_5 uOKSIE19;
private UOKSIE_50 uOKSIE20;
private UOKSIE_51_1_1 uOKSIE21;
private UOKSIE_51_1_3 uOKSIE22;
private UOKSIE_53 uOKSIE23;
private UOKSIE_54 uOKSIE24;
private UOKSIE_56 uOKSIE25;
private UOKSIE_59_1 uOKSIE26;
private UOKSIE_59_2 uOKSIE27;
private UOKSIE_60 uOKSIE28;
/// <summary>
/// Totals are kept as strings, so their formatting survives a round trip unchanged, and no sum is
/// checked or computed in this class.
/// </summary>
private string razemOEUOKSIEn;
private string razemOEUOKSIEnMn;
/// <summary>
/// ElementName fixes the XML tag apart from the property name. Renaming the property leaves the XML
/// unchanged, but editing this string stops existing documents from filling the property.
/// </summary>
[XmlElementAttribute(ElementName="Naglowek")]
public string Naglowek
{
get
{
return this.naglowek;
}
// Accepts null; XmlSerializer then writes no Naglowek element. Reading a document without that
// element leaves the value null.
set
{
this.naglowek = value;
}
}
/// <summary>
/// Independent of Naglowek: setting one never touches the other.
/// </summary>
[XmlElementAttribute(ElementName="NaglowekMn")]
public string NaglowekMn
{
get
{
return this.naglowekMn;
}
set
{
this.naglowekMn = value;
}
}
/// <summary>
/// The property shares its type's name, which C# allows. The serializer still takes the tag only
/// from ElementName.
/// </summary>
[XmlElementAttribute(ElementName="UOKSIE_49_1_5")]
public UOKSIE_49_1_5 UOKSIE_49_1_5
{
get
{
return this.uOKSIE;
}
set
{
this.uOKSIE = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_49_1_8")]
public UOKSIE_49_1_8 UOKSIE_49_1_8
{
get
{
return this.uOKSIE2;
}
set
{
this.uOKSIE2 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_49_1_15")]
public UOKSIE_49_1_15 UOKSIE_49_1_15
{
get
{
return this.uOKSIE3;
}
set
{
this.uOKSIE3 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_49_2_dluznik1")]
public UOKSIE_49_2_dluznik1 UOKSIE_49_2_dluznik1
{
get
{
return this.uOKSIE4;
}
set
{
this.uOKSIE4 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_49_2_dluznik2")]
public UOKSIE_49_2_dluznik2 UOKSIE_49_2_dluznik2
{
get
{
return this.uOKSIE5;
}
set
{
this.uOKSIE5 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_49_2_dluznik3")]
public UOKSIE_49_2_dluznik3 UOKSIE_49_2_dluznik3
{
get
{
return this.uOKSIE6;
}
set
{
this.uOKSIE6 = value;
}
}
/// <summary>
/// The tag must match the XML character for character, including case; otherwise the element is
/// skipped on reading and the property keeps its prior value.
/// </summary>
[XmlElementAttribute(ElementName="UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]
public UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik
{
get
{
return this.uOKSIE7;
}
set
{
this.uOKSIE7 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_49_4_wierzyciel")]
public UOKSIE_49_4_wierzyciel UOKSIE_49_4_wierzyciel
{
get
{
return this.uOKSIE8;
}
set
{
this.uOKSIE8 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_53a_1_n")]
public UOKSIE_53a_1_n UOKSIE_53a_1_n
{
get
{
return this.uOKSIE9;
}
set
{
this.uOKSIE9 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_53a_2_n")]
public UOKSIE_53a_2_n UOKSIE_53a_2_n
{
get
{
return this.uOKSIE10;
}
set
{
this.uOKSIE10 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_57_dluznik_n")]
public UOKSIE_57_dluznik_n UOKSIE_57_dluznik_n
{
get
{
return this.uOKSIE11;
}
set
{
this.uOKSIE11 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_58_dluznik_n")]
public UOKSIE_58_dluznik_n UOKSIE_58_dluznik_n
{
get
{
return this.uOKSIE12;
}
set
{
this.uOKSIE12 = value;
}
}
/// <summary>
/// First member of the UKK group. No Namespace is set on this attribute, so the element takes the
/// namespace of the enclosing element, as all the other members do.
/// </summary>
[XmlElementAttribute(ElementName="UKK_29_1_1_wierzyciel1")]
public UKK_29_1_1_wierzyciel1 UKK_29_1_1_wierzyciel1
{
get
{
return this.uKK;
}
set
{
this.uKK = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_1_wierzyciel2")]
public UKK_29_1_1_wierzyciel2 UKK_29_1_1_wierzyciel2
{
get
{
return this.uKK2;
}
set
{
this.uKK2 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_1_wierzyciel3")]
public UKK_29_1_1_wierzyciel3 UKK_29_1_1_wierzyciel3
{
get
{
return this.uKK3;
}
set
{
this.uKK3 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_2_dluznik1")]
public UKK_29_1_2_dluznik1 UKK_29_1_2_dluznik1
{
get
{
return this.uKK4;
}
set
{
this.uKK4 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_2_dluznik2")]
public UKK_29_1_2_dluznik2 UKK_29_1_2_dluznik2
{
get
{
return this.uKK5;
}
set
{
this.uKK5 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_2_dluznik3")]
public UKK_29_1_2_dluznik3 UKK_29_1_2_dluznik3
{
get
{
return this.uKK6;
}
set
{
this.uKK6 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_3_dluznik1")]
public UKK_29_1_3_dluznik1 UKK_29_1_3_dluznik1
{
get
{
return this.uKK7;
}
set
{
this.uKK7 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_3_dluznik2")]
public UKK_29_1_3_dluznik2 UKK_29_1_3_dluznik2
{
get
{
return this.uKK8;
}
set
{
this.uKK8 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_1_3_dluznik3")]
public UKK_29_1_3_dluznik3 UKK_29_1_3_dluznik3
{
get
{
return this.uKK9;
}
set
{
this.uKK9 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik")]
public UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik
{
get
{
return this.uKK10;
}
set
{
this.uKK10 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_3_dluznik1")]
public UKK_29_3_dluznik1 UKK_29_3_dluznik1
{
get
{
return this.uKK11;
}
set
{
this.uKK11 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_3_dluznik2")]
public UKK_29_3_dluznik2 UKK_29_3_dluznik2
{
get
{
return this.uKK12;
}
set
{
this.uKK12 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_3_dluznik3")]
public UKK_29_3_dluznik3 UKK_29_3_dluznik3
{
get
{
return this.uKK13;
}
set
{
this.uKK13 = value;
}
}
[XmlElementAttribute(ElementName="UKK_29_4_wierzyciel")]
public UKK_29_4_wierzyciel UKK_29_4_wierzyciel
{
get
{
return this.uKK14;
}
set
{
this.uKK14 = value;
}
}
[XmlElementAttribute(ElementName="UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji")]
public UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji
{
get
{
return this.uKK15;
}
set
{
this.uKK15 = value;
}
}
[XmlElementAttribute(ElementName="UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem")]
public UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem
{
get
{
return this.uKK16;
}
set
{
this.uKK16 = value;
}
}
/// <summary>
/// No member sets Order on its XmlElementAttribute, so no explicit element sequence is enforced. If
/// Order is added to one member, XmlSerializer requires it on every member of the class.
/// </summary>
[XmlElementAttribute(ElementName="UOKSIE_44_1")]
public UOKSIE_44_1 UOKSIE_44_1
{
get
{
return this.uOKSIE13;
}
set
{
this.uOKSIE13 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_44_2")]
public UOKSIE_44_2 UOKSIE_44_2
{
get
{
return this.uOKSIE14;
}
set
{
this.uOKSIE14 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_45_1")]
public UOKSIE_45_1 UOKSIE_45_1
{
get
{
return this.uOKSIE15;
}
set
{
this.uOKSIE15 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_45_2")]
public UOKSIE_45_2 UOKSIE_45_2
{
get
{
return this.uOKSIE16;
}
set
{
this.uOKSIE16 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_45_3")]
public UOKSIE_45_3 UOKSIE_45_3
{
get
{
return this.uOKSIE17;
}
set
{
this.uOKSIE17 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_45_4")]
public UOKSIE_45_4 UOKSIE_45_4
{
get
{
return this.uOKSIE18;
}
set
{
this.uOKSIE18 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_45_5")]
public UOKSIE_45_5 UOKSIE_45_5
{
get
{
return this.uOKSIE19;
}
set
{
this.uOKSIE19 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_50")]
public UOKSIE_50 UOKSIE_50
{
get
{
return this.uOKSIE20;
}
set
{
this.uOKSIE20 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_51_1_1")]
public UOKSIE_51_1_1 UOKSIE_51_1_1
{
get
{
return this.uOKSIE21;
}
set
{
this.uOKSIE21 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_51_1_3")]
public UOKSIE_51_1_3 UOKSIE_51_1_3
{
get
{
return this.uOKSIE22;
}
set
{
this.uOKSIE22 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_53")]
public UOKSIE_53 UOKSIE_53
{
get
{
return this.uOKSIE23;
}
set
{
this.uOKSIE23 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_54")]
public UOKSIE_54 UOKSIE_54
{
get
{
return this.uOKSIE24;
}
set
{
this.uOKSIE24 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_56")]
public UOKSIE_56 UOKSIE_56
{
get
{
return this.uOKSIE25;
}
set
{
this.uOKSIE25 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_59_1")]
public UOKSIE_59_1 UOKSIE_59_1
{
get
{
return this.uOKSIE26;
}
set
{
this.uOKSIE26 = value;
}
}
[XmlElementAttribute(ElementName="UOKSIE_59_2")]
public UOKSIE_59_2 UOKSIE_59_2
{
get
{
return this.uOKSIE27;
}
set
{
this.uOKSIE27 = value;
}
}
/// <summary>
/// Last typed element. The two string totals below follow it.
/// </summary>
[XmlElementAttribute(ElementName="UOKSIE_60")]
public UOKSIE_60 UOKSIE_60
{
get
{
return this.uOKSIE28;
}
set
{
this.uOKSIE28 = value;
}
}
/// <summary>
/// The XML tag starts in lower case while the property starts in upper case. Documents must use the
/// lower-case form.
/// </summary>
[XmlElementAttribute(ElementName="razem_OE_UOKSIE_n")]
public string Razem_OE_UOKSIE_n
{
get
{
return this.razemOEUOKSIEn;
}
set
{
this.razemOEUOKSIEn = value;
}
}
/// <summary>
/// Pairs with Razem_OE_UOKSIE_n the way NaglowekMn pairs with Naglowek. The two are set separately,
/// and nothing keeps them consistent.
/// </summary>
[XmlElementAttribute(ElementName="razem_OE_UOKSIE_n_Mn")]
public string Razem_OE_UOKSIE_n_Mn
{
get
{
return this.razemOEUOKSIEnMn;
}
set
{
this.razemOEUOKSIEnMn = value;
}
}
}
}
