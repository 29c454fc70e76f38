/*
 * Hosts a web view whose address arrives through Shell navigation query parameters, with back,
 * forward and close controls. ApplyQueryAttributes stores the first URL in the view model and
 * hands it to the web view; later calls only change the title. Back actions first walk the web
 * history. Leaving the page through hardware back with no history, the back button with no
 * history, or close first resets the status bar color and device orientation through the injected
 * services.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using JalvoRix.JSCOM;
using JalvoRix.Util;

namespace JalvoRix.Views.ProductWebViewPage;

public partial class ProductWebViewPage : ContentPage, IQueryAttributable
{
    private ProductWebViewPageViewModel _viewModel;        
    private Resources _resources;
    private DeviceOrientationService _deviceOrientationService;

    public ProductWebViewPage(
        ProductWebViewPageViewModel viewModel,
        Resources resources,
        DeviceOrientationService deviceOrientationService)
	{
        InitializeComponent();

        _viewModel = viewModel;
        this.BindingContext = _viewModel;

        _resources = resources;
        _deviceOrientationService = deviceOrientationService;
    }

    #region IQueryAttributable implementation
    void IQueryAttributable.ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // A null value or a value of another type makes the method return without touching the URL
        // or the title.
        if (query["jsonOpenUrl"] is not JsonOpenUrl jsonOpenUrl)
        {
            return;
        }

        var url = jsonOpenUrl.Url;
        var title = jsonOpenUrl.Title;

        // only the first url passed in is loaded
        if (_viewModel.Url is null)
        {
            _viewModel.Url = new UrlWebViewSource()
            {
                Url = url
            };
            // Setting the source on the control starts loading; the view model copy is what later
            // calls test to skip reloading.
            webView.Source = _viewModel.Url;
        }

        // This runs on every call, so a title from the query overrides the one a derived page set
        // in its constructor.
        _viewModel.Title = title;
    }
    #endregion

    #region Life cycle
    protected override void OnAppearing()
    {
        base.OnAppearing();  
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();    
    }
    #endregion

    private void webView_Navigated(object sender, WebNavigatedEventArgs e)
    {
        Console.WriteLine("Navigated to " + e.Url);
    }

    private void webView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        Console.WriteLine("Navigating to " + e.Url);
    }

    /// <summary>
    /// Returning true consumes the press after stepping back in web history; only with no history
    /// are the status bar and orientation reset and the base handling applied.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        if (webView.CanGoBack)
        {
            webView.GoBack();
            return true;
        }

        _resources.ResetApplicationStatusBarColorToDefault();
        _deviceOrientationService.ResetDeviceOrientation();
        return base.OnBackButtonPressed();            
    }

    /// <summary>
    /// With no web history this goes to the absolute //MainPage route rather than letting the base
    /// page handle the back press.
    /// </summary>
    private async void backButton_Clicked(object sender, EventArgs e)
    {
        if (webView.CanGoBack)
        {
            webView.GoBack();
        }
        else
        {
            _resources.ResetApplicationStatusBarColorToDefault();
            _deviceOrientationService.ResetDeviceOrientation();
            await Shell.Current.GoToAsync("//MainPage");
        }
    }

    private void forwardButton_Clicked(object sender, EventArgs e)
    {
        if (webView.CanGoForward)
        {
            webView.GoForward();
        }
    }

    private async void closeButton_Clicked(object sender, EventArgs e)
    {
        _resources.ResetApplicationStatusBarColorToDefault();
        _deviceOrientationService.ResetDeviceOrientation();
        await Shell.Current.GoToAsync("//MainPage");
    }
}
