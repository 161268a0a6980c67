/*
 * Checks Get on a string-to-object dictionary: a present value comes back typed, a missing key
 * yields the default or a given fallback, and a mismatch throws.
 */
using Xunit;

namespace Talrenia.Printing.Tests;

public class DictionaryExtensionsTests
{
    private readonly Dictionary<string, object> values = new() { ["copies"] = 3, ["printer"] = "Office Laser" };

    [Fact]
    public void PresentValueComesBackTyped()
    {
        Assert.Equal(3, values.Get<int>("copies"));
    }

    [Fact]
    public void MissingKeyGivesDefault()
    {
        Assert.Equal(0, values.Get<int>("missing"));
        Assert.Equal(7, values.Get("missing", 7));
    }

    [Fact]
    public void ValueOfAnotherTypeThrows()
    {
        // The string stored under printer cannot be read as an int.
        Assert.Throws<InvalidCastException>(() => values.Get<int>("printer"));
    }
}
