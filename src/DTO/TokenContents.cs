/*
 * Holds a machine name, a client secret and an optional creation time.
 */
using System;

namespace Talrenia.Printing.DTO;
public class TokenContents
{
    public string MachineName { get; set; }
    public string ClientSecret { get; set; }
    public DateTimeOffset? Created { get; set; }
}
