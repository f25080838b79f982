/*
 * Runs the login screen. On load it fills the username and server fields from Preferences and
 * loads the saved password from SecureStorage. It also moves any password still kept in
 * Preferences into SecureStorage. The login button sets the API URL and calls V6Api.Login. On
 * success it copies the session values onto V6Api and App, and then remembers or forgets the
 * credentials according to the checkbox. It then opens HomePage and records the server URL in up
 * to four history slots, which the lookup action sheet offers for reuse.
 */
using EntityModel.DriverAppModels;
using ZalbeTro.RestApi;

namespace ZalbeTro.View;

public partial class LoginPage : ContentPage
{
    public LoginPage()
    {
        InitializeComponent();

        username.Text = Preferences.Get("username", string.Empty);
        password.Text = string.Empty;
        server.Text = Preferences.Get("servername", "https://crm.v6.driverhost.example/crm-api/V22/Api/");
        // Started without awaiting, so the constructor finishes before the password arrives; the
        // check inside LoadPasswordAsync keeps text the user has typed in the meantime.
        _ = LoadPasswordAsync();
    }

    private async Task LoadPasswordAsync()
    {
        try
        {
            var saved = await SecureStorage.Default.GetAsync("Password");
            // A missing SecureStorage entry falls back to a value stored under the same key in
            // Preferences, which is copied into SecureStorage and then deleted from Preferences.
            if (saved == null)
            {
                saved = Preferences.Get("Password", null);
                if (saved != null)
                {
                    await SecureStorage.Default.SetAsync("Password", saved);
                    Preferences.Remove("Password");
                }
            }

            if (string.IsNullOrEmpty(password.Text))
            {
                password.Text = saved ?? string.Empty;
            }
        }
        catch (Exception)
        {
        }
    }

    private async Task SavePasswordAsync(string value)
    {
        try
        {
            // A null value is stored as an empty string, and any plain Preferences copy is removed
            // so only one stored copy remains.
            await SecureStorage.Default.SetAsync("Password", value ?? string.Empty);
            Preferences.Remove("Password");
        }
        catch (Exception)
        {
        }
    }

    private void IbToggleLoginPass(object sender, EventArgs e)
    {
        // IsPassword true means the text is hidden, so revealing it shows the open-eye icon, and
        // hiding it again shows the closed one.
        var isHide = this.password.IsPassword;
        this.ibToggleLoginPass.Source = isHide ? "open_eye.png" : "close_eye.png";
        this.password.IsPassword = !isHide;
    }

    private async void lookupclicked(object sender, EventArgs e)
    {
        var server = Preferences.Get("server", null);
        var server1 = Preferences.Get("server1", null);
        var server2 = Preferences.Get("server2", null);
        var server3 = Preferences.Get("server3", null);

        // Offers the four stored history slots; the result is the tapped text, "Cancel", or null
        // if the sheet is dismissed.
        var result = await DisplayActionSheet("Server ?", "Cancel", null, server, server1, server2, server3);
        if (result == null || result.Equals("Cancel")) return;

        if (result == server)
        {
            this.server.Text = server;
        }
        else if (result == server1)
        {
            this.server.Text = server1;
        }
        else if (result == server2)
        {
            this.server.Text = server2;
        }
        else if (result == server3)
        {
            this.server.Text = server3;
        }
    }

    private async void OnButtonClicked(object sender, EventArgs args)
    {
        // Set before the connectivity check, so the URL is updated even when the method returns
        // offline.
        V6Api.apiUrl = server.Text;
        if (Connectivity.NetworkAccess == NetworkAccess.None)
        {
            await DisplayAlert("Alert", "No internet Connection", "OK");
            return;
        }

        try
        {

            var loginResponse = await V6Api.Login(username.Text, password.Text);
            if (loginResponse.success)
            {
                Preferences.Set("servername", this.server.Text);
                App.UserName = loginResponse.authDetails.username;
                V6Api.apiAuthToken = loginResponse.authDetails.authToken;
                V6Api.carrierId = loginResponse.DriverUserInfo.carrierId;
                App.depotCode = loginResponse.authDetails.depotCode;


                // Checked stores the username and password for the next launch; unchecked deletes
                // both.
                if (checkBox.IsChecked)
                {
                    Preferences.Set("username", username.Text);
                    await SavePasswordAsync(password.Text);
                }

                if (!checkBox.IsChecked)
                {
                    Preferences.Remove("username");
                    SecureStorage.Default.Remove("Password");
                }

                App.UserId = username.Text;
                // Runs after the token, carrier and depot values are set above, so the initial
                // data load can use them.
                App.loadInitDataAfterLogin();
                await Navigation.PushAsync(new HomePage());
                var server = Preferences.Get("server", null);
                var server1 = Preferences.Get("server1", null);
                var server2 = Preferences.Get("server2", null);
                var server3 = Preferences.Get("server3", null);

                // Only the first empty slot is filled, and only with a URL not already in the
                // earlier slots. Example: server=A, others empty; logging in with B sets
                // server1=B, logging in with A changes nothing. Once all four slots are set, new
                // URLs are not recorded.
                if (server == null)
                {
                    Preferences.Set("server", this.server.Text);
                }
                else if (server != null && server1 == null && this.server.Text != server)
                {
                    Preferences.Set("server1", this.server.Text);
                }
                else if (server != null && server1 != null && server2 == null && this.server.Text != server && this.server.Text != server1)
                {
                    Preferences.Set("server2", this.server.Text);
                }
                else if (server != null && server1 != null && server2 != null && server3 == null && this.server.Text != server && this.server.Text != server1 && this.server.Text != server2)
                {
                    Preferences.Set("server3", this.server.Text);
                }
            }
            else
            {
                await DisplayAlert("Alert", "Invalid Username or Password or Role", "OK");
            }
        }
        catch (Exception ex)
        {
            // Any exception from the login call or the steps after it ends here with a generic
            // message.
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

            return;
        }
    }
}
