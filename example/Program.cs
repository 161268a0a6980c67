using Microsoft.Extensions.Primitives;
using Talrenia.Printing;
using Talrenia.Printing.DTO;

// The back end writes a queued job's settings as response headers; the client reads them back.
var job = new PrintJobRequest { IDPrintQueue = "Q-42", PrinterName = "Front Desk Laser", PaperSource = "Manual Feed", DocumentType = DocumentTypes.ImageZip, Copies = 2 };
var headers = new Dictionary<string, StringValues>();
job.ToDictionary(headers);
using var response = new HttpResponseMessage();
foreach (var header in headers)
{
    response.Headers.TryAddWithoutValidation(header.Key, (IEnumerable<string>)header.Value);
}
var received = PrintJobRequest.FromHeaders(response.Headers);
Console.WriteLine($"Job read from headers: printer '{received.PrinterName}', paper source '{received.PaperSource}', document {received.DocumentType}, {received.Copies} copies, print to file {received.PrintToFile}");

// A client reconnects and reports the same printer again.
var before = new PrinterInfo { ConnectionId = "conn-a", Name = "Front Desk Laser", PaperSources = { "Tray 1", "Manual Feed" } };
var after = new PrinterInfo { ConnectionId = "conn-b", Name = "Front Desk Laser", PaperSources = { "Tray 1", "Manual Feed" } };
Console.WriteLine($"Same printer on two connections: {before.Equals(after)}");

// Typed lookup in an untyped dictionary.
var options = new Dictionary<string, object> { ["copies"] = (short)5 };
Console.WriteLine($"Copies from options: {options.Get<short>("copies")}, margin (missing, default 10): {options.Get("margin", 10)}");
