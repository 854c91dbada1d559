/*
 * Tests for StampSeal.log, driven through the Log singleton. Restart clears its static state so
 * the next Log.Instance behaves like a fresh start, and each test ends by calling it again. The
 * log is read back in Shift_JIS, which .NET offers only through CodePagesEncodingProvider.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace StampSeal.Tests;

/// <summary>StampSeal.log: written only when it exists at start, in Shift_JIS, rebuilt when damaged</summary>
public class LogTests : FormTest
{
    /// <summary>
    /// Resets the private static fields by reflection: the singleton, the run switch and the
    /// buffered lines. Log.Instance then builds a new log that checks the file again.
    /// </summary>
    static Log Restart()
    {
        foreach (var (name, value) in new (string, object)[] { ("instance", null), ("bLogExec", false), ("ListLogLine", new List<string>()) })
            typeof(Log).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
        return Log.Instance;
    }

    static string[] Lines() => File.ReadAllLines("StampSeal.log", System.Text.CodePagesEncodingProvider.Instance.GetEncoding("shift_jis"));

    [Fact]
    public void LogIsWrittenInShiftJisOnlyWhenPresentAndRebuiltWhenDamaged()
    {
        try
        {
            Restart().LogWrite("印影");
            // No log file at start means nothing is written.
            Assert.False(File.Exists("StampSeal.log"));

            File.WriteAllText("StampSeal.log", "");
            Restart().LogWrite("印影");
            Assert.EndsWith(" --- 印影", Assert.Single(Lines()));
            byte[] sjis = { 0x88, 0xF3, 0x89, 0x65 };
            // The file's last bytes must be the given byte sequence; both sides go through the
            // same decoding and trailing line ends are trimmed.
            Assert.EndsWith(Encoding.ASCII.GetString(sjis), Encoding.ASCII.GetString(File.ReadAllBytes("StampSeal.log")).TrimEnd());

            File.WriteAllText("StampSeal.log", "damaged\n");
            Restart();
            // Content that is not a log line makes the start rebuild the file with a single line.
            Assert.Contains("ファイル再生成", Assert.Single(Lines()));
        }
        finally
        {
            Restart();
        }
    }

    [Fact]
    public void LinesKeepTheirFormThroughTheNextStartAndAFailedWriteReturns()
    {
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        try
        {
            // The invariant culture gives a fixed yyyy/MM/dd date form for the pattern below.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            File.WriteAllText("StampSeal.log", "");
            Restart().LogWrite("一行目\r\n二行目");
            Restart().LogWrite("次");
            string[] lines = Lines();
            Assert.Equal(2, lines.Length);
            // The line break inside the message is removed, so one entry stays one line after the
            // next start.
            Assert.Matches(@"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2} --- 一行目二行目$", lines[0]);

            File.Delete("StampSeal.log");
            // A directory with the log's name makes the write fail; the test passes only if
            // LogWrite returns without throwing.
            Directory.CreateDirectory("StampSeal.log");
            Log.Instance.LogWrite("書けない");
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            Restart();
        }
    }
}
