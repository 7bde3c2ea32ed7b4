/*
 * Keeps a pool of WebView2Instance objects, which Setup must create before any other call.
 * CreateNewInstanceAsync initializes and adds an instance. GetWebView2Instance claims a free one
 * whose hostname and folder both match, and returns null rather than creating one.
 * FreeWebView2Instance hands an instance back, and Close closes instances and removes them from
 * the pool.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public static class WebView2Utils
    {
        static IList<WebView2Instance> _webView2Instances;

        public static void Setup()
        {
            _webView2Instances = new List<WebView2Instance>();
        }

        public static WebView2Instance GetWebView2Instance(string hostname, string folder)
        {
            // get instance that are not being used
            var webView2InstacnesInFreePool = _webView2Instances.Where(instance => instance.InstanceInUse == false);

            // Instance repo is empty!
            if (webView2InstacnesInFreePool.Count() == 0)
            {
                return null;
            }

            // try to get access to instance that have same origin hostname-and-folder
            foreach (var instance in webView2InstacnesInFreePool)
            {
                if (instance.Hostname.Equals(hostname) && instance.Folder.Equals(folder))
                {
                    instance.InstanceInUse = true;
                    return instance;
                }
            }

            // No instance found
            return null;
        }

        public static async Task CreateNewInstanceAsync(string hostname, string folder)
        {
            // Only the first instance added to an empty pool gets true here.
            bool instanceCanNeverBeFreed = (_webView2Instances.Count == 0);

            var newWebView2Instance = new WebView2Instance(hostname, folder, instanceCanNeverBeFreed);
            // The instance is added only after initialization finishes, so one that fails to
            // initialize never enters the pool.
            await newWebView2Instance.InitialzeCoreWebView2();
            _webView2Instances.Add(newWebView2Instance);
        }

        public static void Close(bool closeAllInstances = false)
        {
            // Iterates over a copy so instances can be removed from the pool inside the loop.
            // Without closeAllInstances, instances whose NeverCloseWebView2Instance is set stay.
            foreach (var instance in _webView2Instances.ToList())
            {
                if (closeAllInstances || !instance.NeverCloseWebView2Instance)
                {
                    instance.InstanceInUse = false;
                    instance.WebView.Close();
                    _webView2Instances.Remove(instance);
                }
            }
        }

        public static int GetCountOfFreeWebView2Instance()
        {
            return _webView2Instances.Where(instance => instance.InstanceInUse == false).Count();
        }

        public static void FreeWebView2Instance(WebView2 webView2)
        {
            foreach (var instance in _webView2Instances)
            {
                // Matched by reference; a WebView2 that is not in the pool is ignored.
                if (instance.WebView == webView2)
                {
                    instance.InstanceInUse = false;
                    break;
                }
            }
        }
    }
}
