/*
 * Reuses the base product web view page unchanged and only presets the shared view model title; a
 * title passed in a later navigation query replaces it.
 */
using JalvoRix.Util;

namespace JalvoRix.Views.ProductWebViewPage;

public partial class QuotesWebViewPage : ProductWebViewPage
{
    public QuotesWebViewPage(
        ProductWebViewPageViewModel viewModel,
        Resources resources,
        DeviceOrientationService deviceOrientationService) : base(
            viewModel,
            resources,
            deviceOrientationService)
    {
        viewModel.Title = "Quotes";
    }
}
