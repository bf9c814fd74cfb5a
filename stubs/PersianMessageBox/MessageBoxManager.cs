// Stand-in for PersianMessageBox's MessageBoxManager (outside library, not served): only the members this program calls.
namespace PersianMessageBox
{
    /// <summary>
    /// The program calls RegisterPersian at start-up so that message boxes get Persian button
    /// labels. Mono's System.Windows.Forms.MessageBox has fixed labels and no hook to change them,
    /// so here the call changes nothing: boxes keep their own labels.
    /// </summary>
    public static class MessageBoxManager
    {
        public static void RegisterPersian()
        {
        }
    }
}
