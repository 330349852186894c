namespace Snippets_Generator_for_SQL_Server.Properties {

    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources {

        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new System.Resources.ResourceManager("Snippets_Generator_for_SQL_Server.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap SnippetsGen48x48Icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SnippetsGen48x48Icon")));
            }
        }

        internal static System.Drawing.Bitmap NorneBexWide_150x37 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NorneBexWide_150x37")));
            }
        }

        internal static System.Drawing.Bitmap document_text_image_new {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("document_text_image_new")));
            }
        }

        internal static System.Drawing.Bitmap open {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("open")));
            }
        }

        internal static System.Drawing.Bitmap options {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("options")));
            }
        }

        internal static System.Drawing.Bitmap help {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help")));
            }
        }

        internal static System.Drawing.Bitmap application_update {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("application_update")));
            }
        }

        internal static System.Drawing.Bitmap DBASecAdvisorNew {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DBASecAdvisorNew")));
            }
        }

        internal static System.Drawing.Bitmap book_save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("book_save")));
            }
        }

        internal static System.Drawing.Bitmap execute {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("execute")));
            }
        }
    }
}
