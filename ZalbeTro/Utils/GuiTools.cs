/*
 * Keeps a most-recently-used list of server names in app preferences as a JSON array string, and
 * captures a camera photo as raw bytes. addServerNameIntoList writes the list under the key that
 * getServerNameList reads back, and it returns the new list so callers need not reload it.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Media;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;

namespace ZalbeTro.Utils;

public class GuiTools
{

    private static int ServerName_MaxSize = 8;

    public static string[] getServerNameList()
    {
        // Returns null both when nothing is stored and when Tools.isEmpty judges the stored text
        // empty.
        String serverNameListString = Preferences.Get("serverNameList", null);

        if(Tools.isEmpty(serverNameListString))
            return null;

        JArray jArray = JArray.Parse(serverNameListString);

        int size = jArray.Count;
        string[] nameList = new string[size];
        for (int i = 0; i < size; i++)
            nameList[i] = jArray[i].ToString();

        return nameList;
    }

    public static string[] addServerNameIntoList(string serverName, string[] nameList)
    {
        if (Tools.isEmpty(serverName))
            return nameList;

        if (nameList == null)
            nameList = new string[] { serverName };

        int nameListSize = nameList.Length;
        int newSize = nameListSize; 
        // The list grows by one only when Tools.stringExist reports the name as absent.
        if (!Tools.stringExist(serverName, nameList))
            newSize++;

        // The cap is 8 entries. With 8 stored names and a new one, the size stays 8 and the oldest
        // name falls off the end.
        newSize = Math.Min(newSize, ServerName_MaxSize);

        string[] newList = new string[newSize];
        newList[0] = serverName;
        int cnt = 1;
        // The new name goes first and the other names follow in their old order. An existing copy
        // is skipped, so it moves to the front. Example: ["a","b"] plus "b" gives ["b","a"], and
        // plus "c" gives ["c","a","b"].
        for(int i = 0; i < nameListSize && cnt < newSize; i++)
        {
            string s = nameList[i];
            if (!s.Equals(serverName))
            {
                newList[cnt] = s;
                cnt++;
            }
        }

        JArray sets = new JArray();
        for (int n = 0; n < newSize; n++)
            sets.Add(newList[n]);
        Preferences.Set("serverNameList", sets.ToString());

        return newList;
    }

    public static byte[] ReadStreamFully(Stream input)
    {
        // Copies the stream in 16 KB chunks until Read returns 0. It does not close the input; the
        // caller owns it.
        byte[] buffer = new byte[16 * 1024];
        using (MemoryStream ms = new MemoryStream())
        {
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                ms.Write(buffer, 0, read);
            }
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Returns null in two cases: after alerting the user that capture is unsupported, or when the
    /// capture returns no photo. Otherwise it returns the whole image as bytes.
    /// </summary>
    public static async Task<byte[]> takePhotoFromCamera(Microsoft.Maui.Controls.Page page)
    {
        if (!MediaPicker.Default.IsCaptureSupported)
        {
            await page.DisplayAlert("Alert", "Camero not available !", "Ok");
            return null;
        }

        FileResult photo = await MediaPicker.Default.CapturePhotoAsync();
        if (photo == null)
            return null;

        using Stream sourceStream = await photo.OpenReadAsync();
        return ReadStreamFully(sourceStream);
    }

}
