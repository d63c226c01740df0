namespace MBox.TaoBao.TService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserLogin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UserLoginRequest
    {
        /// <summary>
        /// userName is the first child of the UserLogin element because of Order 0; the field name,
        /// casing included, is used as the element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        /// <summary>
        /// password follows userName as the second child and is sent exactly as given, since these
        /// classes do no hashing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserLoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UserLoginResponse
    {
        /// <summary>
        /// The whole answer is this one string; any structure inside it is left for the caller to
        /// parse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserLoginResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUserRequest
    {
        /// <summary>
        /// CheckUser sends only the user name, so its wrapper holds one child element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUserResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CheckUserResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUserIsMy", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUserIsMyRequest
    {
        /// <summary>
        /// CheckUserIsMy sends the user name first and the taoBaoNo second, as set by Order 0 and
        /// 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string taoBaoNo;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUserIsMyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUserIsMyResponse
    {
        /// <summary>
        /// Like every response here, the result element is named after the operation plus Result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CheckUserIsMyResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="Recharge", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RechargeRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        /// <summary>
        /// Recharge sends a cardNo in the second position, where RechargeNew sends an orderNo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string cardNo;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RechargeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RechargeResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RechargeResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecordTaoBaoNo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RecordTaoBaoNoRequest
    {
        /// <summary>
        /// RecordTaoBaoNo pairs a user name with a taoBaoNo, while QueryTaoBaoNo below sends only
        /// the user name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string taoBaoNo;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecordTaoBaoNoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RecordTaoBaoNoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RecordTaoBaoNoResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryTaoBaoNo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryTaoBaoNoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryTaoBaoNoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryTaoBaoNoResponse
    {
        /// <summary>
        /// The tests read the recorded taoBaoNo back through this string, and expect an empty
        /// string for a user that was never recorded.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string QueryTaoBaoNoResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRechargeLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRechargeLogRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRechargeLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRechargeLogResponse
    {
        /// <summary>
        /// The tests read this string as newline-separated entries, each made of a number, a tab
        /// and a status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetRechargeLogResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecordTaoBaoOrder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RecordTaoBaoOrderRequest
    {
        /// <summary>
        /// RecordTaoBaoOrder is the only request here without a userName; it sends taoBaoNo first
        /// and orderNo second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string taoBaoNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string orderNo;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecordTaoBaoOrderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RecordTaoBaoOrderResponse
    {
        /// <summary>
        /// The tests expect "ok" the first time an order is recorded and "duplicate" when the same
        /// order is recorded again.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RecordTaoBaoOrderResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RechargeNew", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RechargeNewRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        /// <summary>
        /// orderNo is the second child, after userName, in the same position as Recharge's cardNo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string orderNo;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RechargeNewResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RechargeNewResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RechargeNewResult;
    }
}
