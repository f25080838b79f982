/*
 * Code-behind for a content view whose constructor only loads its XAML-declared layout.
 */
namespace ZalbeTro.View;

public partial class SettingsWarehouseView : ContentView
{
    public SettingsWarehouseView()
    {
        // Builds the XAML-declared child elements; named elements exist only after this call.
        InitializeComponent();
    }
}
