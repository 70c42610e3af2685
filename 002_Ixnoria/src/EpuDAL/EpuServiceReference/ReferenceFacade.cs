using System;

namespace EpuDAL.EpuServiceReference
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ZlozDokumentyOutputData", Namespace = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ZlozDokumentyOutputData : OutputData
    {

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string oznaczeniePaczki
        {
            get
            {
                return this.oznaczeniePaczkiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.oznaczeniePaczkiField, value) != true))
                {
                    this.oznaczeniePaczkiField = value;
                    this.RaisePropertyChanged("oznaczeniePaczki");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ZlozDokumentyOutputElement[] wynikiWalidacji
        {
            get
            {
                return this.wynikiWalidacjiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.wynikiWalidacjiField, value) != true))
                {
                    this.wynikiWalidacjiField = value;
                    this.RaisePropertyChanged("wynikiWalidacji");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZlozCzynnosciEgzekucyjneOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ZlozCzynnosciEgzekucyjneOutputData : OutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string oznaczeniePaczki {
            get {
                return this.oznaczeniePaczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.oznaczeniePaczkiField, value) != true)) {
                    this.oznaczeniePaczkiField = value;
                    this.RaisePropertyChanged("oznaczeniePaczki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ZlozCzynnosciEgzekucyjneOutputElement[] wynikiWalidacji {
            get {
                return this.wynikiWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.wynikiWalidacjiField, value) != true)) {
                    this.wynikiWalidacjiField = value;
                    this.RaisePropertyChanged("wynikiWalidacji");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZlozZawiadomieniaEgzekucyjneOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ZlozZawiadomieniaEgzekucyjneOutputData : OutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string oznaczeniePaczki {
            get {
                return this.oznaczeniePaczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.oznaczeniePaczkiField, value) != true)) {
                    this.oznaczeniePaczkiField = value;
                    this.RaisePropertyChanged("oznaczeniePaczki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ZlozZawiadomieniaEgzekucyjneOutputElement[] wynikiWalidacji {
            get {
                return this.wynikiWalidacjiField;
            }
            set {
                if ((object.ReferenceEquals(this.wynikiWalidacjiField, value) != true)) {
                    this.wynikiWalidacjiField = value;
                    this.RaisePropertyChanged("wynikiWalidacji");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PageOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class PageOutputData : OutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int iloscStron
        {
            get
            {
                return this.iloscStronField;
            }
            set
            {
                if ((this.iloscStronField.Equals(value) != true))
                {
                    this.iloscStronField = value;
                    this.RaisePropertyChanged("iloscStron");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int liczbaWszystkichElementow
        {
            get
            {
                return this.liczbaWszystkichElementowField;
            }
            set
            {
                if ((this.liczbaWszystkichElementowField.Equals(value) != true))
                {
                    this.liczbaWszystkichElementowField = value;
                    this.RaisePropertyChanged("liczbaWszystkichElementow");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int numerStrony
        {
            get
            {
                return this.numerStronyField;
            }
            set
            {
                if ((this.numerStronyField.Equals(value) != true))
                {
                    this.numerStronyField = value;
                    this.RaisePropertyChanged("numerStrony");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int wielkoscStrony
        {
            get
            {
                return this.wielkoscStronyField;
            }
            set
            {
                if ((this.wielkoscStronyField.Equals(value) != true))
                {
                    this.wielkoscStronyField = value;
                    this.RaisePropertyChanged("wielkoscStrony");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MojeSprawyOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class MojeSprawyOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal SprawaOutputElement[] listaSpraw {
            get {
                return this.listaSprawField;
            }
            set {
                if ((object.ReferenceEquals(this.listaSprawField, value) != true)) {
                    this.listaSprawField = value;
                    this.RaisePropertyChanged("listaSpraw");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SprawyDoPodjeciaOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class SprawyDoPodjeciaOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal SprawaDoPodjeciaOutputElement[] listaSpraw {
            get {
                return this.listaSprawField;
            }
            set {
                if ((object.ReferenceEquals(this.listaSprawField, value) != true)) {
                    this.listaSprawField = value;
                    this.RaisePropertyChanged("listaSpraw");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MojeNakazyOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class MojeNakazyOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal NakazOutputElement[] mojeNakazy {
            get {
                return this.mojeNakazyField;
            }
            set {
                if ((object.ReferenceEquals(this.mojeNakazyField, value) != true)) {
                    this.mojeNakazyField = value;
                    this.RaisePropertyChanged("mojeNakazy");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MojeDoreczeniaOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class MojeDoreczeniaOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal DoreczenieOutputElement[] mojeDoreczenia {
            get {
                return this.mojeDoreczeniaField;
            }
            set {
                if ((object.ReferenceEquals(this.mojeDoreczeniaField, value) != true)) {
                    this.mojeDoreczeniaField = value;
                    this.RaisePropertyChanged("mojeDoreczenia");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MojeDoreczeniaVer2OutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class MojeDoreczeniaVer2OutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal DoreczenieVer2OutputElement[] mojeDoreczenia {
            get {
                return this.mojeDoreczeniaField;
            }
            set {
                if ((object.ReferenceEquals(this.mojeDoreczeniaField, value) != true)) {
                    this.mojeDoreczeniaField = value;
                    this.RaisePropertyChanged("mojeDoreczenia");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MojeOrzeczeniaOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class MojeOrzeczeniaOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal OrzeczenieOutputElement[] listaOrzeczen {
            get {
                return this.listaOrzeczenField;
            }
            set {
                if ((object.ReferenceEquals(this.listaOrzeczenField, value) != true)) {
                    this.listaOrzeczenField = value;
                    this.RaisePropertyChanged("listaOrzeczen");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MojeOrzeczeniaVer2OutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class MojeOrzeczeniaVer2OutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal OrzeczenieVer2OutputElement[] listaOrzeczen {
            get {
                return this.listaOrzeczenField;
            }
            set {
                if ((object.ReferenceEquals(this.listaOrzeczenField, value) != true)) {
                    this.listaOrzeczenField = value;
                    this.RaisePropertyChanged("listaOrzeczen");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MojePismaOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class MojePismaOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal DokumentOutputElement[] listaPism {
            get {
                return this.listaPismField;
            }
            set {
                if ((object.ReferenceEquals(this.listaPismField, value) != true)) {
                    this.listaPismField = value;
                    this.RaisePropertyChanged("listaPism");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HistoriaSprawyOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class HistoriaSprawyOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal HistoriaSprawyOutputElement[] historiaSprawy {
            get {
                return this.historiaSprawyField;
            }
            set {
                if ((object.ReferenceEquals(this.historiaSprawyField, value) != true)) {
                    this.historiaSprawyField = value;
                    this.RaisePropertyChanged("historiaSprawy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string statusSprawy {
            get {
                return this.statusSprawyField;
            }
            set {
                if ((object.ReferenceEquals(this.statusSprawyField, value) != true)) {
                    this.statusSprawyField = value;
                    this.RaisePropertyChanged("statusSprawy");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaKancelariiKomoniczychOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaKancelariiKomoniczychOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ListaKancelariiKomoniczychOutputElement[] listaKancelariiKomorniczych {
            get {
                return this.listaKancelariiKomorniczychField;
            }
            set {
                if ((object.ReferenceEquals(this.listaKancelariiKomorniczychField, value) != true)) {
                    this.listaKancelariiKomorniczychField = value;
                    this.RaisePropertyChanged("listaKancelariiKomorniczych");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaAdnotacjiKomorniczychOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaAdnotacjiKomorniczychOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ListaAdnotacjiKomoniczychOutputElement[] listaAdnotacjiKomorniczych {
            get {
                return this.listaAdnotacjiKomorniczychField;
            }
            set {
                if ((object.ReferenceEquals(this.listaAdnotacjiKomorniczychField, value) != true)) {
                    this.listaAdnotacjiKomorniczychField = value;
                    this.RaisePropertyChanged("listaAdnotacjiKomorniczych");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListaSprawKomornikaOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class ListaSprawKomornikaOutputData : PageOutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ListaSprawKomornikaOutputElement[] listaSprawKomornika {
            get {
                return this.listaSprawKomornikaField;
            }
            set {
                if ((object.ReferenceEquals(this.listaSprawKomornikaField, value) != true)) {
                    this.listaSprawKomornikaField = value;
                    this.RaisePropertyChanged("listaSprawKomornika");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SprawdzStatusCzynnosciOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class SprawdzStatusCzynnosciOutputData : OutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool czyaktual {
            get {
                return this.czyaktualField;
            }
            set {
                if ((this.czyaktualField.Equals(value) != true)) {
                    this.czyaktualField = value;
                    this.RaisePropertyChanged("czyaktual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int idKancelarii {
            get {
                return this.idKancelariiField;
            }
            set {
                if ((this.idKancelariiField.Equals(value) != true)) {
                    this.idKancelariiField = value;
                    this.RaisePropertyChanged("idKancelarii");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int status {
            get {
                return this.statusField;
            }
            set {
                if ((this.statusField.Equals(value) != true)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("status");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzIdKancelariiOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class PobierzIdKancelariiOutputData : OutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int idKancelarii {
            get {
                return this.idKancelariiField;
            }
            set {
                if ((this.idKancelariiField.Equals(value) != true)) {
                    this.idKancelariiField = value;
                    this.RaisePropertyChanged("idKancelarii");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDataOdnotowaniaOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
    internal partial class GetDataOdnotowaniaOutputData : OutputData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime dataCzynnosci {
            get {
                return this.dataCzynnosciField;
            }
            set {
                if ((this.dataCzynnosciField.Equals(value) != true)) {
                    this.dataCzynnosciField = value;
                    this.RaisePropertyChanged("dataCzynnosci");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string dataCzynnosciString {
            get {
                return this.dataCzynnosciStringField;
            }
            set {
                if ((object.ReferenceEquals(this.dataCzynnosciStringField, value) != true)) {
                    this.dataCzynnosciStringField = value;
                    this.RaisePropertyChanged("dataCzynnosciString");
                }
            }
        }
    }
}
