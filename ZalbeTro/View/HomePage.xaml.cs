/*
 * Opens each area of the app by pushing a new instance of that page onto the navigation stack.
 * This page stays beneath it, and the page is built fresh on every press.
 */
using System;

namespace ZalbeTro.View;

/// <summary>
/// The hub after login: each button opens one part of the app.
/// </summary>
public partial class HomePage : ContentPage
{
	public HomePage()
	{
		InitializeComponent();
	}

	private async void manifestsClicked(object sender, EventArgs e)
	{
		await Navigation.PushAsync(new ManifestListTextPage());
	}
	private async void jobsClicked(object sender, EventArgs e)
	{
		await Navigation.PushAsync(new JobListPage());
	}
	private async void warehouseClicked(object sender, EventArgs e)
	{
		await Navigation.PushAsync(new WarehouseMenuPage());
	}
	private async void settingsClicked(object sender, EventArgs e)
	{
		await Navigation.PushAsync(new SettingsAllPage());
	}
	private async void aboutClicked(object sender, EventArgs e)
	{
		await Navigation.PushAsync(new AboutPage());
	}
}
