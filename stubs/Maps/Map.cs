// Stand-in for Microsoft.Maui.Controls.Maps (not served here): the Map view that
// ManifestListMapPage places, holding the pins it is given. Nothing is drawn; there is no tile
// source on this machine.
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui/maps", "Microsoft.Maui.Controls.Maps")]

namespace Microsoft.Maui.Controls.Maps;

public class Map : View
{
    public IList<Pin> Pins { get; } = new List<Pin>();
}

public class Pin
{
    public string Label { get; set; }
    public string Address { get; set; }
}
