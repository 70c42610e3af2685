/*
 * Represents one Koszt entry of the KosztyWSprawie list as six text elements, written in
 * declaration order. No value is converted to a number, so the digits and separators the document
 * uses pass through unchanged.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;
using System.ComponentModel;



namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SprawyKomorniczeSprawaKosztyWSprawieKoszt {
        
        private string artykulField;
        
        private string paragrafField;
        
        private string punktField;
        
        private string nazwaKosztuField;
        
        private string naliczonaField;
        
        private string splaconaField;
        
        /// <summary>
        /// Artykul, Paragraf and Punkt are separate elements. An absent one leaves its property
        /// null, while an empty element yields an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Artykul {
            get {
                return this.artykulField;
            }
            set {
                this.artykulField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Paragraf {
            get {
                return this.paragrafField;
            }
            set {
                this.paragrafField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Punkt {
            get {
                return this.punktField;
            }
            set {
                this.punktField = value;
            }
        }
        
        /// <summary>
        /// Characters such as &amp; or &lt; are escaped by the writer and unescaped on reading, so
        /// the property holds the plain text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaKosztu {
            get {
                return this.nazwaKosztuField;
            }
            set {
                this.nazwaKosztuField = value;
            }
        }
        
        /// <summary>
        /// This type does no arithmetic, so Naliczona and Splacona must be parsed before they can
        /// be compared or summed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Naliczona {
            get {
                return this.naliczonaField;
            }
            set {
                this.naliczonaField = value;
            }
        }
        
        /// <summary>
        /// Declared last, so it is written last; without an Order setting, XmlSerializer writes
        /// elements in declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Splacona {
            get {
                return this.splaconaField;
            }
            set {
                this.splaconaField = value;
            }
        }
    }
}
