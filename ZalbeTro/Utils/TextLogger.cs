/*
 * Appends timestamped lines to a daily text file in the public Downloads folder. init sets the
 * folder and the retention days; before it runs, folder is null and every log call is dropped.
 * Each write holds the write lock, makes sure the file for today is open, writes and flushes.
 * Switching to a new day's file also deletes a range of older files.
 */
using System;
using System.IO;
using Android.OS;
using Microsoft.Maui.Storage;
namespace ZalbeTro.Utils;

public class TextLogger
{
    private static System.Threading.ReaderWriterLockSlim _readWriteLock = new System.Threading.ReaderWriterLockSlim();
    private static string logFileName = null;
    private static StreamWriter logFileWriter = null;
    public static DirectoryInfo folder = null;
    private const string dateFormat = "-yyyyMMdd";
    /// <summary>
    /// Retention in days; zero or less turns off deletion of old files.
    /// </summary>
    private static int maxDays;
    private const string fileName = "driverAppLog";
    private const string fileExt = ".txt";
    public static void init(int days)
    {
        maxDays = days;
        var path = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
        folder = new DirectoryInfo(path);
    }

    public static void log(object message)
    {
        var txt = "null";
        if (message != null) txt = message.ToString();
        printText(txt);
    }

    /// <summary>
    /// The second argument is turned into text by Tools.getErrorInfo and appended after a colon.
    /// </summary>
    public static void log(object message, object t)
    {
        var txt = "null";
        if (message != null) txt = message.ToString();
        printText(txt + ":" + Tools.getErrorInfo(t));
    }

    private static void printText(string text)
    {
        _readWriteLock.EnterWriteLock();
        try
        {
            if (folder == null) return;
            setUpLogFile();
            if (text is null) text = "null";
            // Without a file that could be opened the line is dropped; the next call tries again.
            logFileWriter?.WriteLine(DateTime.Now.ToString(TimeTools.FORMAT_TIMESTAMP) + ":" + text);

            logFileWriter?.Flush();
        }
        finally
        {
            _readWriteLock.ExitWriteLock();
        }
    }

    /// <summary>
    /// The file name is fileName, today's date in dateFormat, and fileExt, so a date change
    /// produces a new path and triggers the switch.
    /// </summary>
    private static void setUpLogFile()
    {
        var date = DateTime.Today;
        var logDate = date.ToString(dateFormat);
        string filepath = Path.Combine(folder.FullName, fileName + logDate + fileExt);
        if (filepath.Equals(logFileName))
        {
            //不需換檔
            return;
        }

        try
        {
            // The new writer opens in append mode before the old one is disposed; if opening
            // throws, the old writer and name stay and the next call tries again.
            var writer = new StreamWriter(filepath, true);
            logFileWriter?.Dispose();
            logFileWriter = writer;
            logFileName = filepath;
            //刪除以前的檔案，例如刪除7天前的檔案
            if (maxDays <= 0) return;
            // Example with maxDays 7: oldDate starts at today minus 7 and drops a day before each
            // check, so files from 8 to 17 days back are deleted.
            DateTime oldDate = date.AddDays(-maxDays);
            for (var i = 0; i < 10; i++)
            {
                oldDate = oldDate.AddDays(-1);
                logDate = oldDate.ToString(dateFormat);
                var fileInfo = new FileInfo(Path.Combine(folder.FullName, fileName + logDate + fileExt));
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }
            }
        }
        catch (Exception e)
        {
        }
    }
}
