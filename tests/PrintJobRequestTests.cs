/*
 * Checks how PrintJobRequest settings are written into a header dictionary and read back from
 * header key and value sequences. ToDictionary fills a dictionary that is copied into an
 * HttpResponseMessage, and FromHeaders parses those headers. Other cases feed FromHeaders directly
 * through a helper to pin down defaults for absent headers, first value wins for repeated ones,
 * case-sensitive keys, and a FormatException for a non-numeric copy count.
 */
using Microsoft.Extensions.Primitives;
using Talrenia.Printing.DTO;
using Xunit;

namespace Talrenia.Printing.Tests;

public class PrintJobRequestTests
{
    /// <summary>
    /// Wraps each tuple as a key with a value sequence, the shape FromHeaders reads from HTTP
    /// headers, so tests can pass repeated values or any key spelling without building a message.
    /// </summary>
    private static PrintJobRequest FromHeaders(params (string Key, string[] Values)[] headers)
    {
        return PrintJobRequest.FromHeaders(headers.Select(h => new KeyValuePair<string, IEnumerable<string>>(h.Key, h.Values)));
    }

    /// <summary>
    /// A job's settings written by the back end come back to the client from the response headers.
    /// </summary>
    [Fact]
    public void SettingsTravelThroughResponseHeaders()
    {
        var job = new PrintJobRequest { IDPrintQueue = "Q-17", PrinterName = "Office Laser", PaperSource = "Tray 2", DocumentType = DocumentTypes.ImageZip, Copies = 3, PrintToFile = true };
        var dictionary = new Dictionary<string, StringValues>();
        job.ToDictionary(dictionary);
        using var response = new HttpResponseMessage();
        foreach (var entry in dictionary)
        {
            // The cast selects the overload that takes a sequence, so every value held in the
            // entry is added.
            response.Headers.TryAddWithoutValidation(entry.Key, (IEnumerable<string>)entry.Value);
        }

        var received = PrintJobRequest.FromHeaders(response.Headers);

        Assert.Equal("Office Laser", received.PrinterName);
        Assert.Equal("Tray 2", received.PaperSource);
        Assert.Equal(DocumentTypes.ImageZip, received.DocumentType);
        Assert.Equal(3, received.Copies);
        Assert.True(received.PrintToFile);
        // Although the job was built with Q-17, the queue ID is expected back as an empty string.
        Assert.Equal("", received.IDPrintQueue);
    }

    [Fact]
    public void ToDictionaryOverwritesItsOwnKeysAndLeavesOthers()
    {
        var dictionary = new Dictionary<string, StringValues> { ["X-Copies"] = "9", ["X-Machine-Name"] = "PC-1" };

        new PrintJobRequest { IDPrintQueue = "Q", PrinterName = "P", PaperSource = "S", DocumentType = DocumentTypes.Unknown, Copies = 2 }.ToDictionary(dictionary);

        Assert.Equal("2", dictionary["X-Copies"]);
        Assert.Equal("PC-1", dictionary["X-Machine-Name"]);
    }

    [Fact]
    public void AbsentHeadersKeepPlaceholders()
    {
        var received = FromHeaders(("X-Version", new[] { "2" }));

        Assert.Equal(DocumentTypes.Unknown, received.DocumentType);
        // With only X-Version present, copies falls back to 1, not 0.
        Assert.Equal(1, received.Copies);
        Assert.False(received.PrintToFile);
        Assert.Equal("", received.PrinterName);
        Assert.Equal("", received.PaperSource);
        Assert.Equal("", received.IDPrintQueue);
    }

    [Fact]
    public void OnlyTheFirstValueOfARepeatedHeaderIsUsed()
    {
        var received = FromHeaders(("X-Copies", new[] { "4", "5" }), ("X-Printer-Name", new[] { "First", "Second" }));

        Assert.Equal(4, received.Copies);
        Assert.Equal("First", received.PrinterName);
    }

    [Fact]
    public void DifferentlyCasedKeyIsIgnored()
    {
        var received = FromHeaders(("x-printer-name", new[] { "Office Laser" }), ("X-COPIES", new[] { "4" }));

        // Both keys differ from the expected ones only in case, and neither is matched.
        Assert.Equal("", received.PrinterName);
        Assert.Equal(1, received.Copies);
    }

    [Fact]
    public void CopiesThatIsNotANumberThrows()
    {
        Assert.Throws<FormatException>(() => FromHeaders(("X-Copies", new[] { "two" })));
    }
}
