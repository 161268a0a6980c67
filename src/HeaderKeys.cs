/*
 * Defines header names for print job settings, machine name and version.
 */
namespace Talrenia.Printing;

public static class HeaderKeys
{
    /// <summary>
    /// MachineName and Version have no entry in PrintJobRequest's tables.
    /// </summary>
    public const string MachineName = "X-Machine-Name";
    public const string PrinterName = "X-Printer-Name";
    public const string PaperSource = "X-Paper-Source";
    public const string Copies = "X-Copies";

    public const string DocumentType = "X-Document-Type";
    public const string PrintToFile = "X-Print-To-File";

    public const string Version = "X-Version";
}
