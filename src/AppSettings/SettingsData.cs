/*
 * Holds an access token, a base URL and a file output path.
 */
namespace Talrenia.Printing.AppSettings;

public class SettingsData
{
    public string Token {  get; set; }

    public string URL { get; set; }

    public string FileOutputPath { get; set; }
}
