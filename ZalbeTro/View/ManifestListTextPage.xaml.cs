/*
 * Shows a carrier's manifests in a list, each colored by status and showing its job count, and
 * opens a details page when one is tapped. Loading starts in the constructor: the manifest list,
 * then each manifest's driver legs, are fetched through V6Api into static fields on App, which the
 * tap handler overwrites again before pushing the details page. Both paths send the user to
 * LoginPage when the error message is exactly "Session was killed", and show a generic server
 * alert otherwise.
 */
namespace ZalbeTro.View;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Linq;
using ZalbeTro.Models;
using ZalbeTro.RestApi;
using EntityModel.DriverUIModel;

public partial class ManifestListTextPage : ContentPage
{
    public ManifestListTextPage()
    {
        InitializeComponent();
        LoadUI();
    }

    /// <summary>
    /// Runs from the constructor without being awaited, so the page is shown before data arrives.
    /// A failure in the loop is reported, and whatever list was fetched is still bound below.
    /// </summary>
    private async void LoadUI()
    {
        try
        {
            activityIndicator.IsRunning = true;
            App._manifestList = await V6Api.GetManifestsList(V6Api.carrierId);
            foreach (var manifest in App._manifestList)
            {
                // One request per manifest, awaited in turn; App._getJobs is overwritten each
                // pass, so afterwards it holds the last manifest's legs.
                App._getJobs = await V6Api.GetDriverLegs(manifest.manNo, manifest.docNo);
                manifest.jobsCount = App._getJobs.jobs.Count();
                // Status 0 gives red, 1 dark orange, and any other value, e.g. 2 or -1, dark
                // green.
                manifest.ManifestColor = (manifest.ManifestStatus == 0) ? Colors.Red : ((manifest.ManifestStatus == 1) ? Colors.DarkOrange : Colors.DarkGreen);
                manifest.ManDoc = $"Man No : {manifest.docNo}";
            }
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                // Returning here skips the binding below.
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
        }
        // If the list request itself failed, App._manifestList keeps its earlier value.
        activityIndicator.IsRunning = false;
        ManifestListView.ItemsSource = App._manifestList;
    }

    /// <summary>
    /// Goes to HomePage by pushing a new page, not by popping back.
    /// </summary>
    private async void BackButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new HomePage());
    }

    private async void BackButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new HomePage());
    }

    private async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        activityIndicator.IsRunning = true;
        // A tapped item that is not a ManifestInfo gives null, which makes the next call throw and
        // land in the generic alert.
        App._manifestInfo = e.Item as ManifestInfo;
        try
        {
            App._getJobs = await V6Api.GetDriverLegs(App._manifestInfo.manNo, App._manifestInfo.docNo);
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;
        }
        await Navigation.PushAsync(new ManifestDetailsPage());
        // The indicator stops only after the details page push completes.
        activityIndicator.IsRunning = false;
    }
}
