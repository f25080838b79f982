/*
 * Holds the Bluetooth device names for a print page and the selected name. It offers a command
 * that sends a fixed test message to that device through the Bluetooth service. If nothing is
 * selected, the command shows an alert instead.
 */
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ZalbeTro.Interfaces;

namespace ZalbeTro.Models;

public class PrintPageViewModel
{
    public readonly IBlueToothService _blueToothService;

    private IList<string> _deviceList;

    /// <summary>
    /// Creates an empty observable list on first read when none is set, so a read never returns
    /// null.
    /// </summary>
    public IList<string> DeviceList { get { if (this._deviceList is null) this._deviceList = new System.Collections.ObjectModel.ObservableCollection<string>(); return this._deviceList; } set { this._deviceList = value; } }

    private string _selectedDevice;

    public string SelectedDevice
    {
        get { return _selectedDevice; }
        set { _selectedDevice = value; }
    }

    /// <summary>
    /// A new Command is built on every read of this property.
    /// </summary>
    public ICommand PrintCommand => new Command(async () =>
    {
        var printMessage = "https://receipts.example/bluetooth-print-test";
        if (this.SelectedDevice == null)
        {
            await Application.Current.MainPage.DisplayAlert("Alert", "Please select the device", "OK");
            return;
        }
        await this._blueToothService.Print(this.SelectedDevice, printMessage);
    });
}
