// Stand-in for CommunityToolkit.Maui (not served here): the DrawingView members the signature
// pages use. It keeps the strokes it is given and renders them into a black-and-white BMP image.
using System.Collections.ObjectModel;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

public class DrawingLine
{
    public ObservableCollection<PointF> Points { get; } = new();
}

public class DrawingView : View
{
    public ObservableCollection<DrawingLine> Lines { get; } = new();
    public bool IsMultiLineModeEnabled { get; set; }
    public Color LineColor { get; set; }
    public float LineWidth { get; set; } = 5;

    public void Clear() => Lines.Clear();

    /// <summary>The strokes scaled into a w x h image; nothing drawn gives an empty stream.</summary>
    public Task<Stream> GetImageStream(double width, double height)
    {
        var points = Lines.SelectMany(l => l.Points).ToList();
        if (points.Count == 0) return Task.FromResult<Stream>(Stream.Null);
        int w = Math.Max(1, (int)width), h = Math.Max(1, (int)height);
        float maxX = Math.Max(1, points.Max(p => p.X)), maxY = Math.Max(1, points.Max(p => p.Y));
        var ink = new bool[w, h];
        foreach (var line in Lines)
            for (int i = 1; i < line.Points.Count; i++)
            {
                PointF a = line.Points[i - 1], b = line.Points[i];
                for (int s = 0; s <= 100; s++)
                {
                    int x = (int)((a.X + (b.X - a.X) * s / 100) / maxX * (w - 1));
                    int y = (int)((a.Y + (b.Y - a.Y) * s / 100) / maxY * (h - 1));
                    // Each stroke is marked as one-pixel black dots, and LineColor and LineWidth
                    // are ignored, whereas the toolkit's DrawingView draws strokes in the set
                    // color and width.
                    ink[x, y] = true;
                }
            }
        int row = (w * 3 + 3) / 4 * 4;
        var bmp = new MemoryStream();
        var o = new BinaryWriter(bmp);
        o.Write((byte)'B'); o.Write((byte)'M'); o.Write(54 + row * h); o.Write(0); o.Write(54);
        o.Write(40); o.Write(w); o.Write(h); o.Write((short)1); o.Write((short)24);
        o.Write(0); o.Write(row * h); o.Write(2835); o.Write(2835); o.Write(0); o.Write(0);
        for (int y = h - 1; y >= 0; y--)
        {
            for (int x = 0; x < w; x++) { byte c = ink[x, y] ? (byte)0 : (byte)255; o.Write(c); o.Write(c); o.Write(c); }
            for (int p = w * 3; p < row; p++) o.Write((byte)0);
        }
        bmp.Position = 0;
        return Task.FromResult<Stream>(bmp);
    }
}
