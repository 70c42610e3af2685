/*
 * Holds one WniosekEgzekucyjny entry, with DataWniosku and NazwaWniosku as child elements and ID
 * as an attribute on the entry element itself.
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
    public class SprawyKomorniczeSprawaWnioskiEgzekucyjneWniosekEgzekucyjny {
        
        private string dataWnioskuField;
        
        private string nazwaWnioskuField;
        
        private string idField;
        
        /// <summary>
        /// Element values stay raw strings, with no date parsing or validation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataWniosku {
            get {
                return this.dataWnioskuField;
            }
            set {
                this.dataWnioskuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaWniosku {
            get {
                return this.nazwaWnioskuField;
            }
            set {
                this.nazwaWnioskuField = value;
            }
        }
        
        /// <summary>
        /// Unlike Komornik.ID, this ID is an XML attribute. A document that supplies it as a child
        /// element instead leaves it null on read, because the serializer ignores unknown elements.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
