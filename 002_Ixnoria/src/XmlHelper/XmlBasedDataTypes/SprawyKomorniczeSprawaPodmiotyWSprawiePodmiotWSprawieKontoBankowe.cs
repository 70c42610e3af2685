/*
 * Holds one KontoBankowe entry of a PodmiotWSprawie record, reduced to a single NumerKonta text
 * element.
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
    public class SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieKontoBankowe {
        
        private string numerKontaField;
        
        /// <summary>
        /// Kept as a string, which preserves leading zeros and any spaces; nothing here strips or
        /// validates them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerKonta {
            get {
                return this.numerKontaField;
            }
            set {
                this.numerKontaField = value;
            }
        }
    }
}
