/*
 * Defines a MAUI tabbed page whose content comes from its paired XAML, loaded in the constructor.
 */
using Microsoft.Maui.Controls;

namespace ZalbeTro.View
{
    public partial class SettingsPage : TabbedPage
    {
        public SettingsPage()
        {
            InitializeComponent();
        }
    }
}
