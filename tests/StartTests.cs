/*
 * Tests that a start takes its colours and corrections from StampSeal.ini and shows them in the
 * main form's boxes. The ini tests write the file through ReadWriteINIfile, read it back and check
 * that keys are replaced in place, other lines are kept and values are clamped. A missing file
 * reads as zero.
 */
using System.IO;
using System.Linq;

namespace StampSeal.Tests;

public class StartTests : FormTest
{
    [Fact]
    public void MainFormTakesTheColoursOfStampSealIni()
    {
        WriteIni(Ini);
        OpenPicture(Seal());
        // These come from Ini through WriteIni, so they show what the form read at start.
        Assert.Equal(new[] { "200", "30", "40" }, new[] { Control<TextBox>("Txt_ForeColor1").Text, Control<TextBox>("Txt_ForeColor2").Text, Control<TextBox>("Txt_ForeColor3").Text });
        Assert.Equal("255", Control<TextBox>("Txt_BackColor1").Text);
        Assert.Equal(230, Ui.Get<int>(Form, "StmpColor_R"));
        Assert.Equal("10", Control<TextBox>("Txt_Correction1_1").Text);
        Assert.Equal("50", Control<TextBox>("Txt_Correction2_3").Text);
    }
}

public class IniFileTests : FormTest
{
    [Fact]
    public void IniWrittenIsReadBackWithKeysReplacedInPlaceAndValuesClamped()
    {
        // Holds a comment, a lower-case key with spaces and an unknown key. The write must keep
        // all of these in place.
        WriteIni("; kept\n[correction]\ncorrection1_h = 7\nOTHER=1\n");
        ReadWriteINIfile.IniFileData.ForeColor_R = 300;
        ReadWriteINIfile.IniFileData.BackColor_G = 12;
        ReadWriteINIfile.IniFileData.Correction1_H = 150;
        ReadWriteINIfile.IniFileData.Correction2_V = -5;
        Assert.True(ReadWriteINIfile.IniFile_Write());
        string[] lines = File.ReadAllLines(Path.Combine(Dir, "StampSeal.ini"));
        // The existing key is rewritten upper-case on its own line, and the lines around it are
        // kept in order.
        Assert.Equal(new[] { "; kept", "[correction]", "CORRECTION1_H=150", "OTHER=1" }, lines.Take(4));
        // The key is replaced where it stood, not added a second time.
        Assert.Single(lines, l => l.StartsWith("CORRECTION1_H"));

        ReadWriteINIfile.IniFileData.BackColor_G = 0;
        ReadWriteINIfile.IniFile_Read();
        // Reading clamps: 300 to 255 for a colour, 150 to 100 and −5 to 0 for the corrections.
        Assert.Equal(255, ReadWriteINIfile.IniFileData.ForeColor_R);
        Assert.Equal(12, ReadWriteINIfile.IniFileData.BackColor_G);
        Assert.Equal(100, ReadWriteINIfile.IniFileData.Correction1_H);
        Assert.Equal(0, ReadWriteINIfile.IniFileData.Correction2_V);
    }

    [Fact]
    public void MissingIniReadsAsZero()
    {
        // A nonzero value first, so a read that left it alone would fail.
        ReadWriteINIfile.IniFileData.ForeColor_G = 9;
        ReadWriteINIfile.IniFile_Read();
        Assert.Equal(0, ReadWriteINIfile.IniFileData.ForeColor_G);
    }
}
