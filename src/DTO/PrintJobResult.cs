/*
 * Reports a print job's outcome: queue id, success flag, message and printer.
 */
namespace Talrenia.Printing.DTO;

public class PrintJobResult
{
    public required string IDPrintQueue { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
    public string PrinterName { get; set; }
}
