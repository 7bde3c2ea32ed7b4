// Stand-in for the part of DocumentBrowser that the WinUI XAML compiler generates from DocumentBrowser.xaml
// into DocumentBrowser.g.i.cs (not in the first commit; the compiler cannot run here): the named-element
// fields, the load flag and the Bindings member that DocumentBrowser.cs's InitializeComponent, Connect and
// GetBindingConnector set. DocumentBrowser defines InitializeComponent itself, so the stand-in generator
// writes nothing for it.
namespace gemini_ui
{
    public sealed partial class DocumentBrowser
    {
        private interface IDocumentBrowser_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
            void DisconnectUnloadedObject(int connectionId);
        }

        private bool _contentLoaded;
        private IDocumentBrowser_Bindings Bindings;
        private global::Microsoft.UI.Xaml.Style DocumentNameTextStyle;
        private global::Microsoft.UI.Xaml.Controls.GridView _gridViewPresenter;
        private global::Microsoft.UI.Xaml.Controls.ListView _listViewPresenter;
    }
}
