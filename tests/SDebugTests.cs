using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Each job through SDebug, read from the lines that the UnityEngine stand-in writes
/// </summary>
public class SDebugTests
{
    static readonly UnityEngine.Object Crate = new UnityEngine.Object { name = "Crate" };

    static string[] Capture(Action log)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            log();
        }
        finally
        {
            // Restoring in finally keeps output from staying redirected to the StringWriter for
            // later tests when a logging call throws.
            Console.SetOut(console);
        }
        // RemoveEmptyEntries drops the empty piece left after the final newline.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void LogWritesMessageWithAndWithoutContext()
    {
        Assert.Equal(new[] { "Log: hi", "Log: hi (context: Crate)" },
            Capture(() => { SDebug.Log("hi"); SDebug.Log("hi", Crate); }));
    }

    [Fact]
    public void LogWarningWritesMessageWithAndWithoutContext()
    {
        Assert.Equal(new[] { "Warning: hi", "Warning: hi (context: Crate)" },
            Capture(() => { SDebug.LogWarning("hi"); SDebug.LogWarning("hi", Crate); }));
    }

    [Fact]
    public void LogErrorWritesMessageWithAndWithoutContext()
    {
        Assert.Equal(new[] { "Error: hi", "Error: hi (context: Crate)" },
            Capture(() => { SDebug.LogError("hi"); SDebug.LogError("hi", Crate); }));
    }

    [Fact]
    public void ColorOverloadsWrapMessageInRoundedClampedHex()
    {
        // Expected hex: 0.5 * 255 = 127.5 rounds to 128 (80), 0.25 * 255 = 63.75 rounds to 64
        // (40), and 1 gives FF.
        Color rounded = new Color(0.5f, 0.25f, 1f);
        // Channels are clamped first: 2 gives FF, -1 gives 00, and 0.2 * 255 = 51 gives 33; alpha
        // 0.5 does not appear in the hex.
        Color clamped = new Color(2f, -1f, 0.2f, 0.5f);
        string[] lines = Capture(() =>
        {
            SDebug.Log("hi", rounded);
            SDebug.Log("hi", clamped, Crate);
            SDebug.LogWarning("hi", rounded);
            SDebug.LogWarning("hi", clamped, Crate);
            SDebug.LogError("hi", rounded);
            SDebug.LogError("hi", clamped, Crate);
        });
        Assert.Equal(new[]
        {
            "Log: <color=#8040FF>hi</color>",
            "Log: <color=#FF0033>hi</color> (context: Crate)",
            "Warning: <color=#8040FF>hi</color>",
            "Warning: <color=#FF0033>hi</color> (context: Crate)",
            "Error: <color=#8040FF>hi</color>",
            "Error: <color=#FF0033>hi</color> (context: Crate)",
        }, lines);
    }

    /// <summary>
    /// Rejected cases: "reddish" is no known name, "#12345" has five digits, "#GG0000" is not hex,
    /// and the space in "# F00" fails the hex parse.
    /// </summary>
    [Theory]
    [InlineData("red", true)]
    [InlineData("#FF0000", true)]
    [InlineData("#f0a8", true)]
    [InlineData(null, false)]
    [InlineData("", false)]
    [InlineData("reddish", false)]
    [InlineData("#12345", false)]
    [InlineData("#GG0000", false)]
    [InlineData("# F00", false)]
    public void ColorStringOverloadsWrapOnlyAColor(string colorString, bool isColor)
    {
        // A valid string is expected in the tag exactly as given, so "#f0a8" stays lower-case; an
        // invalid one leaves the message unwrapped.
        string message = isColor ? "<color=" + colorString + ">hi</color>" : "hi";
        string[] lines = Capture(() =>
        {
            SDebug.Log("hi", colorString);
            SDebug.Log("hi", colorString, Crate);
            SDebug.LogWarning("hi", colorString);
            SDebug.LogWarning("hi", colorString, Crate);
            SDebug.LogError("hi", colorString);
            SDebug.LogError("hi", colorString, Crate);
        });
        Assert.Equal(new[]
        {
            "Log: " + message,
            "Log: " + message + " (context: Crate)",
            "Warning: " + message,
            "Warning: " + message + " (context: Crate)",
            "Error: " + message,
            "Error: " + message + " (context: Crate)",
        }, lines);
    }
}
