/*
 * Starts the stub server as a child dotnet process for one test. Each instance gets its own
 * temporary copy of data.json and a loopback port picked by the OS. Every line the server prints
 * is kept in Calls. Tests read Data to see what the server stored, and Dispose kills the process
 * and removes the copy.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using ZalbeTro.Host;

namespace ZalbeTro.Tests;

/// <summary>Runs stubs/Server on a free port of 127.0.0.1 over a fresh copy of its data.json.</summary>
public sealed class ServerStandIn : IDisposable
{
    public readonly string Url, DataFile;
    public readonly List<string> Calls = new();
    readonly Process process;

    public ServerStandIn()
    {
        DataFile = Path.Combine(Path.GetTempPath(), "zalbetro-data-" + Guid.NewGuid().ToString("N") + ".json");
        File.Copy(Path.Combine(AppContext.BaseDirectory, "data.json"), DataFile);
        // Binding port 0 makes the OS choose a free port, and stopping the listener releases it
        // for the server.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://127.0.0.1:{port}/";
        process = Process.Start(new ProcessStartInfo("dotnet", $"Server.dll {port} \"{DataFile}\"")
            { WorkingDirectory = AppContext.BaseDirectory, RedirectStandardOutput = true });
        var listening = new ManualResetEventSlim();
        // Output arrives on a background thread, so Add is locked. The first line, or the null
        // that ends the stream, releases the wait below.
        process.OutputDataReceived += (_, e) => { if (e.Data != null) lock (Calls) Calls.Add(e.Data); listening.Set(); };
        process.BeginOutputReadLine();
        // The constructor waits up to 30 seconds and then continues even if nothing was printed.
        listening.Wait(TimeSpan.FromSeconds(30));
    }

    /// <summary>
    /// The file is parsed afresh on every read, so the result reflects the server's latest write.
    /// </summary>
    public JsonNode Data => JsonNode.Parse(File.ReadAllText(DataFile));

    /// <summary>Starts the app on a wiped device and logs in as the program's user does.</summary>
    public Driver LogIn(string username = "driver1", string password = "secret1")
    {
        ZalbeTro.Host.Device.Forget();
        var host = new Driver();
        host.Run("type server " + Url);
        host.Run("type username " + username);
        host.Run("type password " + password);
        host.Run("tap LOG IN");
        return host;
    }

    public void Dispose()
    {
        // Waiting for exit lets the process release the data file before it is deleted.
        process.Kill();
        process.WaitForExit();
        File.Delete(DataFile);
    }
}
