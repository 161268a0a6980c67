/*
 * Carries page orientation, float size with type strings, and integer bitmap dimensions, with no
 * logic.
 */
namespace Talrenia.Printing.DTO;

public class PageInfo
{
    public bool Landscape { get; set; }
    public float Width { get; set; }
    public float Height { get; set; }
    /// <summary>
    /// Both type strings start empty rather than null.
    /// </summary>
    public string WidthType { get; set; } = "";
    public string HeightType { get; set; } = "";
    public int BitmapWidth { get; set; }
    public int BitmapHeight { get; set; }
}
