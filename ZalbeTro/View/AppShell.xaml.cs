/*
 * Root Shell page, which App sets as its MainPage.
 */
namespace ZalbeTro.View;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();
    }
}
