// Stand-in for the V6 REST server: listens on http://127.0.0.1:<port>/ and works on the data in
// one JSON file (users, manifests, legs with items, consignments not yet on a manifest, lookups),
// which it writes back after every change. Usage: Server [port] [data file]
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

// Serves one request at a time from the listener. The path is cut to begin at the first known
// route name, so a server address with extra leading segments still reaches the routes, and Handle
// runs under a lock on the data. A Refused exception becomes its status code, with the bare
// message as the body. Login keeps one token per user and drops that user's older tokens, so a
// second login as the same user ends the first session, and any other call without a current
// authToken header gets 401.
int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
string file = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data.json");
var data = JsonNode.Parse(File.ReadAllText(file)).AsObject();
var tokens = new Dictionary<string, JsonNode>();
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"V6 server stand-in on http://127.0.0.1:{port}/ with {file}");

while (true)
{
    var ctx = listener.GetContext();
    string path = ctx.Request.Url.AbsolutePath.Trim('/');
    string[] routes = { "login", "manifests", "manifest", "legs", "jobtrackings", "articles", "tasks", "lookups" };
    var segments = path.Split('/').ToList();
    int start = segments.FindIndex(routes.Contains);
    path = start < 0 ? path : string.Join('/', segments.Skip(start));
    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
    int status = 200;
    JsonNode answer;
    lock (data)
    {
        try { answer = Handle(ctx.Request.HttpMethod, path, ctx.Request.QueryString, body, ctx.Request.Headers["authToken"]); }
        catch (Refused r) { status = r.Status; answer = JsonValue.Create(r.Message); }
    }
    Console.WriteLine($"{ctx.Request.HttpMethod} /{path}{ctx.Request.Url.Query} -> {status}");
    byte[] bytes = Encoding.UTF8.GetBytes(answer is JsonValue v && status != 200 ? v.ToString() : answer?.ToJsonString() ?? "null");
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "application/json";
    ctx.Response.OutputStream.Write(bytes);
    ctx.Response.Close();
}

JsonNode Handle(string method, string path, System.Collections.Specialized.NameValueCollection query, string body, string token)
{
    if (path == "login") return Login(JsonNode.Parse(body));
    if (token == null || !tokens.ContainsKey(token)) throw new Refused(401, "Session was killed");
    var user = tokens[token];
    string[] p = path.Split('/');
    switch (p[0])
    {
        case "manifests":
            return new JsonArray(Array("manifests").Where(m => (int)m["carrierId"] == int.Parse(query["carrierId"])).Select(m => m.DeepClone()).ToArray());
        case "manifest" when p.Length == 1:
            return Manifest(query["manNo"]).DeepClone();
        case "manifest" when p[1] == "status":
            var info = JsonNode.Parse(body);
            Manifest((string)info["manNo"])["ManifestStatus"] = (int)info["ManifestStatus"];
            Save();
            return null;
        case "manifest" when p[1] == "consignment":
            var add = JsonNode.Parse(body);
            var manifest = Manifest((string)add["manifestNo"]);
            var con = Array("consignments").FirstOrDefault(c => (string)c["RefNumber"] == (string)add["connoteNo"] || ((long)c["ConsignmentId"]).ToString() == (string)add["connoteNo"])
                ?? throw new Refused(400, "[Consignment " + add["connoteNo"] + " not found]");
            Array("consignments").Remove(con);
            con["manNo"] = (string)manifest["manNo"];
            Array("legs").Add(con);
            Save();
            return null;
        case "legs" when p.Length == 1:
            var legs = Array("legs").Where(l => (string)l["manNo"] == query["manNo"]).Select(l => l.DeepClone()).ToArray();
            return new JsonObject { ["docNumber"] = long.Parse(query["docNo"]), ["manifestNumber"] = query["manNo"], ["jobs"] = new JsonArray(legs) };
        case "legs":
            int leg = int.Parse(p[1]);
            var mine = Array("trackings").Where(t => (int?)t["LegId"] == leg).ToList();
            return p[2] switch
            {
                "scancount" => mine.Count(t => (string)t["Eventtype"] == "Task Item Scan"),
                "signature" => mine.LastOrDefault(t => (string)t["Eventtype"] == "Task Sign")?.DeepClone(),
                "photos" => new JsonArray(mine.Where(t => (string)t["Eventtype"] == "Task Photo").Select(t => t.DeepClone()).ToArray()),
                _ => throw new Refused(404, "no such call"),
            };
        case "jobtrackings":
            var tracking = JsonNode.Parse(body).AsObject();
            if ((string)tracking["Eventtype"] is "Task Sign" or "Task Photo" && string.IsNullOrEmpty((string)tracking["Image"]))
                throw new Refused(400, "[No image]");
            tracking["Id"] = Array("trackings").Count + 1;
            tracking["User"] = (string)user["username"];
            tracking.Remove("photo");
            Array("trackings").Add(tracking);
            Save();
            return null;
        case "articles":
            var article = Array("consignments").SelectMany(c => c["Items"].AsArray())
                .FirstOrDefault(i => (string)i["ScanId"] == query["barcode"] || (string)i["ScanId2"] == query["barcode"]);
            return article == null ? null : new JsonObject { ["Jobid"] = (long)article["ConsignmentId"], ["Content"] = query["barcode"] };
        case "tasks":
            return data["taskItems"][p[1]]?.DeepClone() ?? new JsonArray();
        case "lookups":
            return data["lookups"][p[1]]?.DeepClone() ?? throw new Refused(404, "no such lookup");
    }
    throw new Refused(404, "no such call");
}

JsonNode Login(JsonNode request)
{
    var user = Array("users").FirstOrDefault(u => (string)u["username"] == (string)request["username"] && (string)u["password"] == (string)request["password"]);
    if (user == null) return new JsonObject { ["success"] = false, ["errorMessage"] = "Invalid username or password", ["resultCode"] = 1 };
    string token = Guid.NewGuid().ToString("N");
    foreach (var old in tokens.Where(t => t.Value == user).Select(t => t.Key).ToList()) tokens.Remove(old);
    tokens[token] = user;
    return new JsonObject
    {
        ["success"] = true, ["errorMessage"] = "", ["resultCode"] = 0,
        ["authDetails"] = new JsonObject { ["userId"] = (string)user["userId"], ["username"] = (string)user["username"], ["authToken"] = token, ["depotCode"] = (string)user["depotCode"] },
        ["DriverUserInfo"] = new JsonObject { ["role"] = "ROLE_DRIVER_1", ["userId"] = (string)user["userId"], ["driver"] = (string)user["driver"], ["carrierId"] = (int)user["carrierId"], ["carrierDesc"] = (string)user["carrierDesc"], ["token"] = token },
    };
}

JsonArray Array(string name) => data[name].AsArray();
JsonNode Manifest(string manNo) => Array("manifests").FirstOrDefault(m => (string)m["manNo"] == manNo) ?? throw new Refused(404, "[Manifest " + manNo + " not found]");
void Save() => File.WriteAllText(file, data.ToJsonString(new System.Text.Json.JsonSerializerOptions { WriteIndented = true }));

class Refused : Exception
{
    public int Status { get; }
    public Refused(int status, string message) : base(message) { Status = status; }
}
