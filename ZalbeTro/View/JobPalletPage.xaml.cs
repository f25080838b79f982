/*
 * Shows a pallet page for the current transport task, titled from its type and reference number,
 * with a picker of pallet types; saving returns to the previous page.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices.Sensors;
using Newtonsoft.Json;
using System;
using static Microsoft.Maui.Controls.Button;
using View = Microsoft.Maui.Controls.View;

namespace ZalbeTro.View;

public partial class JobPalletPage : ContentPage
{
	public JobPalletPage()
	{
		InitializeComponent();
        loadData();
	}


    private async void loadData()
    {
        // Joins type and reference with a colon, so type "Pickup" and reference "R1" give
        // "Pickup:R1 Pallet".
        Title = App.transportTask.TypeName+":"+ App.transportTask.RefNo + " Pallet";
        cbxOtherType.ItemsSource = App.transportPalletTypes;       
        // Preselects the first pallet type in the list.
        cbxOtherType.SelectedIndex = 0;
    }

    private void saveDataClicked(object sender, EventArgs args) 
    {
        // Removes this page from the navigation stack.
        Navigation.PopAsync();
    }
}
