/*
 * Tests open picture files and reject wrong names and oversized images. They also check saving,
 * exporting and stamp data files, written from the main form through its file dialogs, with
 * Ui.File answering each dialog with a path under Dir. A second form started with Start shows that
 * a saved stamp data file reads back with the same alpha and ink.
 */
using System.IO;
using System.Linq;

namespace StampSeal.Tests;

/// <summary>画像データを開く, 名前を付けて保存, 印影データを開く/保存, 印影データのエクスポート</summary>
public class FileTests : FormTest
{
    /// <summary>
    /// True only when both sizes match and every pixel's full ARGB value is equal, walked by the
    /// same flat index as x = i % width.
    /// </summary>
    static bool SamePixels(Bitmap a, Bitmap b) =>
        a.Width == b.Width && a.Height == b.Height &&
        Enumerable.Range(0, a.Width * a.Height).All(i => a.GetPixel(i % a.Width, i / a.Width) == b.GetPixel(i % a.Width, i / a.Width));

    [Fact]
    public void OpenPictureWithCapitalsInItsPathMakesItOpaque()
    {
        WriteIni(Ini);
        Directory.CreateDirectory(Path.Combine(Dir, "Seal"));
        // Alpha varies by column, and the upper-case .PNG in a subfolder checks that the extension
        // test ignores case.
        OpenPicture(Ui.Picture(8, 6, (x, y) => Color.FromArgb(x * 30, 200, 10, 10)), Path.Combine("Seal", "Stamp.PNG"));
        Bitmap bmp = EditStamp;
        Assert.Equal(new Size(8, 6), bmp.Size);
        // Every opened pixel has alpha 255, whatever alpha the file held.
        Assert.All(Enumerable.Range(0, 48), i => Assert.Equal(255, bmp.GetPixel(i % 8, i / 8).A));
        Assert.Equal("200", Control<TextBox>("Txt_ForeColor1").Text);
    }

    [Fact]
    public void OpenRefusesOtherNamesAndImagesOverMaxPixcel()
    {
        // A .gif name is refused before anything is loaded, so no bitmap is set.
        Assert.Contains("画像ファイル(*.jpg or *.jpeg or *.png or *.bmp)を選択してください", OpenPicture(Seal(), "seal.gif"));
        Assert.Null(EditStamp);
        // 4001 is one past the 4000-pixel limit.
        Assert.Contains("読込指定された画像の幅または高さが4000pxを超過", OpenPicture(new Bitmap(4001, 2)));
        Assert.Null(EditStamp);
    }

    [Fact]
    public void SaveAndExportWriteTheStampWithItsAlpha()
    {
        MakeStamp();
        string saved = Path.Combine(Dir, "Saved.png"), exported = Path.Combine(Dir, "Export.PNG");
        Ui.Run(() => Ui.Click(Form, "Menu_Save_Click"), Ui.File(Control<SaveFileDialog>("SveFileDlg"), saved));
        Ui.Run(() => Ui.Click(Form, "MenuOhter_StmpExport_Click"), Ui.File(Control<SaveFileDialog>("ExportFileDlgStp"), exported));
        foreach (string path in new[] { saved, exported })
        {
            using var file = new Bitmap(path);
            Assert.True(SamePixels(EditStamp, file));
            // The corner (0, 0) is transparent in the stamp, so alpha must be written to both
            // files.
            Assert.Equal(0, file.GetPixel(0, 0).A);
        }
        // Saving clears the unsaved flag.
        Assert.False(Ui.Get<bool>(Form, "SW_EditStap_SavePossible"));
    }

    [Fact]
    public void StampDataSavedAndOpenedAgainKeepsAlphaAndInk()
    {
        MakeStamp();
        string path = Path.Combine(Dir, "Stamp.STP");
        Ui.Run(() => Ui.Click(Form, "MenuFile_StmpSave_Click"), Ui.File(Control<SaveFileDialog>("SveFileDlgStp"), path));
        Bitmap before = EditStamp;
        Color ink = Color.FromArgb(255, Ui.Get<int>(Form, "StmpSealColor_R"), Ui.Get<int>(Form, "StmpSealColor_G"), Ui.Get<int>(Form, "StmpSealColor_B"));

        using var second = Start();
        // A freshly started form opens the file, so nothing carries over from the first form's
        // fields.
        Ui.Run(() => Ui.Click(second, "MenuFile_StmpOpen_Click"), Ui.File(Ui.Get<OpenFileDialog>(second, "OpnFileDlgStp"), path));
        Bitmap after = Ui.Get<Bitmap>(second, "BitMP_EditStamp");
        Assert.NotNull(after);
        Assert.Equal(before.Size, after.Size);
        for (int y = 0; y < after.Height; y++)
            for (int x = 0; x < after.Width; x++)
            {
                Assert.Equal(before.GetPixel(x, y).A, after.GetPixel(x, y).A);
                // Every opaque pixel read back is the stamp ink with alpha 255.
                if (after.GetPixel(x, y).A == 255) Assert.Equal(ink.ToArgb(), after.GetPixel(x, y).ToArgb());
            }
        Assert.True(Ui.Get<bool>(second, "StampDataFlg"));
    }
}
