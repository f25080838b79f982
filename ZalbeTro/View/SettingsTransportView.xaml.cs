
/*
 * Code-behind for a content view whose constructor only loads its XAML-declared controls.
 */
namespace ZalbeTro.View;

public partial class SettingsTransportView : ContentView
{
	public SettingsTransportView()
	{
		InitializeComponent();
	}
}
