/*
 * Sends every request for the V6 server through one shared HttpClient. The public methods build a
 * relative path and, for posts, an object that Call serializes to JSON. Send joins the path to
 * apiUrl, adds the authToken header when one is set, and turns a non-success status into an
 * exception carrying the response body. Call then parses the body as the requested type. The
 * lookup and item lists go through CallSync, which blocks its caller until the response arrives.
 * apiUrl must be set before the first call, since every address is built from it.
 */
using System.Text;
using EntityModel.DriverAppModels;
using EntityModel.DriverUIModel;
using EntityModel.Models;
using Newtonsoft.Json;
using ZalbeTro.Data;
using ZalbeTro.Models;

namespace ZalbeTro.RestApi;

/// <summary>
/// REST client of the V6 server. apiUrl is the server's base address as typed on the login page;
/// every call after Login sends apiAuthToken. A refused token comes back as an exception whose
/// message is the server's text ("Session was killed"), any other refusal as the server's message.
/// </summary>
public static class V6Api
{
    public static string apiUrl;
    public static string apiAuthToken;
    public static int carrierId;

    /// <summary>
    /// One client is reused for all calls, so connections are pooled rather than opened per
    /// request.
    /// </summary>
    private static readonly HttpClient client = new HttpClient();

    public static async Task<LoginResponseModelDriver> Login(string username, string password)
    {
        var login = new LoginModel { reqClass = "Login", reqMethod = "login", username = username, password = password, initial = true };
        // Login goes through the same Send path, so it also carries an authToken header if
        // apiAuthToken still holds a value. This method does not store the token that comes back.
        return await Call<LoginResponseModelDriver>(HttpMethod.Post, "login", login);
    }

    /// <summary>
    /// The parameter hides the static carrierId field, so the id passed in is the one that is sent.
    /// </summary>
    public static Task<List<ManifestInfo>> GetManifestsList(int carrierId) =>
        Call<List<ManifestInfo>>(HttpMethod.Get, "manifests?carrierId=" + carrierId);

    public static Task<ManifestInfo> GetManifestDetails(string manifestNumber) =>
        Call<ManifestInfo>(HttpMethod.Get, "manifest?manNo=" + Uri.EscapeDataString(manifestNumber));

    public static Task<GetJobs> GetDriverLegs(string manNo, int docNo) =>
        Call<GetJobs>(HttpMethod.Get, "legs?manNo=" + Uri.EscapeDataString(manNo) + "&docNo=" + docNo);

    /// <summary>Adds the consignment named in the JSON body (connoteNo, manifestNo) to the manifest.</summary>
    public static async Task ManifestConsignmentLeg(string json)
    {
        await Send(HttpMethod.Post, "manifest/consignment", new StringContent(json, Encoding.UTF8, "application/json"));
    }

    public static async Task AddManifestStatus(ManifestInfo manifestInfo)
    {
        await Call<object>(HttpMethod.Post, "manifest/status", manifestInfo);
    }

    /// <summary>
    /// The response body is parsed as a bare JSON number.
    /// </summary>
    public static Task<int> GetItemScanCount(int legId) => Call<int>(HttpMethod.Get, "legs/" + legId + "/scancount");

    /// <summary>The leg's stored signature, or null when it has none.</summary>
    public static Task<Jobtrackings> GetSignature(int legId) => Call<Jobtrackings>(HttpMethod.Get, "legs/" + legId + "/signature");

    public static Task<List<Jobtrackings>> GetPhotos(int legId) => Call<List<Jobtrackings>>(HttpMethod.Get, "legs/" + legId + "/photos");

    public static async Task AddJobtrackings(Jobtrackings jobtrackings)
    {
        await Call<object>(HttpMethod.Post, "jobtrackings", jobtrackings);
    }

    /// <summary>The article of a barcode that is on no manifest, or null when the server knows none.</summary>
    public static Task<Jobtrackings> GetArticlesWithNoManifest(string barcode) =>
        Call<Jobtrackings>(HttpMethod.Get, "articles/nomanifest?barcode=" + Uri.EscapeDataString(barcode));

    public static List<TransportItem> GetItemsForTask(int taskId) => CallSync<List<TransportItem>>("tasks/" + taskId + "/items");
    public static List<TransportEvent> GetTransportEventList() => CallSync<List<TransportEvent>>("lookups/events");
    public static List<TransportDelay> GetTransportDelayList() => CallSync<List<TransportDelay>>("lookups/delays");
    public static List<TransportService> GetTransportServiceList() => CallSync<List<TransportService>>("lookups/services");
    public static List<TransportPalletType> GetTransportPalletTypeList() => CallSync<List<TransportPalletType>>("lookups/pallettypes");
    public static List<Depot> GetDepotList() => CallSync<List<Depot>>("lookups/depots");
    public static List<TransportLocation> GetTransportLocationList() => CallSync<List<TransportLocation>>("lookups/locations");
    public static List<TransportStatus> GetTransportStatusList() => CallSync<List<TransportStatus>>("lookups/statuses");

    /// <summary>
    /// Call runs on a pool thread while the caller blocks, so its continuations do not need the
    /// caller's synchronization context, for example a UI thread that is waiting.
    /// </summary>
    private static T CallSync<T>(string path) =>
        Task.Run(() => Call<T>(HttpMethod.Get, path)).GetAwaiter().GetResult();

    private static async Task<T> Call<T>(HttpMethod method, string path, object body = null)
    {
        // With no body, no content is sent, which is how every GET here goes out.
        var content = body == null ? null : new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        string text = await Send(method, path, content);
        return JsonConvert.DeserializeObject<T>(text);
    }

    private static async Task<string> Send(HttpMethod method, string path, HttpContent content)
    {
        var request = new HttpRequestMessage(method, apiUrl.TrimEnd('/') + "/" + path) { Content = content };
        if (apiAuthToken != null) request.Headers.Add("authToken", apiAuthToken);
        using var response = await client.SendAsync(request).ConfigureAwait(false);
        string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        // Status codes outside 200–299 end here with the body as the message. A success goes on to
        // be parsed, whatever its body.
        if (!response.IsSuccessStatusCode) throw new Exception(text);
        return text;
    }
}
