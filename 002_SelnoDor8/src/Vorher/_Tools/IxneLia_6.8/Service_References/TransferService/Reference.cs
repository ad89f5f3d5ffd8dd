#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning restore 1591

namespace IxneLia.TransferService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TransferService.ITransferService")]
    public interface ITransferService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DownloadFile", ReplyAction="http://tempuri.org/ITransferService/DownloadFileResponse")]
        RemoteFileInfo DownloadFile(DownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DownloadFile", ReplyAction="http://tempuri.org/ITransferService/DownloadFileResponse")]
        System.Threading.Tasks.Task<RemoteFileInfo> DownloadFileAsync(DownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DownloadFile2", ReplyAction="http://tempuri.org/ITransferService/DownloadFile2Response")]
        System.IO.Stream DownloadFile2(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DownloadFile2", ReplyAction="http://tempuri.org/ITransferService/DownloadFile2Response")]
        System.Threading.Tasks.Task<System.IO.Stream> DownloadFile2Async(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/UploadFile", ReplyAction="http://tempuri.org/ITransferService/UploadFileResponse")]
        UploadFileResponse UploadFile(RemoteFileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/UploadFile", ReplyAction="http://tempuri.org/ITransferService/UploadFileResponse")]
        System.Threading.Tasks.Task<UploadFileResponse> UploadFileAsync(RemoteFileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/AuftragFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/AuftragFromFirmaToServerResponse")]
        AuftragResponse AuftragFromFirmaToServer(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/AuftragFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/AuftragFromFirmaToServerResponse")]
        System.Threading.Tasks.Task<AuftragResponse> AuftragFromFirmaToServerAsync(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/AuftragFromServerToFirma", ReplyAction="http://tempuri.org/ITransferService/AuftragFromServerToFirmaResponse")]
        AuftragResponse AuftragFromServerToFirma(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/AuftragFromServerToFirma", ReplyAction="http://tempuri.org/ITransferService/AuftragFromServerToFirmaResponse")]
        System.Threading.Tasks.Task<AuftragResponse> AuftragFromServerToFirmaAsync(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetAuftraegeFirma", ReplyAction="http://tempuri.org/ITransferService/GetAuftraegeFirmaResponse")]
        Firma_AuftragsListeResponse GetAuftraegeFirma(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetAuftraegeFirma", ReplyAction="http://tempuri.org/ITransferService/GetAuftraegeFirmaResponse")]
        System.Threading.Tasks.Task<Firma_AuftragsListeResponse> GetAuftraegeFirmaAsync(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetFirmaAuftragAbgeholtOK", ReplyAction="http://tempuri.org/ITransferService/SetFirmaAuftragAbgeholtOKResponse")]
        AuftragResponse SetFirmaAuftragAbgeholtOK(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetFirmaAuftragAbgeholtOK", ReplyAction="http://tempuri.org/ITransferService/SetFirmaAuftragAbgeholtOKResponse")]
        System.Threading.Tasks.Task<AuftragResponse> SetFirmaAuftragAbgeholtOKAsync(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DokumentFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/DokumentFromFirmaToServerResponse")]
        DokumentResponse DokumentFromFirmaToServer(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DokumentFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/DokumentFromFirmaToServerResponse")]
        System.Threading.Tasks.Task<DokumentResponse> DokumentFromFirmaToServerAsync(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DokumentFromServerToFirma", ReplyAction="http://tempuri.org/ITransferService/DokumentFromServerToFirmaResponse")]
        DokumentResponse DokumentFromServerToFirma(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DokumentFromServerToFirma", ReplyAction="http://tempuri.org/ITransferService/DokumentFromServerToFirmaResponse")]
        System.Threading.Tasks.Task<DokumentResponse> DokumentFromServerToFirmaAsync(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetDokumenteFirma", ReplyAction="http://tempuri.org/ITransferService/GetDokumenteFirmaResponse")]
        Firma_DokumenteListeResponse GetDokumenteFirma(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetDokumenteFirma", ReplyAction="http://tempuri.org/ITransferService/GetDokumenteFirmaResponse")]
        System.Threading.Tasks.Task<Firma_DokumenteListeResponse> GetDokumenteFirmaAsync(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetFirmaDokumentAbgeholtOK", ReplyAction="http://tempuri.org/ITransferService/SetFirmaDokumentAbgeholtOKResponse")]
        DokumentResponse SetFirmaDokumentAbgeholtOK(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetFirmaDokumentAbgeholtOK", ReplyAction="http://tempuri.org/ITransferService/SetFirmaDokumentAbgeholtOKResponse")]
        System.Threading.Tasks.Task<DokumentResponse> SetFirmaDokumentAbgeholtOKAsync(DokumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/StammFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/StammFromFirmaToServerResponse")]
        StammResponse StammFromFirmaToServer(StammRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/StammFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/StammFromFirmaToServerResponse")]
        System.Threading.Tasks.Task<StammResponse> StammFromFirmaToServerAsync(StammRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/StatusFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/StatusFromFirmaToServerResponse")]
        StatusResponse StatusFromFirmaToServer(StatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/StatusFromFirmaToServer", ReplyAction="http://tempuri.org/ITransferService/StatusFromFirmaToServerResponse")]
        System.Threading.Tasks.Task<StatusResponse> StatusFromFirmaToServerAsync(StatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetNewAuftragNrFromFirma", ReplyAction="http://tempuri.org/ITransferService/SetNewAuftragNrFromFirmaResponse")]
        AuftragNrChangeResponse SetNewAuftragNrFromFirma(AuftragNrChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetNewAuftragNrFromFirma", ReplyAction="http://tempuri.org/ITransferService/SetNewAuftragNrFromFirmaResponse")]
        System.Threading.Tasks.Task<AuftragNrChangeResponse> SetNewAuftragNrFromFirmaAsync(AuftragNrChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetEinstData", ReplyAction="http://tempuri.org/ITransferService/SetEinstDataResponse")]
        EinstResponse SetEinstData(EinstRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/SetEinstData", ReplyAction="http://tempuri.org/ITransferService/SetEinstDataResponse")]
        System.Threading.Tasks.Task<EinstResponse> SetEinstDataAsync(EinstRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetAnzLiz", ReplyAction="http://tempuri.org/ITransferService/GetAnzLizResponse")]
        LizResponse GetAnzLiz(LizRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetAnzLiz", ReplyAction="http://tempuri.org/ITransferService/GetAnzLizResponse")]
        System.Threading.Tasks.Task<LizResponse> GetAnzLizAsync(LizRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DeleteStammMitarbBueros", ReplyAction="http://tempuri.org/ITransferService/DeleteStammMitarbBuerosResponse")]
        StammResponse DeleteStammMitarbBueros(StammRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/DeleteStammMitarbBueros", ReplyAction="http://tempuri.org/ITransferService/DeleteStammMitarbBuerosResponse")]
        System.Threading.Tasks.Task<StammResponse> DeleteStammMitarbBuerosAsync(StammRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/AuftragStornoFromServerToFirma", ReplyAction="http://tempuri.org/ITransferService/AuftragStornoFromServerToFirmaResponse")]
        AuftragResponse AuftragStornoFromServerToFirma(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/AuftragStornoFromServerToFirma", ReplyAction="http://tempuri.org/ITransferService/AuftragStornoFromServerToFirmaResponse")]
        System.Threading.Tasks.Task<AuftragResponse> AuftragStornoFromServerToFirmaAsync(AuftragRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetVer", ReplyAction="http://tempuri.org/ITransferService/GetVerResponse")]
        VerResponse GetVer(VerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITransferService/GetVer", ReplyAction="http://tempuri.org/ITransferService/GetVerResponse")]
        System.Threading.Tasks.Task<VerResponse> GetVerAsync(VerRequest request);
    }
}

#pragma warning restore 1591
