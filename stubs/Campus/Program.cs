// Stand-in for the BriroVel campus data server (not the real product), for running and testing FDataSync without one.
//   Campus <port> <data folder>    listen on http://127.0.0.1:<port>/ (appSettings ServiceUrl points here)
// FDataSync posts Base64(UTF-8 JSON of CommonRequest) and reads back Base64(UTF-8 JSON of CommonResponse), whose data is
// the JSON of SyncDeptResp / SyncCustinfoResp / SyncCardResp / SyncCustphotoResp. The request's MD5 sign is not checked:
// its key comes from the campus's salt, which this stand-in does not have; function and data are all the work needs.
// The data folder (UTF-8, TAB-separated, lines starting with # skipped), read again on every request:
//   dept.txt       deptid  deptname  pdeptid (-1 for a top department)
//   custinfo.txt   custver  custcode  workno  custname  deptid  status  cardno(hex)  cardstatus  idcardno  phone
//                  custver is the row's version: a request gets the rows newer than the custver it sends; a changed
//                  person (or card) gets a higher custver. Cards are the rows with a cardno.
//   photo/<custcode>.jpg   the person's photo
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace CampusStub
{
    public static class Program
    {
        private static string dataDir;
        // Chinese names stay readable in the JSON (FDataSync logs the replies)
        private static readonly JsonSerializerOptions json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: Campus <port> <data folder>");
                return 2;
            }
            dataDir = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(dataDir);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/, data " + dataDir);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private static void Serve(HttpListenerContext ctx)
        {
            JsonObject resp;
            try
            {
                string body;
                using (var sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = sr.ReadToEnd();
                JsonNode req = JsonNode.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(body.Trim())));
                string function = (string)req["function"];
                JsonNode data = JsonNode.Parse((string)req["data"] ?? "{}");
                JsonObject result = Answer(function, data);
                resp = result == null
                    ? new JsonObject { ["code"] = "1001", ["msg"] = "unknown function: " + function }
                    : new JsonObject { ["code"] = "0000", ["msg"] = "", ["data"] = result.ToJsonString(json) };
                Console.WriteLine(function + " " + req["data"] + " -> " + (result == null ? "unknown function" : result["data_size"] != null ? result["data_size"] + " rows" : result["photo"] != null ? "photo" : (string)result["message"]));
            }
            catch (Exception ex)
            {
                resp = new JsonObject { ["code"] = "1000", ["msg"] = "bad request: " + ex.Message };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(resp.ToJsonString(json))));
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>the reply's data for one function (null for an unknown function)</summary>
        private static JsonObject Answer(string function, JsonNode req)
        {
            int? deptid = (int?)req["deptid"];
            int custver = (int?)req["custver"] ?? 0;
            List<string[]> depts = Rows("dept.txt", 3);
            // a department asked for brings its sub-departments and their people along
            HashSet<string> inDept = deptid == null ? null : SubDepts(depts, deptid.ToString());
            switch (function)
            {
                case "sync/dept":
                    return List(depts.Where(d => inDept == null || inDept.Contains(d[0]))
                        .Select(d => new JsonObject { ["deptid"] = int.Parse(d[0]), ["deptname"] = d[1], ["pdeptid"] = int.Parse(d[2]) }));
                case "sync/custinfo":
                    return List(People(custver, inDept).Select(p => new JsonObject
                    {
                        ["deptid"] = int.Parse(p[4]),
                        ["deptname"] = depts.Where(d => d[0] == p[4]).Select(d => d[1]).FirstOrDefault(),
                        ["workno"] = p[2],
                        ["custname"] = p[3],
                        ["status"] = Int(p[5]),
                        ["cardno"] = p[6],
                        ["cardstatus"] = Int(p[7]),
                        ["idcardno"] = p[8],
                        ["phone"] = p[9],
                        ["custver"] = int.Parse(p[0]),
                        ["custcode"] = p[1]
                    }));
                case "sync/custcard":
                    string custcode = (string)req["custcode"];
                    return List(People(custver, inDept).Where(p => p[6] != "" && (string.IsNullOrEmpty(custcode) || p[1] == custcode))
                        .Select(p => new JsonObject { ["cardno"] = p[6], ["custcode"] = p[1], ["cardstatus"] = Int(p[7]) }));
                case "sync/custphoto":
                    string file = Path.Combine(dataDir, "photo", Path.GetFileName((string)req["custcode"] ?? "") + ".jpg");
                    return File.Exists(file)
                        ? new JsonObject { ["status"] = 0, ["message"] = "", ["photo"] = Convert.ToBase64String(File.ReadAllBytes(file)) }
                        : new JsonObject { ["status"] = 0, ["message"] = "no photo" };
                default:
                    return null;
            }
        }

        private static JsonObject List(IEnumerable<JsonObject> items)
        {
            var arr = new JsonArray(items.ToArray<JsonNode>());
            return new JsonObject { ["status"] = 0, ["message"] = "", ["data_size"] = arr.Count, ["data_arr"] = arr };
        }

        /// <summary>people newer than custver, in the departments asked for, oldest version first</summary>
        private static IEnumerable<string[]> People(int custver, HashSet<string> inDept)
        {
            return Rows("custinfo.txt", 10).Where(p => int.Parse(p[0]) > custver && (inDept == null || inDept.Contains(p[4])))
                .OrderBy(p => int.Parse(p[0]));
        }

        private static HashSet<string> SubDepts(List<string[]> depts, string root)
        {
            var set = new HashSet<string> { root };
            for (int n = 0; n != set.Count;)
            {
                n = set.Count;
                foreach (string[] d in depts) if (set.Contains(d[2])) set.Add(d[0]);
            }
            return set;
        }

        private static int Int(string s)
        {
            return s == "" ? 0 : int.Parse(s);
        }

        /// <summary>a data file's rows, each padded to columns fields</summary>
        private static List<string[]> Rows(string name, int columns)
        {
            string file = Path.Combine(dataDir, name);
            if (!File.Exists(file)) return new List<string[]>();
            return File.ReadAllLines(file, Encoding.UTF8)
                .Where(l => l.Trim() != "" && !l.StartsWith("#"))
                .Select(l => l.Split('\t').Select(s => s.Trim()).Concat(Enumerable.Repeat("", columns)).Take(columns).ToArray())
                .ToList();
        }
    }
}
