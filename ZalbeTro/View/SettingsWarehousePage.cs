namespace ZalbeTro.View;

/// <summary>The Warehouse tab of SettingsPage: the page of SettingsWarehouseView.</summary>
public class SettingsWarehousePage : ContentPage
{
    public SettingsWarehousePage()
    {
        Content = new SettingsWarehouseView();
    }
}
