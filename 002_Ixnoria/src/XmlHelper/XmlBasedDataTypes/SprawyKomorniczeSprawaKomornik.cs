/*
 * Holds the two child elements of each Komornik entry inside a Sprawa record, both unqualified and
 * kept as raw strings.
 */
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;



namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SprawyKomorniczeSprawaKomornik {
        
        private string nazwaField;
        
        private string idField;
        
        /// <summary>
        /// The element name comes from the property name, so renaming Nazwa changes the expected
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <summary>
        /// Read as text with no numeric parsing, so leading zeros survive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
