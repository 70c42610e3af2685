/*
 * Text-only element type: each SposobEgzekucji entry in a Sprawa list becomes one element whose
 * content is Value.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;



namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SprawyKomorniczeSprawaSposobyEgzekucjiSposobEgzekucji {
        
        private string valueField;
        
        /// <summary>
        /// The element's character content maps here; there are no attributes or child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
