/*
 * Checks ZenroNor's exact text by capturing standard output, where UnityEngine.Debug.Log writes
 * each message. Each test runs its calls through Output and compares whole strings, colour tags
 * and trailing newline included.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// ZenroNor's calls, read from standard output. They share it and the static Logable switch,
/// so they stay in one class, which xunit runs one test at a time.
/// </summary>
public class ZenroNorTests
{
    /// <summary>
    /// What the call writes to standard output
    /// </summary>
    private static string Output(Action call)
    {
        // Setting NewLine to "\n" keeps the expected strings the same on Windows, where WriteLine
        // would otherwise end lines with "\r\n".
        var writer = new StringWriter { NewLine = "\n" };
        var standard = Console.Out;
        Console.SetOut(writer);
        try
        {
            call();
        }
        finally
        {
            // Restoring in finally means a call that throws cannot leave later tests writing into
            // this writer.
            Console.SetOut(standard);
        }
        return writer.ToString();
    }

    [Fact]
    public void LogJoinsValuesWithTheSeparator()
    {
        Assert.Equal("a      b\n", Output(() => ZenroNor.Log("a", "b")));
        // A single value still has the separator after it.
        Assert.Equal("a      \n", Output(() => ZenroNor.Log("a")));
        // With no values, Log prints a line of '>' rather than an empty line.
        Assert.Equal(">>>>>>>>>>>>>>>>>>>>>>>>\n", Output(() => ZenroNor.Log()));
    }

    [Fact]
    public void LogWithAColourWrapsTheText()
    {
        Assert.Equal("<color=#00FF00>a      b</color>\n", Output(() => ZenroNor.Log(ZenroNor.COLOR.GREEN, "a", "b")));
        // Every COLOR member must map to a hex colour tag, so a new member without a code fails
        // here.
        foreach (ZenroNor.COLOR color in Enum.GetValues(typeof(ZenroNor.COLOR)))
            Assert.StartsWith("<color=#", Output(() => ZenroNor.Log(color, "a")));
    }

    [Fact]
    public void LogLineJoinsValuesWithNewlines()
    {
        Assert.Equal("a\nb\n", Output(() => ZenroNor.LogLine("a", "b")));
        // As with Log, a single value is followed by its separator, here a newline.
        Assert.Equal("a\n\n", Output(() => ZenroNor.LogLine("a")));
        Assert.Equal("<color=#FFA500>a\nb</color>\n", Output(() => ZenroNor.LogLine(ZenroNor.COLOR.ORANGE, "a", "b")));
    }

    [Fact]
    public void LogErrorIsRedAndLogWarningYellow()
    {
        Assert.Equal("<color=#FF0000>a      b</color>\n", Output(() => ZenroNor.LogError("a", "b")));
        Assert.Equal("<color=#FFFF00>a      b</color>\n", Output(() => ZenroNor.LogWarning("a", "b")));
    }

    [Fact]
    public void LogableOffSilencesAllButAbout()
    {
        ZenroNor.Logable = false;
        try
        {
            Assert.Equal(string.Empty, Output(() =>
            {
                ZenroNor.Log("a");
                ZenroNor.LogLine("a");
                ZenroNor.LogError("a");
                ZenroNor.LogWarning("a");
            }));
            var about = Output(ZenroNor.About);
            Assert.StartsWith("<color=#00EEEE>", about);
            Assert.EndsWith("</color>\n", about);
        }
        finally
        {
            // Logable is static and shared, so it is switched back on even if an assert fails.
            ZenroNor.Logable = true;
        }
    }
}
