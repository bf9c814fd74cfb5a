/*
 * Enumerations selecting how a print job is handled and what document it prints.
 */
namespace StimulPrintFramework.Print
{
    public enum PrintOptions
    {
        Preview,
        NoPreview,
        ReturnStiObject
    }

    public enum PrintType
    {
        Normal,
        Factor,
        Letter,
        Report
    }
}
