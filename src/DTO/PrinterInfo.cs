/*
 * Describes a printer by name and paper sources, with value equality over both.
 */
namespace Talrenia.Printing.DTO;

public class PrinterInfo
{
    public string ConnectionId { get; set; }

    public required string Name { get; set; }
    public List<string> PaperSources { get; set; } = new();

    public override bool Equals(object obj)
    {
        // Paper source order matters here, and ConnectionId is ignored.
        if (obj is PrinterInfo other)
            return Name == other.Name && PaperSources.SequenceEqual(other.PaperSources);
        return false;
    }

    public override int GetHashCode()
    {
        int hash = Name.GetHashCode();
        foreach (string paperSource in PaperSources)
        {
            // XOR cancels pairs, so sources [A, A] hash like an empty list.
            hash ^= paperSource.GetHashCode();
        }
        return hash;
    }
}
