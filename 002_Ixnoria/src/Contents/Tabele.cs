/*
 * Groups four table objects under one XML element. XmlSerializer reads and writes each table
 * through the tag named on its property, and the properties store and return the references they
 * are given, with no checks.
 */
using System.Xml.Serialization;
namespace Ixnoria.Contents
{
public class Tabele
{
private Tabela_WYDATKI_GOTOWKOWE_UKK tabelaWYDATKIGOTOWKOWEUKK;
private Tabela_WYDATKI_GOTOWKOWE_UOKSIE tabelaWYDATKIGOTOWKOWEUOKSIE;
private Tabela_OPLATY_EGZEKUCYJNE_UKK tabelaOPLATYEGZEKUCYJNEUKK;
private Tabela_OPLATY_EGZEKUCYJNE_UOKSIE tabelaOPLATYEGZEKUCYJNEUOKSIE;
[XmlElementAttribute(ElementName="Tabela_WYDATKI_GOTOWKOWE_UKK")]
public Tabela_WYDATKI_GOTOWKOWE_UKK Tabela_WYDATKI_GOTOWKOWE_UKK
{
get
{
return this.tabelaWYDATKIGOTOWKOWEUKK;
}
set
{
this.tabelaWYDATKIGOTOWKOWEUKK = value;
}
}
[XmlElementAttribute(ElementName="Tabela_WYDATKI_GOTOWKOWE_UOKSIE")]
public Tabela_WYDATKI_GOTOWKOWE_UOKSIE Tabela_WYDATKI_GOTOWKOWE_UOKSIE
{
get
{
return this.tabelaWYDATKIGOTOWKOWEUOKSIE;
}
set
{
this.tabelaWYDATKIGOTOWKOWEUOKSIE = value;
}
}
[XmlElementAttribute(ElementName="Tabela_OPLATY_EGZEKUCYJNE_UKK")]
public Tabela_OPLATY_EGZEKUCYJNE_UKK Tabela_OPLATY_EGZEKUCYJNE_UKK
{
get
{
return this.tabelaOPLATYEGZEKUCYJNEUKK;
}
set
{
this.tabelaOPLATYEGZEKUCYJNEUKK = value;
}
}
/// <summary>
/// Holds the table class defined alongside. If the document lacks this element, the property stays
/// null, so check it before reading entries.
/// </summary>
[XmlElementAttribute(ElementName="Tabela_OPLATY_EGZEKUCYJNE_UOKSIE")]
public Tabela_OPLATY_EGZEKUCYJNE_UOKSIE Tabela_OPLATY_EGZEKUCYJNE_UOKSIE
{
get
{
return this.tabelaOPLATYEGZEKUCYJNEUOKSIE;
}
set
{
this.tabelaOPLATYEGZEKUCYJNEUOKSIE = value;
}
}
}
}
