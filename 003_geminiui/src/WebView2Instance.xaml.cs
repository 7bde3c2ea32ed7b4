/*
 * Wraps a WebView2 control with a virtual hostname, a local folder and two flags for in-use and
 * never-close. InitialzeCoreWebView2 must be awaited before CoreWebView2 is used. It creates the
 * core, maps Hostname onto Folder so pages can load local files under that host, and turns off
 * browser UI features.
 */
using System;
using Microsoft.UI.Xaml.Controls;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

#pragma warning disable CS8305

namespace gemini_ui
{
    public sealed class WebView2Instance
    {
        [AllowNull]
        public WebView2 WebView = new();
        public bool InstanceInUse = false;
        public bool NeverCloseWebView2Instance = false;
        public string Hostname;
        public string Folder;

        public WebView2Instance(string hostname, string folder, bool neverCloseWebView2Instance = false)
        {
            NeverCloseWebView2Instance = neverCloseWebView2Instance;
            Hostname = hostname;
            Folder = folder;
        }

        public async Task InitialzeCoreWebView2()
        {
            // CoreWebView2 is null until this completes, so every setting below must come after
            // it.
            await WebView.EnsureCoreWebView2Async();
            // Allow lets pages from other origins load the mapped resources as well.
            WebView.CoreWebView2.SetVirtualHostNameToFolderMapping(Hostname, Folder,
                                                       Microsoft.Web.WebView2.Core.CoreWebView2HostResourceAccessKind.Allow);

            // Context menus, dev tools, status bar and zoom controls are disabled.
            WebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            WebView.CoreWebView2.Settings.AreDevToolsEnabled = false;
            WebView.CoreWebView2.Settings.IsStatusBarEnabled = false;
            WebView.CoreWebView2.Settings.IsZoomControlEnabled = false;
        }
    }
}
