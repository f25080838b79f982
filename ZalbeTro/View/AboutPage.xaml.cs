/*
 * Code-behind for a MAUI page built from compiled XAML, whose two click handlers both navigate by
 * pushing a new HomePage.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace ZalbeTro.View;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AboutPage : ContentPage
{
    public AboutPage()
    {
        InitializeComponent();
    }

    private async void backButton(object sender, EventArgs args)
    {
        // Each click adds another HomePage onto the navigation stack rather than popping this page
        // off.
        await Navigation.PushAsync(new HomePage());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new HomePage());
    }

}
