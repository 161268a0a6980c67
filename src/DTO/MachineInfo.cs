/*
 * Pairs a machine name with the list of its printers.
 */
namespace Talrenia.Printing.DTO;

public class MachineInfo
{
    public string Name { get; set; }

    public List<PrinterInfo> Printers { get; set; }
}
