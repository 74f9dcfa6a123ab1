// Stand-in for the small helpers of the host client framework: strings, message and error boxes,
// images, search options, the launch arguments and the server's refusal. The markers at the end
// only make the namespaces that the screen's using directives name exist.
using System;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class Win2WebArgs { }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction transaction)
        {
            Transaction = transaction;
        }

        public EpiTransaction Transaction { get; }
    }

    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();

        /// <summary>
        /// The list starts empty here, so any name gives -1, unlike the host, whose list holds its
        /// standard images.
        /// </summary>
        public static int IndexOf(string name)
        {
            return SmallEnabledImages.Images.IndexOfKey(name);
        }
    }

    public static class EpiString
    {
        /// <summary>
        /// Gives back the key itself, not the host's translated text for it.
        /// </summary>
        public static string GetString(string key)
        {
            return key;
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex, string title)
        {
            MessageBox.Show(ex.Message, title);
        }
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }

    public enum DataSetMode { RowSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode searchMode)
        {
            SearchMode = searchMode;
        }

        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Bpm { internal class NamespaceMarker { } }
namespace Ice.Core { internal class NamespaceMarker { } }
namespace Ice.Lib.Customization { internal class NamespaceMarker { } }
namespace Ice.Lib.ExtendedProps { internal class NamespaceMarker { } }
namespace Ice.Proxy.Lib { internal class NamespaceMarker { } }
namespace Ice.UI.FormFunctions { internal class NamespaceMarker { } }
