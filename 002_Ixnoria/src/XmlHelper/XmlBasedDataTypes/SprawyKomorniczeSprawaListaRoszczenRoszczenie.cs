/*
 * Models one Roszczenie entry as four scalar text elements followed by an optional wrapped
 * ListaOdsetek list of OkresOdsetkowy entries. Wartosc and Waluta are independent strings with no
 * pairing or validation between them.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System;



namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SprawyKomorniczeSprawaListaRoszczenRoszczenie {
        
        private string typKwotyField;
        
        private string wartoscField;
        
        private string walutaField;
        
        private string dataPrzyznaniaField;
        
        private SprawyKomorniczeSprawaListaRoszczenRoszczenieListaOdsetekOkresOdsetkowy[] listaOdsetekField;
        
        /// <summary>
        /// A free string, not an enum, so unknown values are accepted on read without error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypKwoty {
            get {
                return this.typKwotyField;
            }
            set {
                this.typKwotyField = value;
            }
        }
        
        /// <summary>
        /// Kept as text, so any number parsing must account for the decimal separator the document
        /// uses.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Waluta {
            get {
                return this.walutaField;
            }
            set {
                this.walutaField = value;
            }
        }
        
        /// <summary>
        /// Raw string with no date conversion, so a format mismatch is not detected here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataPrzyznania {
            get {
                return this.dataPrzyznaniaField;
            }
            set {
                this.dataPrzyznaniaField = value;
            }
        }
        
        /// <summary>
        /// Wrapped list: a ListaOdsetek element containing OkresOdsetkowy children. A null array
        /// omits the wrapper, and IsNullable=false makes null entries skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OkresOdsetkowy", typeof(SprawyKomorniczeSprawaListaRoszczenRoszczenieListaOdsetekOkresOdsetkowy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SprawyKomorniczeSprawaListaRoszczenRoszczenieListaOdsetekOkresOdsetkowy[] ListaOdsetek {
            get {
                return this.listaOdsetekField;
            }
            set {
                this.listaOdsetekField = value;
            }
        }
    }
}
