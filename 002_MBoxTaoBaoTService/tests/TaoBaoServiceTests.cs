/*
 * Starts the service executable named in the test assembly's "StandIn" metadata under mono on a
 * free loopback port, opens a BasicHttpBinding channel to it, and checks each operation's answers
 * through the contract classes. xUnit's class fixture creates one StandIn for all tests in
 * TaoBaoServiceTests and disposes it after them, so service state carries over between tests. Each
 * test therefore uses its own user name or order number. Both the synchronous and the Async call
 * forms are exercised.
 */
namespace MBox.TaoBao.TService.Tests
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// Starts the stand-in under Mono on a free local port, and ends it after the tests.
    /// </summary>
    public class StandIn : IDisposable
    {
        /// <summary>
        /// The mono child process; Dispose must kill it, because it keeps serving until it is
        /// killed.
        /// </summary>
        private readonly Process process;
        /// <summary>
        /// Kept so that Dispose can tear down the channels created from it.
        /// </summary>
        private readonly ChannelFactory<TaoBaoServiceSoap> factory;

        public StandIn()
        {
            // Binding port 0 lets the OS choose a free port; the listener is stopped right away so
            // that the child process can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://localhost:" + port + "/TaoBaoService.asmx";
            // Single throws if the test assembly carries no StandIn metadata entry or more than
            // one.
            string exe = typeof(StandIn).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "StandIn").Value;
            // The executable path is quoted so that spaces in it survive; the url becomes the
            // child's first argument.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + url) { RedirectStandardOutput = true });
            // ReadLine blocks until the child prints its first line, which it does only after its
            // host is open, so calls made after this point find the service listening.
            string line = process.StandardOutput.ReadLine();
            Assert.Contains("listening", line);
            // The binding has to match the server's BasicHttpBinding for the calls to get through.
            factory = new ChannelFactory<TaoBaoServiceSoap>(new BasicHttpBinding(), new EndpointAddress(url));
            Service = factory.CreateChannel();
        }

        public TaoBaoServiceSoap Service { get; private set; }

        public void Dispose()
        {
            // Abort is used rather than Close, so teardown does not wait on open channels.
            factory.Abort();
            process.Kill();
            // Waiting for the exit makes sure the process and its port are released before the
            // test run goes on.
            process.WaitForExit();
        }
    }

    /// <summary>
    /// One StandIn instance serves every test in this class.
    /// </summary>
    public class TaoBaoServiceTests : IClassFixture<StandIn>
    {
        private readonly TaoBaoServiceSoap service;

        public TaoBaoServiceTests(StandIn standIn)
        {
            service = standIn.Service;
        }

        [Fact]
        public async Task LoginAndUserChecksAreRefusedInBothCallForms()
        {
            Assert.Equal("refused", service.UserLogin(new UserLoginRequest { userName = "ann", password = "pw" }).UserLoginResult);
            Assert.Equal("refused", service.CheckUser(new CheckUserRequest { userName = "ann" }).CheckUserResult);
            Assert.Equal("refused", service.CheckUserIsMy(new CheckUserIsMyRequest { userName = "ann", taoBaoNo = "tb1" }).CheckUserIsMyResult);
            Assert.Equal("refused", (await service.UserLoginAsync(new UserLoginRequest { userName = "ann", password = "pw" })).UserLoginResult);
            Assert.Equal("refused", (await service.CheckUserAsync(new CheckUserRequest { userName = "ann" })).CheckUserResult);
            Assert.Equal("refused", (await service.CheckUserIsMyAsync(new CheckUserIsMyRequest { userName = "ann", taoBaoNo = "tb1" })).CheckUserIsMyResult);
        }

        [Fact]
        public async Task RechargesAreUnpaidAndListedInTheRechargeLog()
        {
            // bob has no recharges yet, so the log starts empty; no other test uses bob.
            Assert.Equal("", service.GetRechargeLog(new GetRechargeLogRequest { userName = "bob" }).GetRechargeLogResult);
            Assert.Equal("unpaid", service.Recharge(new RechargeRequest { userName = "bob", cardNo = "card-1" }).RechargeResult);
            Assert.Equal("unpaid", (await service.RechargeNewAsync(new RechargeNewRequest { userName = "bob", orderNo = "order-1" })).RechargeNewResult);
            // Entries appear in call order, one per line, each as number, tab, status, whichever
            // call form added them.
            Assert.Equal("card-1\tunpaid\norder-1\tunpaid", service.GetRechargeLog(new GetRechargeLogRequest { userName = "bob" }).GetRechargeLogResult);
        }

        [Fact]
        public void ATaoBaoNumberIsRecordedThenQueriedBack()
        {
            Assert.Equal("ok", service.RecordTaoBaoNo(new RecordTaoBaoNoRequest { userName = "cat", taoBaoNo = "tb-42" }).RecordTaoBaoNoResult);
            Assert.Equal("tb-42", service.QueryTaoBaoNo(new QueryTaoBaoNoRequest { userName = "cat" }).QueryTaoBaoNoResult);
            // A user that was never recorded gives an empty string rather than an error.
            Assert.Equal("", service.QueryTaoBaoNo(new QueryTaoBaoNoRequest { userName = "nobody" }).QueryTaoBaoNoResult);
        }

        [Fact]
        public void ASecondRecordOfAnOrderIsADuplicate()
        {
            Assert.Equal("ok", service.RecordTaoBaoOrder(new RecordTaoBaoOrderRequest { taoBaoNo = "tb-7", orderNo = "o-7" }).RecordTaoBaoOrderResult);
            // Only the order number decides a duplicate, so repeating the same order gives
            // "duplicate".
            Assert.Equal("duplicate", service.RecordTaoBaoOrder(new RecordTaoBaoOrderRequest { taoBaoNo = "tb-7", orderNo = "o-7" }).RecordTaoBaoOrderResult);
        }
    }
}
