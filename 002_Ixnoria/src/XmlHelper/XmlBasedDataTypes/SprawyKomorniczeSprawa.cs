/*
 * Describes one Sprawa record as a mix of element lists and string attributes. Komornik is a flat
 * repeated element. The other six lists are each wrapped in an element named after the property,
 * with one child per entry. The four string properties become attributes of the Sprawa element,
 * and no value is parsed or validated in these types.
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
    public class SprawyKomorniczeSprawa {
        
        /// <summary>
        /// The properties below read and write these fields directly with no logic, so setting an
        /// array to null just omits that part from the output.
        /// </summary>
        private SprawyKomorniczeSprawaKomornik[] komornikField;
        
        private SprawyKomorniczeSprawaTytulyWykonawczeTytulWykonawczy[] tytulyWykonawczeField;
        
        private SprawyKomorniczeSprawaWnioskiEgzekucyjneWniosekEgzekucyjny[] wnioskiEgzekucyjneField;
        
        private SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawie[] podmiotyWSprawieField;
        
        private SprawyKomorniczeSprawaListaRoszczenRoszczenie[] listaRoszczenField;
        
        private SprawyKomorniczeSprawaSposobyEgzekucjiSposobEgzekucji[] sposobyEgzekucjiField;
        
        private SprawyKomorniczeSprawaKosztyWSprawieKoszt[] kosztyWSprawieField;
        
        private string dataZalozeniaField;
        
        private string kategoriaSprawyField;
        
        private string uwagiDodatkoweField;
        
        private string spozaRewiruField;
        
        /// <summary>
        /// Flat mapping: each Komornik element is a direct child of the Sprawa element with no
        /// enclosing list element, and array order becomes element order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Komornik", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SprawyKomorniczeSprawaKomornik[] Komornik {
            get {
                return this.komornikField;
            }
            set {
                this.komornikField = value;
            }
        }
        
        /// <summary>
        /// XmlArray wraps the entries in a TytulyWykonawcze element named after this property.
        /// IsNullable=false makes the serializer skip null entries rather than write nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TytulWykonawczy", typeof(SprawyKomorniczeSprawaTytulyWykonawczeTytulWykonawczy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SprawyKomorniczeSprawaTytulyWykonawczeTytulWykonawczy[] TytulyWykonawcze {
            get {
                return this.tytulyWykonawczeField;
            }
            set {
                this.tytulyWykonawczeField = value;
            }
        }
        
        /// <summary>
        /// Same wrapper-and-items layout as TytulyWykonawcze, with WniosekEgzekucyjny as the child
        /// name; renaming this property renames the wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WniosekEgzekucyjny", typeof(SprawyKomorniczeSprawaWnioskiEgzekucyjneWniosekEgzekucyjny), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SprawyKomorniczeSprawaWnioskiEgzekucyjneWniosekEgzekucyjny[] WnioskiEgzekucyjne {
            get {
                return this.wnioskiEgzekucyjneField;
            }
            set {
                this.wnioskiEgzekucyjneField = value;
            }
        }
        
        /// <summary>
        /// Wrapper named PodmiotyWSprawie with PodmiotWSprawie children, whose entries carry their
        /// own nested OsobaFizyczna, Instytucja and KontoBankowe lists.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PodmiotWSprawie", typeof(SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawie), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SprawyKomorniczeSprawaPodmiotyWSprawiePodmiotWSprawie[] PodmiotyWSprawie {
            get {
                return this.podmiotyWSprawieField;
            }
            set {
                this.podmiotyWSprawieField = value;
            }
        }
        
        /// <summary>
        /// Wrapper named ListaRoszczen with Roszczenie children; each child can hold its own
        /// wrapped ListaOdsetek list, giving two levels of nesting.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Roszczenie", typeof(SprawyKomorniczeSprawaListaRoszczenRoszczenie), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SprawyKomorniczeSprawaListaRoszczenRoszczenie[] ListaRoszczen {
            get {
                return this.listaRoszczenField;
            }
            set {
                this.listaRoszczenField = value;
            }
        }
        
        /// <summary>
        /// Unlike its siblings, this item mapping leaves IsNullable unset, so null entries follow
        /// the serializer's default for reference types instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SposobEgzekucji", typeof(SprawyKomorniczeSprawaSposobyEgzekucjiSposobEgzekucji), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SprawyKomorniczeSprawaSposobyEgzekucjiSposobEgzekucji[] SposobyEgzekucji {
            get {
                return this.sposobyEgzekucjiField;
            }
            set {
                this.sposobyEgzekucjiField = value;
            }
        }
        
        /// <summary>
        /// Wrapper named KosztyWSprawie with Koszt children; because XmlArray is not nullable by
        /// default, a null array writes no wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Koszt", typeof(SprawyKomorniczeSprawaKosztyWSprawieKoszt), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SprawyKomorniczeSprawaKosztyWSprawieKoszt[] KosztyWSprawie {
            get {
                return this.kosztyWSprawieField;
            }
            set {
                this.kosztyWSprawieField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute of the Sprawa element and kept verbatim, so the value has
        /// whatever date format the source document used.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataZalozenia {
            get {
                return this.dataZalozeniaField;
            }
            set {
                this.dataZalozeniaField = value;
            }
        }
        
        /// <summary>
        /// No enumeration backs this attribute, so any string is accepted on read and written back
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string KategoriaSprawy {
            get {
                return this.kategoriaSprawyField;
            }
            set {
                this.kategoriaSprawyField = value;
            }
        }
        
        /// <summary>
        /// Stored as an attribute rather than an element: the writer escapes the value, and an
        /// absent attribute leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UwagiDodatkowe {
            get {
                return this.uwagiDodatkoweField;
            }
            set {
                this.uwagiDodatkoweField = value;
            }
        }
        
        /// <summary>
        /// Plain string attribute like the three above with no type conversion, so readers get
        /// exactly the text in the document.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpozaRewiru {
            get {
                return this.spozaRewiruField;
            }
            set {
                this.spozaRewiruField = value;
            }
        }
    }
}
