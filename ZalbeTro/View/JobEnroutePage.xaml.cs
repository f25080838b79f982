using Microsoft.Maui.Controls.Shapes;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using ZalbeTro.Data;
using ZalbeTro.Utils;


namespace ZalbeTro.View;

public partial class JobEnroutePage : ContentPage
{
    public JobEnroutePage()
    {
        InitializeComponent();
        // Runs right after InitializeComponent, so App.transportTask must already be set before
        // this page is created.
        loadData();

    }
     
    private void loadData()
    {

        // For example, a task of type Pickup with RefNo 42 gives the title "Pickup:42 En route".
        Title = App.transportTask.TypeName + ":" + App.transportTask.RefNo + " En route";
        location.Text = App.transportTask.Address + " " + App.transportTask.Location;

       

    }

    private async void itemClicked(object sender, EventArgs args)
    {

        Button btn = sender as Button;

        int minutes = Tools.toInt(btn.CommandParameter);
        // Any task type other than the pickup constant is addressed to the receiver.
        string recipient = Consts.TransportTask_Pickup.Equals(App.transportTask.TypeName) ? "Sender" : "Receiver";

        await DisplayAlert("Send notification to " + recipient , "I will arrive in around " + minutes +" minutes !", "Ok");
        // Runs only after the alert is dismissed, returning to the previous page.
        await Navigation.PopAsync();
    }


    

}
