// Stand-in for FarsiLibrary's ThemeTypes enum (outside control library, not served): only the values this program uses.
namespace FarsiLibrary.Win.Enums
{
    public enum ThemeTypes
    {
        WindowsXP
    }
}
