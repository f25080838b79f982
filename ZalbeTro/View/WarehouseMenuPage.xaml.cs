/*
 * Warehouse menu page whose constructor builds the XAML layout and which has six click handlers
 * named for receipt, shipment, transfer, stocktake, tasks and enquiry.
 */
using System;

namespace ZalbeTro.View;

public partial class WarehouseMenuPage : ContentPage
{
	public WarehouseMenuPage()
	{
		// Creates the controls declared in the page's XAML, so it must run before any of them is
		// used.
		InitializeComponent();
	}
	private void receiptClicked(object sender, EventArgs e)
	{

	}
	private void shipmentClicked(object sender, EventArgs e)
	{

	}
	private void transferClicked(object sender, EventArgs e)
	{

	}
	private void stocktakeClicked(object sender, EventArgs e)
	{

	}
	
	private void tasksClicked(object sender, EventArgs e)
	{
        
    }
	private void enquiryClicked(object sender, EventArgs e)
	{
	}
}
