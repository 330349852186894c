/*
 * Holds static state shared across the forms: the generated snippet text, a flag for whether the
 * snippet template is stored on disk, and version and build strings. It also holds the product and
 * help links, and the latest version, build and error flag from an update check.
 */
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Snippets_Generator_for_SQL_Server.Properties;
using System;
using System.Configuration;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    public static class Controller
    {
        public static String snippetCode = "";
        public static Boolean snippetTemplateStoredOnDisk = false;

        /// <summary>
        /// frmAbout shows this after a "v" in its header and in the subject of its email link.
        /// </summary>
        public static String currentVersion = "3.1";
        public static String buildNumber = "20161017_1";

        public static String onlineHelpURL = "https://www.vendor.example/products/snippets-generator/#onlinehelp";
        public static String productURL = "https://www.vendor.example/products/snippets-generator/";
        // From the updateServicesURL setting in App.config: the folder that serves the .dat files
        // Check for Updates reads.
        public static String updateServicesURL = ConfigurationManager.AppSettings["updateServicesURL"];

        /// <summary>
        /// Both start empty, as does the error flag below, and hold nothing until an update check
        /// sets them.
        /// </summary>
        public static String retrievedLatestVersion = "";
        public static String retrievedLatestBuild = "";

        public static Boolean errorCheckForUpdates = false;
    }
}
