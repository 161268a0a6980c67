/*
 * Converts print job settings to and from header key/value pairs through two static lookup tables
 * keyed by HeaderKeys constants. FromHeaders starts from defaults and applies a setter for each
 * recognized key. ToDictionary writes every getter's text back out. IDPrintQueue has no table
 * entry, so it never travels through headers.
 */
namespace Talrenia.Printing.DTO;

public class PrintJobRequest
{
    /// <summary>
    /// Keys match case-sensitively, so "x-copies" is ignored. A value like "two" for X-Copies makes
    /// short.Parse throw out of FromHeaders.
    /// </summary>
    private static readonly Dictionary<string, Action<PrintJobRequest, string>> Setters = new()
    {
        { HeaderKeys.DocumentType, (data, value) => data.DocumentType = value ?? DocumentTypes.Unknown },
        { HeaderKeys.PrinterName, (data, value) => data.PrinterName = value ?? string.Empty },
        { HeaderKeys.PaperSource, (data, value) => data.PaperSource = value ?? string.Empty },
        { HeaderKeys.Copies, (data, value) => data.Copies = short.Parse(value ?? "1") },
        { HeaderKeys.PrintToFile, (data, value) => data.PrintToFile = bool.Parse(value ?? "false" ) },
    };

    /// <summary>
    /// Copies 3 and PrintToFile true come out as "3" and "True", which the setters parse back.
    /// </summary>
    private static readonly Dictionary<string, Func<PrintJobRequest, string>> Getters = new()
    {
        { HeaderKeys.DocumentType, (data) => data.DocumentType },
        { HeaderKeys.PrinterName, (data) => data.PrinterName },
        { HeaderKeys.PaperSource, (data) => data.PaperSource ?? string.Empty},
        { HeaderKeys.Copies, (data) => data.Copies.ToString() },
        { HeaderKeys.PrintToFile, (data) => data.PrintToFile.ToString() },
    };

    public required string IDPrintQueue { get; set; }
    public required string PrinterName { get; set; }
    public required string PaperSource { get; set; }
    public required string DocumentType { get; set; }
    public short Copies { get; set; } = 1;
    public bool PrintToFile { get; set; }

    public static PrintJobRequest FromHeaders(IEnumerable<KeyValuePair<string, IEnumerable<string>>> headers)
    {
        // Required members start empty. Copies stays 1 and PrintToFile false unless a header sets
        // them.
        var data = new PrintJobRequest { IDPrintQueue = "", DocumentType = DocumentTypes.Unknown, PaperSource = string.Empty, PrinterName = string.Empty };

        foreach (var header in headers)
        {
            if (Setters.TryGetValue(header.Key, out var setter))
            {
                // Only the first value is used. An empty value list yields null, and the header is
                // skipped.
                var value = header.Value.FirstOrDefault();
                if (value != null) setter(data, value);
            }
        }

        return data;
    }

    public void ToDictionary(IDictionary<string, Microsoft.Extensions.Primitives.StringValues> dictionary)
    {
        foreach (var kvp in Getters)
        {
            // The indexer overwrites any entry already stored under the same key.
            dictionary[kvp.Key] = kvp.Value(this);
        }
    }


}
