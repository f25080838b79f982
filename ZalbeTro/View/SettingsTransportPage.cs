namespace ZalbeTro.View;

/// <summary>The Transport tab of SettingsPage: the page of SettingsTransportView.</summary>
public class SettingsTransportPage : ContentPage
{
    public SettingsTransportPage()
    {
        Content = new SettingsTransportView();
    }
}
