#pragma warning disable 1591

namespace DocumentRecycleBin.DocumentService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DocumentService.IDocumentManageService")]
    public interface IDocumentManageService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentManageService/GetDocumentList", ReplyAction="http://tempuri.org/IDocumentManageService/GetDocumentListResponse")]
        System.Data.DataTable GetDocumentList(string strFields, string strWhere, string strOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentManageService/UpdateDocumentFlag", ReplyAction="http://tempuri.org/IDocumentManageService/UpdateDocumentFlagResponse")]
        int UpdateDocumentFlag(string strWhere, string flag);
    }
}

#pragma warning restore 1591
