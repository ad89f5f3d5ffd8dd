namespace IxneLia.TransferService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TransferServiceClient : System.ServiceModel.ClientBase<IxneLia.TransferService.ITransferService>, IxneLia.TransferService.ITransferService {
        
        public TransferServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteFileInfo DownloadFile(DownloadRequest request) {
            return base.Channel.DownloadFile(request);
        }
        
        public System.Threading.Tasks.Task<RemoteFileInfo> DownloadFileAsync(DownloadRequest request) {
            return base.Channel.DownloadFileAsync(request);
        }
        
        public System.IO.Stream DownloadFile2(string filename) {
            return base.Channel.DownloadFile2(filename);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> DownloadFile2Async(string filename) {
            return base.Channel.DownloadFile2Async(filename);
        }
        
        public UploadFileResponse UploadFile(RemoteFileInfo request) {
            return base.Channel.UploadFile(request);
        }
        
        public System.Threading.Tasks.Task<UploadFileResponse> UploadFileAsync(RemoteFileInfo request) {
            return base.Channel.UploadFileAsync(request);
        }
        
        public AuftragResponse AuftragFromFirmaToServer(AuftragRequest request) {
            return base.Channel.AuftragFromFirmaToServer(request);
        }
        
        public System.Threading.Tasks.Task<AuftragResponse> AuftragFromFirmaToServerAsync(AuftragRequest request) {
            return base.Channel.AuftragFromFirmaToServerAsync(request);
        }
        
        public AuftragResponse AuftragFromServerToFirma(AuftragRequest request) {
            return base.Channel.AuftragFromServerToFirma(request);
        }
        
        public System.Threading.Tasks.Task<AuftragResponse> AuftragFromServerToFirmaAsync(AuftragRequest request) {
            return base.Channel.AuftragFromServerToFirmaAsync(request);
        }
        
        public Firma_AuftragsListeResponse GetAuftraegeFirma(AuftragRequest request) {
            return base.Channel.GetAuftraegeFirma(request);
        }
        
        public System.Threading.Tasks.Task<Firma_AuftragsListeResponse> GetAuftraegeFirmaAsync(AuftragRequest request) {
            return base.Channel.GetAuftraegeFirmaAsync(request);
        }
        
        public AuftragResponse SetFirmaAuftragAbgeholtOK(AuftragRequest request) {
            return base.Channel.SetFirmaAuftragAbgeholtOK(request);
        }
        
        public System.Threading.Tasks.Task<AuftragResponse> SetFirmaAuftragAbgeholtOKAsync(AuftragRequest request) {
            return base.Channel.SetFirmaAuftragAbgeholtOKAsync(request);
        }
        
        public DokumentResponse DokumentFromFirmaToServer(DokumentRequest request) {
            return base.Channel.DokumentFromFirmaToServer(request);
        }
        
        public System.Threading.Tasks.Task<DokumentResponse> DokumentFromFirmaToServerAsync(DokumentRequest request) {
            return base.Channel.DokumentFromFirmaToServerAsync(request);
        }
        
        public DokumentResponse DokumentFromServerToFirma(DokumentRequest request) {
            return base.Channel.DokumentFromServerToFirma(request);
        }
        
        public System.Threading.Tasks.Task<DokumentResponse> DokumentFromServerToFirmaAsync(DokumentRequest request) {
            return base.Channel.DokumentFromServerToFirmaAsync(request);
        }
        
        public Firma_DokumenteListeResponse GetDokumenteFirma(DokumentRequest request) {
            return base.Channel.GetDokumenteFirma(request);
        }
        
        public System.Threading.Tasks.Task<Firma_DokumenteListeResponse> GetDokumenteFirmaAsync(DokumentRequest request) {
            return base.Channel.GetDokumenteFirmaAsync(request);
        }
        
        public DokumentResponse SetFirmaDokumentAbgeholtOK(DokumentRequest request) {
            return base.Channel.SetFirmaDokumentAbgeholtOK(request);
        }
        
        public System.Threading.Tasks.Task<DokumentResponse> SetFirmaDokumentAbgeholtOKAsync(DokumentRequest request) {
            return base.Channel.SetFirmaDokumentAbgeholtOKAsync(request);
        }
        
        public StammResponse StammFromFirmaToServer(StammRequest request) {
            return base.Channel.StammFromFirmaToServer(request);
        }
        
        public System.Threading.Tasks.Task<StammResponse> StammFromFirmaToServerAsync(StammRequest request) {
            return base.Channel.StammFromFirmaToServerAsync(request);
        }
        
        public StatusResponse StatusFromFirmaToServer(StatusRequest request) {
            return base.Channel.StatusFromFirmaToServer(request);
        }
        
        public System.Threading.Tasks.Task<StatusResponse> StatusFromFirmaToServerAsync(StatusRequest request) {
            return base.Channel.StatusFromFirmaToServerAsync(request);
        }
        
        public AuftragNrChangeResponse SetNewAuftragNrFromFirma(AuftragNrChangeRequest request) {
            return base.Channel.SetNewAuftragNrFromFirma(request);
        }
        
        public System.Threading.Tasks.Task<AuftragNrChangeResponse> SetNewAuftragNrFromFirmaAsync(AuftragNrChangeRequest request) {
            return base.Channel.SetNewAuftragNrFromFirmaAsync(request);
        }
        
        public EinstResponse SetEinstData(EinstRequest request) {
            return base.Channel.SetEinstData(request);
        }
        
        public System.Threading.Tasks.Task<EinstResponse> SetEinstDataAsync(EinstRequest request) {
            return base.Channel.SetEinstDataAsync(request);
        }
        
        public LizResponse GetAnzLiz(LizRequest request) {
            return base.Channel.GetAnzLiz(request);
        }
        
        public System.Threading.Tasks.Task<LizResponse> GetAnzLizAsync(LizRequest request) {
            return base.Channel.GetAnzLizAsync(request);
        }
        
        public StammResponse DeleteStammMitarbBueros(StammRequest request) {
            return base.Channel.DeleteStammMitarbBueros(request);
        }
        
        public System.Threading.Tasks.Task<StammResponse> DeleteStammMitarbBuerosAsync(StammRequest request) {
            return base.Channel.DeleteStammMitarbBuerosAsync(request);
        }
        
        public AuftragResponse AuftragStornoFromServerToFirma(AuftragRequest request) {
            return base.Channel.AuftragStornoFromServerToFirma(request);
        }
        
        public System.Threading.Tasks.Task<AuftragResponse> AuftragStornoFromServerToFirmaAsync(AuftragRequest request) {
            return base.Channel.AuftragStornoFromServerToFirmaAsync(request);
        }
        
        public VerResponse GetVer(VerRequest request) {
            return base.Channel.GetVer(request);
        }
        
        public System.Threading.Tasks.Task<VerResponse> GetVerAsync(VerRequest request) {
            return base.Channel.GetVerAsync(request);
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuftragNrChangeRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class AuftragNrChangeRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuftragNrChangeResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class AuftragNrChangeResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuftragRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class AuftragRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuftragResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class AuftragResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class DokumentRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class DokumentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EinstRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class EinstRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EinstResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class EinstResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Firma_AuftragsListeResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class Firma_AuftragsListeResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Firma_DokumenteListeResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class Firma_DokumenteListeResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LizRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class LizRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LizResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class LizResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StammRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class StammRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StammResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class StammResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class StatusRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class StatusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerRequest", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class VerRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerResponse", Namespace="http://schemas.datacontract.org/2004/07/TransferService")]
    public partial class VerResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoteFileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoteFileInfo {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string ArtikelAbw;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string Info;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long Length;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string Name;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string PW;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string User;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileByteStream;
    }
}
