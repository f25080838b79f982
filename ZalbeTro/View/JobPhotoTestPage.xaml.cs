/*
 * Collects camera photos, each with a typed comment, in a list and reports their count on submit
 * before returning. The first capture starts as soon as the page loads.
 */
using ZalbeTro.Data;
using ZalbeTro.Utils;

namespace ZalbeTro.View;

public partial class JobPhotoTestPage : ContentPage
{
    private List<PhotoData> photoList;

    public JobPhotoTestPage()
    {
        InitializeComponent();
        loadData();
    }

    async void loadData()
    {
        photoList = new List<PhotoData>();

        // Null sender and args are fine here because photoClicked reads neither.
        photoClicked(null, null);
    }


    private async void submitClicked(object sender, EventArgs args)
    {
        int total = photoList.Count;
        if (total < 1)
        {
            await DisplayAlert("Submit Photos", "No photos", "Ok");
            return;
        }

        await DisplayAlert("Submit Photos", $"{total} Photos !", "Ok");


        await Navigation.PopAsync();
    }

    private async void photoClicked(object sender, EventArgs args)
    {
        byte[] data = await GuiTools.takePhotoFromCamera(this);

        if (data == null)
            return;

        string result = await DisplayPromptAsync("Data Input", "Please comment", "Save", "Cancel");


        // A cancelled or empty comment drops the photo just taken.
        if (Tools.isEmpty(result))
            return;

        PhotoData p = new PhotoData(result, data);
        photoList.Add(p);

        // Clearing ItemsSource first makes the view re-read the same List, which raises no change
        // events itself.
        PhotoListView.ItemsSource = null;
        PhotoListView.ItemsSource = photoList;
    }

    private void photoSelected(object sender, ItemTappedEventArgs e)
    {
    }

}
