/*
 * Reports a success flag, a message and a token string.
 */
namespace Talrenia.Printing.DTO;

public class TokenResult
{
    public bool Success { get; set; }
    public string Message { get; set; }
    public string Token { get; set; }
}
