/*
 * Holds the web view source for binding, alongside what BaseViewModel provides; the Url setter
 * raises PropertyChanged on every assignment, even an unchanged one.
 */
namespace JalvoRix.Views.ProductWebViewPage;
using Microsoft.Maui.Controls;

public class ProductWebViewPageViewModel : BaseViewModel
{
    private UrlWebViewSource _url;

    public ProductWebViewPageViewModel()
    {
    }

    public UrlWebViewSource Url 
    { 
        get
        {
            return _url;
        }
        set
        {
            _url = _url != value ? value : _url;
            OnPropertyChanged(nameof(Url));
        }
    }
}
