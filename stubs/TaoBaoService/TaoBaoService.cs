// A stand-in for the TaoBao licence and billing service, which can't be had here. It hosts the
// TaoBaoServiceSoap contract, keeps its data in memory, always refuses logins and user checks,
// and answers every recharge "unpaid".
namespace MBox.TaoBao.TService.Stub
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;
    using System.Threading.Tasks;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class TaoBaoService : TaoBaoServiceSoap
    {
        private readonly Dictionary<string, List<string>> rechargeLogs = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, string> taoBaoNos = new Dictionary<string, string>();
        private readonly HashSet<string> orders = new HashSet<string>();

        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://localhost:8731/TaoBaoService.asmx";
            ServiceHost host = new ServiceHost(new TaoBaoService());
            host.AddServiceEndpoint(typeof(TaoBaoServiceSoap), new BasicHttpBinding(), url);
            host.Open();
            Console.WriteLine("TaoBaoService stand-in listening at " + url);
            Thread.Sleep(Timeout.Infinite);
        }

        public UserLoginResponse UserLogin(UserLoginRequest request)
        {
            return new UserLoginResponse { UserLoginResult = "refused" };
        }

        public CheckUserResponse CheckUser(CheckUserRequest request)
        {
            return new CheckUserResponse { CheckUserResult = "refused" };
        }

        public CheckUserIsMyResponse CheckUserIsMy(CheckUserIsMyRequest request)
        {
            return new CheckUserIsMyResponse { CheckUserIsMyResult = "refused" };
        }

        public RechargeResponse Recharge(RechargeRequest request)
        {
            return new RechargeResponse { RechargeResult = AddRecharge(request.userName, request.cardNo) };
        }

        public RechargeNewResponse RechargeNew(RechargeNewRequest request)
        {
            return new RechargeNewResponse { RechargeNewResult = AddRecharge(request.userName, request.orderNo) };
        }

        public GetRechargeLogResponse GetRechargeLog(GetRechargeLogRequest request)
        {
            lock (rechargeLogs)
            {
                List<string> log;
                rechargeLogs.TryGetValue(request.userName ?? string.Empty, out log);
                return new GetRechargeLogResponse { GetRechargeLogResult = log == null ? string.Empty : string.Join("\n", log) };
            }
        }

        public RecordTaoBaoNoResponse RecordTaoBaoNo(RecordTaoBaoNoRequest request)
        {
            lock (taoBaoNos)
            {
                taoBaoNos[request.userName ?? string.Empty] = request.taoBaoNo;
            }
            return new RecordTaoBaoNoResponse { RecordTaoBaoNoResult = "ok" };
        }

        public QueryTaoBaoNoResponse QueryTaoBaoNo(QueryTaoBaoNoRequest request)
        {
            string taoBaoNo;
            lock (taoBaoNos)
            {
                taoBaoNos.TryGetValue(request.userName ?? string.Empty, out taoBaoNo);
            }
            return new QueryTaoBaoNoResponse { QueryTaoBaoNoResult = taoBaoNo ?? string.Empty };
        }

        public RecordTaoBaoOrderResponse RecordTaoBaoOrder(RecordTaoBaoOrderRequest request)
        {
            lock (orders)
            {
                return new RecordTaoBaoOrderResponse { RecordTaoBaoOrderResult = orders.Add(request.orderNo ?? string.Empty) ? "ok" : "duplicate" };
            }
        }

        private string AddRecharge(string userName, string number)
        {
            userName = userName ?? string.Empty;
            lock (rechargeLogs)
            {
                List<string> log;
                if (!rechargeLogs.TryGetValue(userName, out log))
                {
                    rechargeLogs[userName] = log = new List<string>();
                }
                log.Add(number + "\tunpaid");
            }
            return "unpaid";
        }

        public Task<UserLoginResponse> UserLoginAsync(UserLoginRequest request) { return Task.FromResult(UserLogin(request)); }

        public Task<CheckUserResponse> CheckUserAsync(CheckUserRequest request) { return Task.FromResult(CheckUser(request)); }

        public Task<CheckUserIsMyResponse> CheckUserIsMyAsync(CheckUserIsMyRequest request) { return Task.FromResult(CheckUserIsMy(request)); }

        public Task<RechargeResponse> RechargeAsync(RechargeRequest request) { return Task.FromResult(Recharge(request)); }

        public Task<RechargeNewResponse> RechargeNewAsync(RechargeNewRequest request) { return Task.FromResult(RechargeNew(request)); }

        public Task<GetRechargeLogResponse> GetRechargeLogAsync(GetRechargeLogRequest request) { return Task.FromResult(GetRechargeLog(request)); }

        public Task<RecordTaoBaoNoResponse> RecordTaoBaoNoAsync(RecordTaoBaoNoRequest request) { return Task.FromResult(RecordTaoBaoNo(request)); }

        public Task<QueryTaoBaoNoResponse> QueryTaoBaoNoAsync(QueryTaoBaoNoRequest request) { return Task.FromResult(QueryTaoBaoNo(request)); }

        public Task<RecordTaoBaoOrderResponse> RecordTaoBaoOrderAsync(RecordTaoBaoOrderRequest request) { return Task.FromResult(RecordTaoBaoOrder(request)); }
    }
}
