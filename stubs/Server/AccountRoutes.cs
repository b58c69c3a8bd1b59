// Stand-in server: the account routes of BraraNoNetLib (accounts, verify codes, subscription,
// devices, prices, time, donations, payment notify). Device binding always refuses and no
// payment is ever recorded as paid.
using System;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace BraraNoServer
{
    public static class AccountRoutes
    {
        public static void Map(RouteGroupBuilder app, Store store)
        {
            // Every POST body is the encrypted JSON the client sent; the handler answers in text.
            void post(string route, Func<JObject, string> handler) =>
                app.MapPost(route, async (HttpRequest request) =>
                {
                    JObject body = JObject.Parse(Store.Decrypt(await Store.Body(request)));
                    lock (store.Gate)
                    {
                        return handler(body);
                    }
                });

            post("/login", body => store.Login(body) != null ? "success" : "account wrong");

            post("/verify_code", body =>
            {
                string email = body["EMAIL"].ToString();
                string code = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
                JObject codes = store.Read<JObject>("codes.json");
                codes[email] = code;
                store.Write("codes.json", codes);
                Console.WriteLine($"verify code for {email}: {code}");
                return "success";
            });

            // Creating an account and changing its password both need the last code mailed to it.
            string withCode(JObject body, bool create)
            {
                string email = body["ACCOUNT"]?.ToString() ?? "";
                JObject codes = store.Read<JObject>("codes.json");
                if (codes[email] == null || codes[email].ToString() != body["CODE"]?.ToString())
                {
                    return "verifycode wrong";
                }
                JObject accounts = store.Read<JObject>("accounts.json");
                if (create == (accounts[email] != null))
                {
                    return create ? "account exists" : "account wrong";
                }
                if (create)
                {
                    accounts[email] = new JObject { { "subscribeDeadLine", 0L }, { "multiSupportDeadLine", 0L }, { "supportNum", 1 } };
                }
                accounts[email]["PASSWORD"] = body["PASSWORD"]?.ToString();
                codes.Remove(email);
                store.Write("codes.json", codes);
                store.Write("accounts.json", accounts);
                return "success";
            }
            post("/create_account", body => withCode(body, true));
            post("/change_password", body => withCode(body, false));

            post("/delete_account", body =>
            {
                if (store.Login(body) == null)
                {
                    return "account wrong";
                }
                JObject accounts = store.Read<JObject>("accounts.json");
                accounts.Remove(body["ACCOUNT"].ToString());
                store.Write("accounts.json", accounts);
                return "success";
            });

            post("/check_subscribe", body =>
            {
                JObject account = store.Login(body);
                if (account == null)
                {
                    return "account wrong";
                }
                JObject status = (JObject)account.DeepClone();
                status.Remove("PASSWORD");
                return status.ToString();
            });

            // The licence server: no binding code is ever valid and no device is ever bound.
            post("/check_binding_code", body => "0");
            foreach (string route in new[] { "/binding_device", "/confirm_binding_device" })
            {
                post(route, body => store.Login(body) != null ? "refused" : "account wrong");
            }
            // With no device ever bound, unbinding leaves this device unbound as asked.
            post("/unbinding_device", body => store.Login(body) != null ? "success" : "account wrong");
            // Clearing an account's bindings is allowed once in 7 days.
            post("/clear_binding_device", body =>
            {
                if (store.Login(body) == null)
                {
                    return "account wrong";
                }
                JObject accounts = store.Read<JObject>("accounts.json");
                JToken account = accounts[body["ACCOUNT"].ToString()];
                long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                if (now - (long?)account["LAST_CLEAR"] < TimeSpan.FromDays(7).TotalMilliseconds)
                {
                    return "clear too often";
                }
                account["LAST_CLEAR"] = now;
                store.Write("accounts.json", accounts);
                return "success";
            });

            app.MapGet("/prices", (string kind) =>
            {
                lock (store.Gate)
                {
                    return new JObject { { "prices", store.Read<JObject>("prices.json")[kind] ?? new JArray() } }.ToString();
                }
            });

            app.MapGet("/time", () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString());

            app.MapGet("/donations", () => store.ReadText("donations.txt"));

            // The payment service's notify call: the order is kept, never as paid.
            app.MapPost("/notify/{kind}", async (string kind, HttpRequest request) =>
            {
                string content = System.Text.Encoding.UTF8.GetString(await Store.Body(request));
                lock (store.Gate)
                {
                    JArray orders = store.Read<JArray>("orders.json");
                    orders.Add(new JObject { { "KIND", kind }, { "CONTENT", content }, { "PAID", false }, { "DATE", DateTime.UtcNow.ToString("o") } });
                    store.Write("orders.json", orders);
                }
                return "fail";
            });
        }
    }
}
