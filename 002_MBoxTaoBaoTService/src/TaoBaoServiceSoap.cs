namespace MBox.TaoBao.TService
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TService.TaoBaoServiceSoap")]
    public interface TaoBaoServiceSoap
    {
        
        // CODEGEN: Generating message contract since the operation UserLogin is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UserLoginResponse UserLogin(UserLoginRequest request);
        
        // CODEGEN: Generating message contract since the operation UserLogin is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<UserLoginResponse> UserLoginAsync(UserLoginRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckUserResponse CheckUser(CheckUserRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUser", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckUserResponse> CheckUserAsync(CheckUserRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckUserIsMy is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserIsMy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckUserIsMyResponse CheckUserIsMy(CheckUserIsMyRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckUserIsMy is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserIsMy", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckUserIsMyResponse> CheckUserIsMyAsync(CheckUserIsMyRequest request);
        
        // CODEGEN: Generating message contract since the operation Recharge is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Recharge", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RechargeResponse Recharge(RechargeRequest request);
        
        // CODEGEN: Generating message contract since the operation Recharge is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Recharge", ReplyAction="*")]
        System.Threading.Tasks.Task<RechargeResponse> RechargeAsync(RechargeRequest request);
        
        // CODEGEN: Generating message contract since the operation RecordTaoBaoNo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RecordTaoBaoNo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RecordTaoBaoNoResponse RecordTaoBaoNo(RecordTaoBaoNoRequest request);
        
        // CODEGEN: Generating message contract since the operation RecordTaoBaoNo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RecordTaoBaoNo", ReplyAction="*")]
        System.Threading.Tasks.Task<RecordTaoBaoNoResponse> RecordTaoBaoNoAsync(RecordTaoBaoNoRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryTaoBaoNo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryTaoBaoNo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryTaoBaoNoResponse QueryTaoBaoNo(QueryTaoBaoNoRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryTaoBaoNo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryTaoBaoNo", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryTaoBaoNoResponse> QueryTaoBaoNoAsync(QueryTaoBaoNoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRechargeLog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRechargeLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRechargeLogResponse GetRechargeLog(GetRechargeLogRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRechargeLog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRechargeLog", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRechargeLogResponse> GetRechargeLogAsync(GetRechargeLogRequest request);
        
        // CODEGEN: Generating message contract since the operation RecordTaoBaoOrder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RecordTaoBaoOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RecordTaoBaoOrderResponse RecordTaoBaoOrder(RecordTaoBaoOrderRequest request);
        
        // CODEGEN: Generating message contract since the operation RecordTaoBaoOrder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RecordTaoBaoOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<RecordTaoBaoOrderResponse> RecordTaoBaoOrderAsync(RecordTaoBaoOrderRequest request);
        
        // CODEGEN: Generating message contract since the operation RechargeNew is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RechargeNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RechargeNewResponse RechargeNew(RechargeNewRequest request);
        
        // CODEGEN: Generating message contract since the operation RechargeNew is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RechargeNew", ReplyAction="*")]
        System.Threading.Tasks.Task<RechargeNewResponse> RechargeNewAsync(RechargeNewRequest request);
    }
}
