// Stand-in for the host client framework's helpers (Ice.Lib, Ice.Lib.Framework, Ice.Lib.Searches) and its
// sign-in session (Ice.Core): message boxes, the host's texts and images, search options, launch arguments.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiUIImages
    {
        /// <summary>The host's small tool and tree images; its art is not here, so the list is blank.</summary>
        public static ImageList SmallEnabledImages { get; } = new ImageList();
    }
}

namespace Ice.Lib.Framework
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    /// <summary>The host's texts, by key; an unknown key reads as itself.</summary>
    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            ["SessionInvalid"] = "The session is not valid.",
            ["retrievingData"] = "Retrieving data...",
            ["EventDeregError"] = "Could not remove the event handlers of ",
        };

        public static string GetString(string key) => texts.TryGetValue(key, out string text) ? text : key;
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    /// <summary>What the host's web client hands a form it opens.</summary>
    public class Win2WebArgs { }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { UI }
    public enum DataSetMode { TopLevelOnlyDataSet, SingleRowSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode searchMode) { SearchMode = searchMode; }

        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
    }

    public class SearchResults
    {
        public SearchResults(DataRow row) { Row = row; }

        /// <summary>The picked record.</summary>
        public DataRow Row { get; }
    }
}

namespace Ice.Core
{
    /// <summary>Stand-in for the host's sign-in session, made by the start from its arguments.</summary>
    public class Session
    {
        public Session(string dataFile, string userID, bool isSecurityManager)
        {
            DataFile = dataFile;
            UserID = userID;
            IsSecurityManager = isSecurityManager;
        }

        /// <summary>Where the application server keeps its data.</summary>
        public string DataFile { get; }
        public string UserID { get; }
        public bool IsSecurityManager { get; }
        public string ProductCode { get; set; }
    }
}
