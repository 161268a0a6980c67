/*
 * Carries a user name, a password and a machine name together.
 */
namespace Talrenia.Printing.DTO;

public class GetTokenData
{
    public string UserName { get; set; }
    public string Password { get; set; }
    public string MachineName { get; set; }
}
