/*
 * Shows every job of the current transport task as a map pin labelled with the customer name,
 * titled by task type and reference; saving only pops the page.
 */
using Microsoft.Maui.Controls.Maps;
using System.Net.Http;

namespace ZalbeTro.View;

public partial class ManifestListMapPage : ContentPage
{
    public ManifestListMapPage()
    {
        InitializeComponent();
        // Must follow InitializeComponent, since loadData adds pins to the map control it creates.
        loadData();

    }

    private async void loadData()
    {
        Title = App.transportTask.TypeName + ":" + App.transportTask.RefNo;
        foreach (var job in App._getJobs.jobs)
            map.Pins.Add(new Pin { Label = job.CustomerName, Address = job.Address });
    }

    void saveDataClicked(object sender, EventArgs args)
    {
        Navigation.PopAsync();

    }


}
