/*
 * Holds one OkresOdsetkowy entry of a Roszczenie's ListaOdsetek list as two unqualified text
 * elements, TypOdsetek and DataOd, neither of them parsed.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;
using System;



namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SprawyKomorniczeSprawaListaRoszczenRoszczenieListaOdsetekOkresOdsetkowy {
        
        private string typOdsetekField;
        
        private string dataOdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypOdsetek {
            get {
                return this.typOdsetekField;
            }
            set {
                this.typOdsetekField = value;
            }
        }
        
        /// <summary>
        /// Ordering entries by this string needs parsing first. String order matches date order
        /// only for zero-padded, year-first formats: "2020-01-05" sorts correctly, but "5.01.2020"
        /// does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
    }
}
