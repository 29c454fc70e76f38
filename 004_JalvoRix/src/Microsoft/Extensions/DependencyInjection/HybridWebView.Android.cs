/*
 * Registers HybridWebViewHandler as the MAUI handler for HybridWebView and defines the Android
 * WebViewClient used with that handler. The client keeps its handler, stops all in-WebView
 * navigation, and offers a helper that builds a Content-Type header map.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class HybridWebViewServiceCollectionExtensions
    {
        public static void AddHybridWebView(this IServiceCollection services)
        {
            _ = services.ConfigureMauiHandlers(handlers =>
            {
                handlers.AddHandler<global::HybridWebView.HybridWebView, global::HybridWebView.HybridWebViewHandler>();
            });
        }
    }
}

namespace HybridWebView
{
    public class AndroidHybridWebViewClient : MauiWebViewClient
    {
        readonly HybridWebViewHandler _handler;

        public AndroidHybridWebViewClient(HybridWebViewHandler handler) : base(handler)
        {
            _handler = handler;
        }

        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView? view, Android.Webkit.IWebResourceRequest? request)
        {
            // Returning true means the WebView does not load the requested URL itself, for every
            // link or redirect.
            return true;
        }

        /// <summary>
        /// A null contentType is stored as a null value under the "Content-Type" key.
        /// </summary>
        private protected static IDictionary<string, string> GetHeaders(string? contentType)
        {
            return new Dictionary<string, string>
            {
                { "Content-Type", contentType! },
            };
        }
    }
}
