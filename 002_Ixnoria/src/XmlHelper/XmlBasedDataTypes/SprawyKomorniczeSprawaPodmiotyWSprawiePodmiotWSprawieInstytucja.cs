/*
 * Holds one Instytucja entry: a Typ string, a list of Nazwa text elements and a list of Adres
 * elements. Adres is the same type NewDataSet can hold at the top level.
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
    public class SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieInstytucja {
        
        private string typField;
        
        private SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieInstytucjaNazwa[] nazwaField;
        
        private Adres[] adresField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null array entry is written as a Nazwa element marked xsi:nil,
        /// and a nil element on input yields a null entry, so consumers must handle nulls here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Nazwa", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieInstytucjaNazwa[] Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <summary>
        /// No Form=Unqualified here, so Adres follows the default form rather than the unqualified
        /// one used by Typ and Nazwa.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Adres")]
        public Adres[] Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
    }
}
