/*
 * Extends the Telerik button element with one property that stores a myRadTextbox reference
 * exactly as assigned, with no checks.
 */
namespace Quaberen.Forms.UserControls
{
    public class myRadButtonElement: Telerik.WinControls.UI.RadButtonElement
    {
        myRadTextbox rootParentTextbox;

        public myRadButtonElement()
        {
        }

        public myRadTextbox RootParentTextbox
        {
            get { return rootParentTextbox; }
            set {  rootParentTextbox = value; }
        }
    }
}
