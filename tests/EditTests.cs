/*
 * Tests drive the picture box's mouse and key handlers and the 編集 menu on the main form, then
 * check the bitmap and the form's switches. Each action is followed by Undo where the test checks
 * that an undo step was kept. Several tests rely on the stamp from MakeStamp: 40x40, with opaque
 * ink in the middle and transparent corners.
 */
using System.Linq;

namespace StampSeal.Tests;

/// <summary>The picture's mouse and keys, and the 編集 menu</summary>
public class EditTests : FormTest
{
    /// <summary>
    /// Walks every pixel by a flat index, with x = i % width and y = i / width. For width 40, i =
    /// 45 maps to (5, 1).
    /// </summary>
    static bool All(Bitmap bmp, Func<Color, bool> test) =>
        Enumerable.Range(0, bmp.Width * bmp.Height).All(i => test(bmp.GetPixel(i % bmp.Width, i / bmp.Width)));

    [Fact]
    public void ClickPicksThePixelColourAndSrcIncShowsIt()
    {
        WriteIni(Ini);
        // With no picture open, a click must not start source-colour selection.
        Mouse("Pct_EditStamp_MouseDown", 15, 15);
        Assert.False(Ui.Get<bool>(Form, "SW_SrcIncSelect"));

        // The left half is RGB (10, 20, 200), so a click at (5, 5) picks that colour.
        OpenPicture(Ui.Picture(40, 40, (x, y) => x < 20 ? Color.FromArgb(10, 20, 200) : Color.White));
        Mouse("Pct_EditStamp_MouseDown", 5, 5);
        Mouse("Pct_EditStamp_MouseUp", 5, 5);
        Assert.False(Ui.Get<bool>(Form, "SW_ImageSelect"));
        Ui.Click(Form, "toolStripMenuItemSrcInc_Click");
        Assert.Equal(new[] { "10", "20", "200" }, new[] { Control<TextBox>("Txt_ForeColor1").Text, Control<TextBox>("Txt_ForeColor2").Text, Control<TextBox>("Txt_ForeColor3").Text });
        // Hue of (10, 20, 200): max is B, so 240 + 60 × (10 − 20) / (200 − 10) = 236.8, rounded to
        // 237.
        Assert.Equal(237, Ui.Get<int>(Form, "ForeColor_H"));
    }

    [Fact]
    public void DragOnAZoomedPictureFramesImagePointsAndTrimmingCropsThem()
    {
        MakeStamp();
        // Holding Ctrl turns a left click into a zoom step, here from 100 to 200 percent.
        Key("Frm_StampSeal_KeyDown", Keys.ControlKey | Keys.Control);
        Mouse("Pct_EditStamp_MouseDown", 1, 1);
        Key("Frm_StampSeal_KeyUp", Keys.ControlKey);
        Assert.Equal("200", Control<Label>("Txt_Magnification").Text);

        // At 200 percent the screen drag (20, 20)–(40, 50) covers (40 − 20)/2 = 10 by (50 − 20)/2
        // = 15 image pixels.
        Drag(20, 20, 40, 50);
        Assert.True(Ui.Get<bool>(Form, "SW_ImageSelect"));
        Assert.Equal("10", Control<Label>("Txt_SelectWidth").Text);
        Assert.Equal("15", Control<Label>("Txt_SelectHeight").Text);
        Assert.True(Control<ToolStripMenuItem>("MenuEdit_Trimming").Enabled);

        Ui.Click(Form, "Menu_Trimming_Click");
        Assert.Equal(new Size(10, 15), EditStamp.Size);
        // The frame sits inside the ink, so the cropped stamp is fully opaque.
        Assert.True(All(EditStamp, c => c.A == 255));
        Assert.False(Ui.Get<bool>(Form, "SW_ImageSelect"));
        Undo();
        Assert.Equal(new Size(40, 40), EditStamp.Size);
    }

    [Fact]
    public void CtrlClickZoomsAndRefusesPastMaxPixcel()
    {
        WriteIni(Ini);
        // 2001 pixels wide is more than the display can show at full size; zooming out to 50
        // percent gives 2001 × 0.5 = 1000.5, shown 1000 wide.
        OpenPicture(new Bitmap(2001, 2));
        Key("Frm_StampSeal_KeyDown", Keys.ControlKey | Keys.Control);
        Mouse("Pct_EditStamp_MouseDown", 1, 1, MouseButtons.Right);
        Assert.Equal("50.00", Control<Label>("Txt_Magnification").Text);
        Assert.Equal(1000, Ui.Get<PictureBox>(Form, "Pct_EditStamp").Width);
        // Each zoom ends the Ctrl state (EditStamp_Disp); a held key repeats its KeyDown.
        Key("Frm_StampSeal_KeyDown", Keys.ControlKey | Keys.Control);
        Mouse("Pct_EditStamp_MouseDown", 1, 1);
        Key("Frm_StampSeal_KeyDown", Keys.ControlKey | Keys.Control);
        // At 200 percent, 2001 would become 4002, past the 4000 limit, so the zoom is refused and
        // stays at 100.
        Assert.Contains("幅または高さは4000を超えて拡大出来ません", Ui.Run(() => Mouse("Pct_EditStamp_MouseDown", 1, 1)));
        Assert.Equal("100", Control<Label>("Txt_Magnification").Text);
        Assert.Equal(0, Ui.Get<int>(Form, "ImageMultiply"));
    }

    [Fact]
    public void DotModeDrawsInTheStampColourAndIsUndone()
    {
        MakeStamp();
        Ui.Click(Form, "Menu_Write_Click");
        Assert.True(Control<ToolStripMenuItem>("MenuEdit_Write").Checked);
        Mouse("Pct_EditStamp_MouseDown", 3, 3);
        // Dot mode paints in the stamp colour held in the StmpSealColor fields.
        Color ink = Color.FromArgb(Ui.Get<int>(Form, "StmpSealColor_R"), Ui.Get<int>(Form, "StmpSealColor_G"), Ui.Get<int>(Form, "StmpSealColor_B"));
        Assert.Equal(ink, EditStamp.GetPixel(3, 3));
        Assert.False(Ui.Get<bool>(Form, "SW_ImageSelectStart"));
        Ui.Click(Form, "Menu_Write_Click");
        Assert.False(Ui.Get<bool>(Form, "SW_EditStap_WriteMode"));
        Undo();
        // Undo returns the dotted pixel to the stamp's transparent background.
        Assert.Equal(0, EditStamp.GetPixel(3, 3).A);
    }

    [Fact]
    public void RotationModeTurnsWithTheArrowKeysAndKeepsTheTurnedImage()
    {
        MakeStamp(Ui.Picture(40, 20, (x, y) => Color.FromArgb(200, 30, 40)));
        Ui.Click(Form, "Menu_Spin_Click");
        Assert.True(Control<ToolStripMenuItem>("MenuEdit_Spin").Checked);
        Key("Frm_StampSeal_KeyDown", Keys.Left);
        // Left turns one degree anticlockwise, giving −1.
        Assert.Equal(-1, Ui.Get<int>(Form, "ImageAngle"));
        // 91 steps right from −1 reach +90, a quarter turn, so the 40x20 picture becomes 20x40
        // when the mode is left.
        for (int i = 0; i < 91; i++) Key("Frm_StampSeal_KeyDown", Keys.Right);
        Ui.Click(Form, "Menu_Spin_Click");
        Assert.False(Ui.Get<bool>(Form, "SW_EditStap_SpinMode"));
        Assert.Equal(new Size(20, 40), EditStamp.Size);
        Assert.True(Ui.Get<bool>(Form, "SW_EditStap_SavePossible"));
        Undo();
        Assert.Equal(new Size(40, 20), EditStamp.Size);
    }

    [Fact]
    public void AutoTrimmingCropsToTheInk()
    {
        MakeStamp();
        Ui.Click(Form, "Menu_AutoTrimming_Click");
        // The ink is 20x20, so auto trimming drops the transparent margin around it.
        Assert.Equal(new Size(20, 20), EditStamp.Size);
        Assert.True(All(EditStamp, c => c.A == 255));
        Assert.True(Ui.Get<bool>(Form, "SW_AutoTrimming"));
        Undo();
        Assert.Equal(new Size(40, 40), EditStamp.Size);
    }

    [Fact]
    public void DeleteClearsTheFrameOnly()
    {
        MakeStamp();
        // The frame clears (5, 5) up to but not including (15, 15). That is why (14, 14) is
        // cleared while (15, 15) keeps its ink.
        Drag(5, 5, 15, 15);
        Assert.True(Control<ToolStripMenuItem>("MenuEdit_Delete").Enabled);
        Ui.Click(Form, "Menu_Delete_Click");
        Assert.Equal(0, EditStamp.GetPixel(12, 12).A);
        Assert.Equal(0, EditStamp.GetPixel(14, 14).A);
        Assert.Equal(255, EditStamp.GetPixel(15, 15).A);
        Assert.Equal(255, EditStamp.GetPixel(25, 25).A);
        Undo();
        Assert.Equal(255, EditStamp.GetPixel(12, 12).A);
    }

    [Fact]
    public void StampColourChangeRecoloursEveryPixelAndKeepsAlpha()
    {
        MakeStamp();
        Bitmap before = (Bitmap)EditStamp.Clone();
        Control<TextBox>("Txt_StampColor1").Text = "10";
        // A blank green box makes the first change attempt; the second, with all three boxes
        // filled, is the one the loop checks.
        Control<TextBox>("Txt_StampColor2").Text = "";
        Control<TextBox>("Txt_StampColor3").Text = "30";
        Ui.Click(Form, "MenuEdit_StmpColorChg_Click");
        Control<TextBox>("Txt_StampColor2").Text = "120";
        Ui.Click(Form, "MenuEdit_StmpColorChg_Click");
        for (int y = 0; y < 40; y++)
            for (int x = 0; x < 40; x++)
            {
                Assert.Equal(before.GetPixel(x, y).A, EditStamp.GetPixel(x, y).A);
                // Only opaque pixels take the new colour; alpha is compared for every pixel.
                if (before.GetPixel(x, y).A == 255) Assert.Equal(Color.FromArgb(10, 120, 30), EditStamp.GetPixel(x, y));
            }
    }

    [Fact]
    public void InkColourChangeChoosesAndRecoloursOnlyWhileTheStampColourIsFree()
    {
        Action<Form> choose = f =>
        {
            Ui.Get<TextBox>(f, "Txt_ColorR").Text = "40";
            Ui.Get<TextBox>(f, "Txt_ColorG").Text = "50";
            Ui.Get<TextBox>(f, "Txt_ColorB").Text = "60";
            Ui.Get<Button>(f, "Btn_OK").PerformClick();
        };
        MakeStamp();
        // Without the licence the menu shows no message and the ink keeps its colour (230, 0, 18).
        Assert.Empty(Ui.Run(() => Ui.Click(Form, "Menu_ColorChange_Click"), choose));
        Assert.Equal(Color.FromArgb(230, 0, 18), EditStamp.GetPixel(15, 15));

        Frm_StampSeal.Authentication = true;
        // The save flag is cleared before the stamp is made, together with the licence.
        Ui.Set(Form, "SW_EditStap_SavePossible", false);
        MakeStamp();
        Ui.Run(() => Ui.Click(Form, "Menu_ColorChange_Click"), choose);
        Assert.Equal(Color.FromArgb(40, 50, 60), EditStamp.GetPixel(15, 15));
        // The new ink colour reaches only opaque pixels; the transparent corner stays transparent.
        Assert.Equal(0, EditStamp.GetPixel(1, 1).A);
    }

    [Fact]
    public void UndoKeepsTwoStepsWithoutALicenceAndMoreWithOne()
    {
        MakeStamp();
        Ui.Click(Form, "Menu_Write_Click");
        Mouse("Pct_EditStamp_MouseDown", 1, 1);
        Mouse("Pct_EditStamp_MouseDown", 3, 3);
        // Without the licence, two dots and three undos leave the made stamp and disable Undo.
        // Only the two dot steps were kept.
        for (int i = 0; i < 3; i++) Undo();
        Assert.Equal(0, EditStamp.GetPixel(39, 39).A);   // the picture before 作成 was not kept
        Assert.False(Control<ToolStripMenuItem>("MenuEdit_Undo").Enabled);

        Frm_StampSeal.Authentication = true;
        // With the licence, three dots can all be undone, back to a transparent (5, 5).
        foreach (int p in new[] { 5, 8, 11 }) Mouse("Pct_EditStamp_MouseDown", p, p);
        for (int i = 0; i < 3; i++) Undo();
        Assert.Equal(0, EditStamp.GetPixel(5, 5).A);
        Assert.False(Control<ToolStripMenuItem>("MenuEdit_Undo").Enabled);
    }
}
