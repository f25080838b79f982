/*
 * Lets a settings page switch among three panels as tabs. The constructor and each tab button's
 * click both go through showTabView, which shows one of pnl1 to pnl3 and colors its button cyan
 * while the other two turn white; the clicked button's CommandParameter supplies the tab number.
 */
namespace ZalbeTro.View;

using ZalbeTro.Utils;

public partial class SettingsAllPage : ContentPage
{
    int currentTabIndex = 1;

    public SettingsAllPage()
	{
		InitializeComponent();
		// Runs after InitializeComponent, which creates the panels and buttons it changes.
		showTabView(1);
    }

    private void tabClicked(object sender, EventArgs args)
    {
        Button b = sender as Button;
        int i = Tools.toInt(b.CommandParameter);
        showTabView(i);
    }

    private void showTabView(int tabIndex)
    {
        this.currentTabIndex = tabIndex;

        if (tabIndex == 1)
        {
            pnl2.IsVisible = false;
            pnl3.IsVisible = false;
            pnl1.IsVisible = true;

            btnTab2.BackgroundColor = Colors.White;
            btnTab3.BackgroundColor = Colors.White;
            btnTab1.BackgroundColor = Colors.Cyan;
        }
        else if (tabIndex == 2)
        {
            pnl1.IsVisible = false;
            pnl3.IsVisible = false;
            pnl2.IsVisible = true;

            btnTab1.BackgroundColor = Colors.White;
            btnTab3.BackgroundColor = Colors.White;
            btnTab2.BackgroundColor = Colors.Cyan;
        }
        else
        {
            // Any other index, such as 0 or 5, lands here and selects the third tab.
            pnl1.IsVisible = false;
            pnl2.IsVisible = false;
            pnl3.IsVisible = true;

            btnTab1.BackgroundColor = Colors.White;
            btnTab2.BackgroundColor = Colors.White;
            btnTab3.BackgroundColor = Colors.Cyan;
        }
    }

    private Microsoft.Maui.Controls.View getListViewInTab(int tabIndex)
    {
        if (tabIndex == 1) return pnl1;
        else if (tabIndex == 2) return pnl2;
        else return pnl3;
    }
}
