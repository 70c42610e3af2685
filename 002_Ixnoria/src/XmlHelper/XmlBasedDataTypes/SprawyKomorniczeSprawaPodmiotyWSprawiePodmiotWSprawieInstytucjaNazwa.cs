/*
 * Wraps one Nazwa element whose only content is text, so each Nazwa entry is an object rather than
 * a bare string.
 */
using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Xml.Serialization;


namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieInstytucjaNazwa {
        
        private string valueField;
        
        /// <summary>
        /// XmlText maps the element's character data to Value; the element has no attributes or
        /// children.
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
