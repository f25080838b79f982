/*
 * Holds a titled image's bytes and an image source that reads those bytes.
 */
using System.IO;

namespace ZalbeTro.Data;

public class PhotoData {
    
    public string Title { get; set; }

    public byte[] Data { get; set; }

    public ImageSource PhotoSource { get; set; }

    public PhotoData(string title, byte[] data) {
        this.Title = title;
        this.Data = data;
        // Each load reads the current Data into a new stream, so a later change to Data shows up
        // on the next load.
        this.PhotoSource = ImageSource.FromStream( () => new MemoryStream(this.Data));
    }
}
