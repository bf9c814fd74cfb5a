// Stand-in for PersianMessageBox's PersianMessage enum (outside library, not served): only the values this program uses.
namespace PersianMessageBox
{
    /// <summary>
    /// Names of messages. The program shows them through ToString(), so the text it shows is the
    /// value's name.
    /// </summary>
    public enum PersianMessage
    {
        ConfigImportMsg1,
        ConfigImportMsg2,
        ConfigImportMsg3,
        ConfigImportMsg4,
        ConfigImportMsg5,
        task,
        Product,
        Submission,
        Discount,
        Import,
        pre,
        ImportStuff,
        privelegeLevel
    }
}
