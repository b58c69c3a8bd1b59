/*
 * Drives the account pages of `AndroidHost app` against the shared server fixture and checks the
 * dialogs and pages each step prints. Codes the server mails are read back through
 * server.IssuedCode between two runs, and accounts that a test needs up front are made with
 * server.NewAccount. One test replaces the account server with a bare TCP listener that never
 * answers, to count how many requests repeated taps send.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BraraNo.Tests.Net;
using BraraNoNetLib;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App.Subscribe
{
    /// <summary>
    /// The account pages as a person uses them in `AndroidHost app`, against the server: the
    /// flyout's account item, login, a new account with the code the server mailed, the forgotten
    /// password, logout and deleting the account, the device management page.
    /// </summary>
    [Collection("Server")]
    public class AccountPageTests
    {
        readonly ServerFixture server;

        public AccountPageTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Logs in from the flyout's account item and declines to bind the device, which leaves
        /// the information page showing.
        /// </summary>
        public static string[] LogIn(string email, string password = "secret")
            => new[] { "tap 账号", "type 1 " + email, "type 2 " + password, "tap 登录", "tap 否" };

        [Fact]
        public void AnAccountMadeWithTheMailedCodeLogsInToItsInformationAndLogsOut()
        {
            string email = "page@mail.example";
            string[] form = { "tap 账号", "tap 注册帐号", "type 1 " + email, "type 2 abc12345", "type 3 abc12345" };
            // The first run only asks for the code; the second run below starts on a fresh data
            // folder and fills the form again.
            Assert.Contains("dialog: 通知 — 验证码已发送到您的邮箱", RunAgreed(form.Append("tap 获取").ToArray()).Last());

            // IssuedCode is evaluated while this array is built, after the first run above has
            // made the server mail the code.
            var shown = RunAgreed(form.Concat(new[] { "type 4 " + server.IssuedCode(email), "toggle 1", "tap 完成注册", "tap 确定" })
                .Concat(LogIn(email, "abc12345").Skip(1)).Concat(new[] { "tap 退出登陆", "tap 确定", "tap 账号" }).ToArray());

            Assert.Contains("dialog: 通知 — 账号注册成功。", shown[8]);
            Assert.StartsWith("账号登陆", shown[9]);
            // Index 13 is after 否 in LogIn; indexes 10 to 12 are the typed email, password and 登录.
            string information = shown[13];
            Assert.StartsWith("帐号信息", information);
            Assert.Contains("订阅到期时间：\n\t\t\t\t无\n设备支持数：1\n多设备支持到期时间：\n\t\t\t\t无", information.Replace("\r", ""));
            Assert.Contains("label 我的岁寒配置文件(.shpz)", information);
            Assert.Contains("label 我的内容配置文件(.shnr)", information);
            // The unbound-device dialog comes with the login itself, before the binding question
            // is declined.
            Assert.Contains("dialog: 通知 — 该设备未绑定", shown[12]);
            // Logged out, the account item leads to the login again.
            Assert.StartsWith("信息", shown[15]);
            Assert.StartsWith("账号登陆", shown[16]);
        }

        [Fact]
        public void TapsWhileTheServerHasNotAnsweredSendNoSecondRequest()
        {
            // A server that takes requests and never answers them.
            var listener = new TcpListener(IPAddress.Parse("127.0.0.2"), int.Parse(ServerInfo.ACCOUNT_PORT));
            // The listener uses the address the app is pointed at below and the account port, so
            // the app's requests arrive here.
            listener.Start();
            var waiting = new List<TcpClient>();
            var requests = new List<string>();
            // Each connection is kept open, never answered, and only its request line is read, for
            // example "POST /login ...".
            var taking = Task.Run(() =>
            {
                try
                {
                    // The loop ends when listener.Stop makes AcceptTcpClient throw the
                    // SocketException caught below.
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        waiting.Add(client);
                        requests.Add(new StreamReader(client.GetStream()).ReadLine());
                    }
                }
                catch (SocketException) { }
            });
            string email = "waiting@mail.example";
            // Three taps each on 登录 and 获取, with a short wait at the end so that any extra request
            // can still arrive.
            RunAt("http://127.0.0.2", NewDataFolder(), AppData.Consent.Concat(new[] { "tap 账号", "type 1 " + email, "type 2 secret", "tap 登录", "tap 登录", "tap 登录",
                "tap 注册帐号", "type 1 " + email, "type 2 abc12345", "type 3 abc12345", "tap 获取", "tap 获取", "tap 获取", "wait 1" }).ToArray());
            listener.Stop();
            // Waiting for the task ends the accepting loop before the lists it fills are read.
            taking.Wait();
            waiting.ForEach(c => c.Dispose());

            // At its start the app checks its stored account, an empty one here, with one login.
            Assert.Equal(2, requests.Count(r => r.StartsWith("POST /login ")));
            // Three taps on 获取 must send exactly one code request.
            Assert.Single(requests, r => r.StartsWith("POST /verify_code "));
        }

        [Fact]
        public async Task AForgottenPasswordIsChangedWithTheMailedCodeThenTheAccountIsDeleted()
        {
            string email = "forgot@mail.example";
            await server.NewAccount(email);
            string[] form = { "tap 账号", "tap 忘记密码", "type 1 " + email, "type 2 new12345", "type 3 new12345" };
            // Only asks for the mailed code; the run below uses it on a fresh data folder.
            RunAgreed(form.Append("tap 获取").ToArray());

            // Index 2 is the password page from 忘记密码, 8 the change confirmed, 13 the information
            // page after login, and 16 the deletion confirmed.
            var shown = RunAgreed(form.Concat(new[] { "type 4 " + server.IssuedCode(email), "toggle 1", "tap 确认修改", "tap 确定" })
                .Concat(LogIn(email, "new12345").Skip(1)).Concat(new[] { "tap 注销帐号", "tap 确定", "tap 确认注销" }).ToArray());

            Assert.StartsWith("修改密码", shown[2]);
            Assert.Contains("dialog: 通知 — 密码修改成功。", shown[8]);
            Assert.StartsWith("帐号信息", shown[13]);
            Assert.Contains("dialog: 通知 — 帐号注销成功。", shown[16]);
            // Logging in directly with the new password, hashed through
            // Encrypt.Instance.ToHashCode, is answered "account wrong" once the account is gone.
            Assert.Equal("account wrong", await new SubscribClient(email, Encrypt.Instance.ToHashCode("new12345")).login());
        }

        [Fact]
        public async Task ThisDeviceIsNotBoundWhileUnbindingAndClearingAreDone()
        {
            string email = "devices@mail.example";
            await server.NewAccount(email);
            // From index 6: the device page, binding refused, unbinding and the first clearing
            // accepted, and the second clearing refused at index 15.
            var shown = RunAgreed(LogIn(email).Concat(new[] { "tap 设备管理", "tap 绑定该设备", "tap 确定", "tap 解绑该设备", "tap 确定",
                "tap 清除所有绑定", "tap 确定", "tap 确定", "tap 清除所有绑定", "tap 确定" }).ToArray());

            Assert.StartsWith("设备管理", shown[6]);
            Assert.Contains("dialog: 通知 — 服务器拒绝了该操作", shown[7]);
            Assert.Contains("dialog: 通知 — 操作成功。", shown[9]);
            Assert.Contains("dialog: 通知 — 操作成功。", shown[12]);
            // Clearing is allowed once in 7 days.
            Assert.Contains("dialog: 通知 — 每7天只能清除一次绑定", shown[15]);
        }
    }
}
