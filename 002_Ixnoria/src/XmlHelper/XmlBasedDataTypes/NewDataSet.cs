/*
 * Root container for a mixed sequence of three element kinds. On reading, the name of each element
 * picks which object type is stored in Items, and document order is kept. With no root name set,
 * the root element is named after the class.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;
using System.ComponentModel;



namespace XmlHelper.XmlBasedDataTypes
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class NewDataSet {
        
        private object[] itemsField;
        
        /// <summary>
        /// Serialising an Items entry of any other type fails, because the serializer has no
        /// element name mapped for that type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Adres", typeof(Adres))]
        [System.Xml.Serialization.XmlElementAttribute("SprawyKomornicze", typeof(SprawyKomornicze))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(OsobaFizyczna))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
