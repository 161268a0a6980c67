/*
 * Names document types; each value equals its own constant name.
 */
namespace Talrenia.Printing;
public static class DocumentTypes
{
    public const string ImageZip = nameof(ImageZip);
    public const string Unknown = nameof(Unknown);
}
