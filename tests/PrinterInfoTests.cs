/*
 * Checks PrinterInfo equality: instances with the same name and the same paper sources in the same
 * order count as one printer even on different connections, while reordering the sources makes
 * them differ.
 */
using Talrenia.Printing.DTO;
using Xunit;

namespace Talrenia.Printing.Tests;

public class PrinterInfoTests
{
    [Fact]
    public void SamePrinterOnAnotherConnectionIsOnePrinter()
    {
        var first = new PrinterInfo { ConnectionId = "conn-1", Name = "Office Laser", PaperSources = { "Tray 1", "Tray 2" } };
        var second = new PrinterInfo { ConnectionId = "conn-2", Name = "Office Laser", PaperSources = { "Tray 1", "Tray 2" } };

        Assert.Equal(first, second);
        Assert.Equal(first.GetHashCode(), second.GetHashCode());
        // Equal hash codes let the HashSet keep a single entry.
        Assert.Single(new HashSet<PrinterInfo> { first, second });
    }

    [Fact]
    public void PaperSourcesInAnotherOrderAreAnotherPrinter()
    {
        var first = new PrinterInfo { Name = "Office Laser", PaperSources = { "Tray 1", "Tray 2" } };
        var second = new PrinterInfo { Name = "Office Laser", PaperSources = { "Tray 2", "Tray 1" } };

        Assert.NotEqual(first, second);
        Assert.Equal(2, new HashSet<PrinterInfo> { first, second }.Count);
    }
}
