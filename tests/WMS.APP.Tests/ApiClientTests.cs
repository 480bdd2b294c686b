/*
 * Checks both ways the app calls the server, the screens' synchronous Execute and the generic
 * ExecuteAsync, against a StubServer on a free loopback port. The constructor gives each test a
 * fresh data folder, starts the server and saves its address in the app's settings, which both
 * paths read; Dispose stops it. BillListRequest builds each request, and the two Assert helpers
 * check what the server received and what came back parsed. The failure tests point the settings
 * at a port with no listener, or at a second server whose reply is not JSON.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Android.App;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WMS.App.ApiClient;
using WMS.App.ApiClient.ShouHuo.THSJ;
using WMS.APP.Core;
using WmsServer;
using Xunit;

namespace WMS.APP.Tests
{
    // Part 007's two call paths against the WMS server stand-in on a free loopback port, with the server address
    // in the app's settings (LocalInfoUtil, kept in the device's SharedPreferences):
    // A. new XWebClient().Execute(request) over BaseWebClient.WebClientPost, as the screens call it;
    // B. WebClientUtil.CreateDefaultWebClient().ExecuteAsync<TResponse, TRequest>(method, request).
    [Collection("device")]
    public class ApiClientTests : IDisposable
    {
        /// <summary>
        /// Full method name the server records for the bill-list call; the non-JSON test also names
        /// its reply file after it, with .json appended.
        /// </summary>
        const string BillListMethod = "sjapi.iwms.pda.thsj.getnotbatchoutbill.list";
        readonly StubServer server;

        public ApiClientTests()
        {
            // Each test gets its own folder under the temp path, named from a Guid in "N" form (32
            // hex digits, no dashes); the non-JSON test creates its server's reply folder inside
            // it.
            AndroidRuntimeHost.DataDirectory = Path.Combine(Path.GetTempPath(), "wms-api-" + Guid.NewGuid().ToString("N"));
            server = new StubServer(FreePort());
            server.Start();
            // Both paths read the server address from these settings, so it has to be saved before
            // any request; the server reports the "api" segment as each call's Path.
            LocalInfoUtil.SetServerAddress("http://127.0.0.1:" + server.Port + "/api");
        }

        public void Dispose() => server.Stop();

        /// <summary>
        /// Port 0 makes the OS pick an unused loopback port, read back from LocalEndpoint; stopping
        /// the listener frees it for a StubServer, or, in the unreachable test, leaves it with
        /// nothing listening.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Serialised before InnerBody is assigned, so InnerBody holds the JSON of ckid, hzid and
        /// userid; the server-side check expects those three fields at the top level of the body it
        /// receives.
        /// </summary>
        static THSJGetNotBatchOutBillListRequest BillListRequest()
        {
            var request = new THSJGetNotBatchOutBillListRequest { ckid = "WH01", hzid = "HZ01", userid = "U01" };
            request.InnerBody = JsonConvert.SerializeObject(request);
            return request;
        }

        void AssertServerReceivedBillListRequest()
        {
            // Exactly one call must have reached the server; a second request or a retry from
            // either path fails Assert.Single.
            var call = Assert.Single(server.Calls);
            Assert.Equal("POST", call.Verb);
            Assert.Equal(BillListMethod, call.Method);
            Assert.Equal("api", call.Path);
            var body = JObject.Parse(call.Body);
            Assert.Equal("WH01", (string)body["ckid"]);
            Assert.Equal("HZ01", (string)body["hzid"]);
            Assert.Equal("U01", (string)body["userid"]);
            // Passes only if the key is absent: for a key holding JSON null, the JObject indexer
            // returns a JValue, not null.
            Assert.Null(body["InnerBody"]);
        }

        static void AssertBillListParsed(THSJGetNotBatchOutBillListResponse response)
        {
            // The values echo the StubServer's default reply for this method: the count "2" as a
            // string, bills TH0001 and TH0002, and each bill repeating the request's ckid and
            // hzid, with its userid as createemp.
            Assert.Equal("2", response.billcounttotal);
            Assert.Equal(new[] { "TH0001", "TH0002" }, response.notbilllist.Select(b => b.billid));
            Assert.All(response.notbilllist, b => Assert.Equal(("WH01", "HZ01", "U01"), (b.ckid, b.hzid, b.createemp)));
        }

        [Fact]
        public async Task BillListThroughTheScreensWebClient()
        {
            var client = new THSJWebClient();
            // Execute blocks until the reply is read; StartNew runs it on a pool thread so the
            // test can await it.
            var response = await Task.Factory.StartNew(() => client.Execute(BillListRequest()));

            // The flag is compared ignoring case; the server's message is what xUnit reports if
            // the check fails.
            Assert.True(string.Equals(response.flag, client.RESPONSE_FLAG_SUCCESS, StringComparison.OrdinalIgnoreCase), response.message);
            AssertServerReceivedBillListRequest();
            AssertBillListParsed(response);
            Assert.StartsWith("{", response.InnerBody);
        }

        [Fact]
        public async Task BillListThroughExecuteAsync()
        {
            var response = await WebClientUtil.CreateDefaultWebClient()
                .ExecuteAsync<THSJGetNotBatchOutBillListResponse, THSJGetNotBatchOutBillListRequest>(THSJMethodEnum.GetNotBatchOutBill, BillListRequest());

            Assert.Equal(ApiConsts.RESPONSE_FLAG_SUCCESS, response.flag);
            AssertServerReceivedBillListRequest();
            AssertBillListParsed(response);
        }

        [Fact]
        public async Task ServerNotReachableGivesFailureWithTheNetworkMessage()
        {
            // A released port has no listener, so both paths fail to connect; the constructor's
            // StubServer is still running but must record no calls.
            LocalInfoUtil.SetServerAddress("http://127.0.0.1:" + FreePort() + "/api");

            var response = new THSJWebClient().Execute(BillListRequest());
            Assert.Equal(BaseResponse.RESPONSE_FLAG_FAILURE, response.flag);
            Assert.Equal("-1", response.code);
            Assert.StartsWith("远程请求错误。", response.message);

            var asyncResponse = await WebClientUtil.CreateDefaultWebClient()
                .ExecuteAsync<THSJGetNotBatchOutBillListResponse, THSJGetNotBatchOutBillListRequest>(THSJMethodEnum.GetNotBatchOutBill, BillListRequest());
            Assert.Equal(BaseResponse.RESPONSE_FLAG_FAILURE, asyncResponse.flag);
            Assert.Equal("网络请求返回失败，请检查网络", asyncResponse.message);
            Assert.Empty(server.Calls);
        }

        [Fact]
        public async Task ReplyThatIsNotJsonGivesTheDeserialisationMessage()
        {
            string dataDir = Path.Combine(AndroidRuntimeHost.DataDirectory, "server-data");
            Directory.CreateDirectory(dataDir);
            // The second server answers this method with the file's text, an HTML page that cannot
            // be parsed as JSON.
            File.WriteAllText(Path.Combine(dataDir, BillListMethod + ".json"), "<html>502 Bad Gateway</html>");
            using (var badServer = new StubServer(FreePort(), dataDir))
            {
                badServer.Start();
                LocalInfoUtil.SetServerAddress("http://127.0.0.1:" + badServer.Port + "/api");

                var response = new THSJWebClient().Execute(BillListRequest());
                Assert.Equal(BaseResponse.RESPONSE_FLAG_FAILURE, response.flag);
                Assert.Equal("返回结果反序列化失败", response.message);
                Assert.Equal("<html>502 Bad Gateway</html>", response.InnerBody);

                var asyncResponse = await WebClientUtil.CreateDefaultWebClient()
                    .ExecuteAsync<THSJGetNotBatchOutBillListResponse, THSJGetNotBatchOutBillListRequest>(THSJMethodEnum.GetNotBatchOutBill, BillListRequest());
                Assert.Equal(BaseResponse.RESPONSE_FLAG_FAILURE, asyncResponse.flag);
                Assert.StartsWith("返回结果反序列化失败", asyncResponse.message);
                // Each path reached the server once, so both failures come from parsing the reply,
                // not from sending the request.
                Assert.Equal(2, badServer.Calls.Count(c => c.Method == BillListMethod));
            }
        }
    }
}
