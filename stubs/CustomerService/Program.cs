// Stand-in for the parking system's customer service, which can't be had here. It answers
// GET /api/CustomerInfo/CheckoutCounteList from customers.json beside it, on the loopback
// address given as its argument.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CustomerService
{
    public class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8089/";
            Start(prefix);
            Console.WriteLine("Customer service stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    byte[] body = Encoding.UTF8.GetBytes(Answer(context.Request).ToString(Formatting.None));
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static JObject Answer(HttpListenerRequest request)
        {
            if (request.Url.AbsolutePath != "/api/CustomerInfo/CheckoutCounteList")
                return new JObject { ["Success"] = "0", ["Message"] = "unknown path" };
            if (string.IsNullOrEmpty(request.Headers["token"]))
                return new JObject { ["Success"] = "0", ["Message"] = "token is missing" };
            string query = request.Url.Query.TrimStart('?');
            var parameters = query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0], pair => pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : "");
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "customers.json");
            var customers = JArray.Parse(File.ReadAllText(path, Encoding.UTF8)).Cast<JObject>()
                .Where(c => Matches(c, "customer_name", parameters, "customerName")
                         && Matches(c, "phone", parameters, "phone")
                         && Matches(c, "member_card_number", parameters, "memberNumber"));
            int pageIndex = parameters.ContainsKey("pageIndex") ? int.Parse(parameters["pageIndex"]) : 1;
            int pageSize = parameters.ContainsKey("pageSize") ? int.Parse(parameters["pageSize"]) : 20;
            JArray list = new JArray(customers.Skip((pageIndex - 1) * pageSize).Take(pageSize));
            return new JObject { ["Success"] = "1", ["Result"] = new JObject { ["List"] = list } };
        }

        static bool Matches(JObject customer, string field, System.Collections.Generic.Dictionary<string, string> parameters, string name)
        {
            return !parameters.ContainsKey(name) || customer[field].ToString().Contains(parameters[name]);
        }
    }
}
