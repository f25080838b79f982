namespace BLE.Client.Maui.Views;

using BLE.Client.Maui.ViewModels;

public partial class BLEScanner : ContentPage
{
    private readonly BLEScannerViewModel _viewModel; // 🔹 Declare the ViewModel reference

    /// <summary>
    /// Page creates its own view model, so the XAML bindings always target a fresh
    /// BLEScannerViewModel per page instance.
    /// </summary>
    public BLEScanner()
    {
        // Runs first so the XAML elements exist before the binding context is applied to them.
        InitializeComponent();

        // 🔹 Create and set ViewModel
        _viewModel = new BLEScannerViewModel();

        // 🔹 Set BindingContext to _viewModel
        this.BindingContext = _viewModel;
    }
}
