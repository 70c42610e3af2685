/*
 * Holds a list of Sprawa records plus two attributes kept as plain strings. It is one of the three
 * element kinds NewDataSet.Items can carry. The nested records in the neighbouring types hang off
 * its Sprawa entries.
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
    public class SprawyKomornicze {
        
        private SprawyKomorniczeSprawa[] sprawaField;
        
        private string wersjaField;
        
        private string dataEksportuField;
        
        /// <summary>
        /// No wrapper element: each Sprawa element sits directly under this one, and each
        /// occurrence becomes one array entry in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Sprawa", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SprawyKomorniczeSprawa[] Sprawa {
            get {
                return this.sprawaField;
            }
            set {
                this.sprawaField = value;
            }
        }
        
        /// <summary>
        /// The attribute name is taken from the property, lowercase spelling included, so renaming
        /// the property changes the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersja {
            get {
                return this.wersjaField;
            }
            set {
                this.wersjaField = value;
            }
        }
        
        /// <summary>
        /// Kept as a raw string; no date parsing or format check happens here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataEksportu {
            get {
                return this.dataEksportuField;
            }
            set {
                this.dataEksportuField = value;
            }
        }
    }
}
