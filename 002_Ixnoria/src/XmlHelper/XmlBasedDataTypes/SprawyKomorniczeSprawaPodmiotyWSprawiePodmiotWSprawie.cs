/*
 * Describes one PodmiotWSprawie entry as a Rola string plus four lists. OsobaFizyczna, Instytucja
 * and KontoBankowe are flat repeated elements directly under the entry. Pelnomocnik is a wrapper
 * holding its own OsobaFizyczna children, so the same OsobaFizyczna type appears at two depths.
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
    public class SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawie {
        
        private string rolaField;
        
        private OsobaFizyczna[] osobaFizycznaField;
        
        private SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieInstytucja[] instytucjaField;
        
        private SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieKontoBankowe[] kontoBankoweField;
        
        private OsobaFizyczna[] pelnomocnikField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
        
        /// <summary>
        /// Unlike Rola, no Form is set, so the element takes the default qualified form; this
        /// differs from its Unqualified siblings only when a namespace applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna")]
        public OsobaFizyczna[] OsobaFizyczna {
            get {
                return this.osobaFizycznaField;
            }
            set {
                this.osobaFizycznaField = value;
            }
        }
        
        /// <summary>
        /// Flat list: repeated Instytucja elements with no wrapper, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Instytucja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieInstytucja[] Instytucja {
            get {
                return this.instytucjaField;
            }
            set {
                this.instytucjaField = value;
            }
        }
        
        /// <summary>
        /// Also flat, so several KontoBankowe elements can follow one another directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KontoBankowe", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawieKontoBankowe[] KontoBankowe {
            get {
                return this.kontoBankoweField;
            }
            set {
                this.kontoBankoweField = value;
            }
        }
        
        /// <summary>
        /// Wrapped list: a Pelnomocnik element containing OsobaFizyczna children. A null array
        /// omits the wrapper, and IsNullable=false skips null entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OsobaFizyczna", typeof(OsobaFizyczna), IsNullable=false)]
        public OsobaFizyczna[] Pelnomocnik {
            get {
                return this.pelnomocnikField;
            }
            set {
                this.pelnomocnikField = value;
            }
        }
    }
}
