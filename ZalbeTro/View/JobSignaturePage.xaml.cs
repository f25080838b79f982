using CommunityToolkit.Maui.Views;
using ZalbeTro.Utils;

namespace ZalbeTro.View;

/// <summary>
/// Signature page
/// </summary>
public partial class JobSignaturePage : ContentPage
{
	//-----------------------------------------------
	// Init
	//-----------------------------------------------
	/// <summary>
	/// Constructor
	/// </summary>
	public JobSignaturePage()
	{
		// Ui
		InitializeComponent();
		loadData();
	}

	//-----------------------------------------------
	// Private functions
	//-----------------------------------------------
	/// <summary>
	/// Load data
	/// </summary>
	private async void loadData()
	{
	}

	//-----------------------------------------------
	// Button handlers
	//-----------------------------------------------
	/// <summary>
	/// Clear click handler
	/// </summary>
	private void clearClicked(object sender, EventArgs args)
	{
		// Clears only the drawing; the entered name is kept.
		SignaturePad.Clear();
	}

	/// <summary>
	/// Submit click handler
	/// </summary>
	private async void submitClicked(object sender, EventArgs args)
	{
		// Check name
		string name = Tools.trim(this.name.Text);
		if (Tools.isEmpty(name))
		{
			// Focus returns to the name box after the alert so the driver can type straight away.
			await DisplayAlert("Please input name !", "name can not be empty !", "Ok");
			this.name.Focus();
			return;
		}

		// Open loader
		activityIndicator.IsRunning = true;

		try
		{
			// Process image
			int w = (int)SignaturePad.Width;
			int h = (int)SignaturePad.Height;
			// The pad's on-screen size, truncated to whole units, sets the captured image size, so
			// the image matches what the signer saw.
			using Stream stream = await SignaturePad.GetImageStream(w, h);
			byte[] image = GuiTools.ReadStreamFully(stream);
			
			// Only the byte count is used here; the image itself is not kept after the page
			// closes.
			int size = image.Length;

			await DisplayAlert("Signature captured !", "Size of image is " + size, "Ok");
			// Close page
			await Navigation.PopAsync();
		}
		catch (Exception)
		{
			// Close loader
			activityIndicator.IsRunning = false;
			// Any failure in capture or reading lands here, and the page stays open so the driver
			// can retry.
			await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
			return;
		}
	}
}
