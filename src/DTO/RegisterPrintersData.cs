/*
 * Bundles a machine name with a printer list; both start empty, not null.
 */
namespace Talrenia.Printing.DTO;

public class RegisterPrintersData
{
    public string MachineName { get; set; } = string.Empty;
    public List<PrinterInfo> printers { get; set; }

    public RegisterPrintersData()
    {
        this.printers = new List<PrinterInfo>();
    }
}
