/*
 * Carries the print queue identifier of a single job to download.
 */
namespace Talrenia.Printing.DTO;

public class DownloadPrintJobData
{
    public string IDPrintQueue { get; set; }
}
