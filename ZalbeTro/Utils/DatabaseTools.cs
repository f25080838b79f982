/*
 * Stores outgoing API requests in a local SQLite queue. Every method opens its own connection to
 * the same file under the app data directory and closes it before returning, so no connection is
 * held between calls. init creates the RequestMessage table. addRequest appends rows, and
 * getFirstMessage and deleteRequest read and remove them in Id order.
 */
using SQLite;
using ZalbeTro.RestApi;
namespace ZalbeTro.Utils;

public class DatabaseTools
{
    const string databaseFileName = "ZalrafenDriverDb.db3";
    /// <summary>
    /// Create makes the database file on first open, and ReadWrite allows the inserts and deletes
    /// below.
    /// </summary>
    public const SQLiteOpenFlags Flags =
        SQLiteOpenFlags.ReadWrite |
        SQLiteOpenFlags.Create |
        SQLiteOpenFlags.SharedCache;
    public static string databasePath = Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, databaseFileName);


    public static void init()
    {
        SQLiteConnection db = openConnection();
        db.CreateTable<RequestMessage>();
        db.Close();
    }
    /// <summary>
    /// Records the server address from V6Api.apiUrl at insert time, and gives each new row Status
    /// 1. AutoIncrement assigns the Id.
    /// </summary>
    public static void addRequest(string endPoint, string request)
    {
        SQLiteConnection db = openConnection();
        RequestMessage requestMessage = new RequestMessage();
        requestMessage.Server = V6Api.apiUrl;
        requestMessage.EndPoint = endPoint;
        requestMessage.Status = 1;
        requestMessage.Request = request;
        db.Insert(requestMessage);
        db.Close();
    }

    /// <summary>
    /// sqlite-net deletes by primary key, so a stub object carrying only the Id is enough. An Id
    /// with no matching row deletes nothing.
    /// </summary>
    public static void deleteRequest(int id)
    {
        SQLiteConnection db = openConnection();
        RequestMessage requestMessage = new RequestMessage();
        requestMessage.Id = id;
        db.Delete(requestMessage);
        db.Close();
    }

    public static RequestMessage getFirstMessage()
    {
        using SQLiteConnection db = openConnection();
        String sql = "select * from RequestMessage order by Id limit 1";
        var messages = db.Query<RequestMessage>(sql);
        // Lowest Id first, so rows come out in insertion order. First throws
        // InvalidOperationException when the queue is empty.
        RequestMessage requestMessage = messages.First();
        db.Close();
        return requestMessage;
    }

    public static SQLiteConnection openConnection() {
        return new SQLiteConnection(databasePath, Flags, true);
    }

    public static SQLiteAsyncConnection openConnectionAsync()
    {
        return new SQLiteAsyncConnection(databasePath, Flags, true);
    }

}

public class RequestMessage
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
    public string Server { get; set; }//Server API URL
    public string EndPoint { get; set; }//EndPoint
    public string Request { get; set; }
    public int Status { get; set; }
}
