/*
 * Tests drive the main form's dialogs: size change, settings save, close, licence, product
 * information and colour selection. Each test opens a dialog through Ui.Run and a menu click
 * handler. The callback then works the dialog's controls, while Ui.Run returns the message texts
 * the assertions look for. Frm_StampSeal.Authentication is static, so a test that needs the
 * licensed menus sets it to true before MakeStamp. The tests then check the edited bitmap, the
 * form's fields or the saved ini file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace StampSeal.Tests;

/// <summary>画像サイズの変更, 設定データの保存, closing, ヘルプ, 色の選択</summary>
public class DialogTests : FormTest
{
    /// <summary>
    /// Shorthand for Ui.Get on a dialog form, so the callbacks can reach a dialog's controls by
    /// name.
    /// </summary>
    static T Find<T>(Form form, string name) => Ui.Get<T>(form, name);

    [Fact]
    public void SizeChangeResizesKeepingTheInkAndABlankBoxKeepsTheDialogOpen()
    {
        // Size change is reached with the licence on.
        Frm_StampSeal.Authentication = true;
        // MakeStamp builds the 40x40 stamp that the later size asserts start from.
        MakeStamp();
        bool stillOpen = false;
        var messages = Ui.Run(() => Ui.Click(Form, "Menu_SizeChange_Click"), f =>
        {
            // A blank width box must bring up the blank-field message and keep the dialog open,
            // not close it.
            Find<TextBox>(f, "Txt_NewWidth").Text = "";
            Find<Button>(f, "Btn_OK").PerformClick();
            // Looked at once the dialog's own loop has gone on past the click.
            f.BeginInvoke((Action)(() => { stillOpen = f.Visible; Find<Button>(f, "Btn_Cancel").PerformClick(); }));
        });
        // The text holds a CRLF between its two lines, so it is matched with that line break in
        // place.
        Assert.Contains("表示内容に空欄の項目があります\r\n表示内容は全て入力してください", messages);
        Assert.True(stillOpen);
        // The refused OK left the bitmap at its first size.
        Assert.Equal(new Size(40, 40), EditStamp.Size);

        Ui.Run(() => Ui.Click(Form, "Menu_SizeChange_Click"), f =>
        {
            // 20x10 shrinks the 40x40 stamp by half one way and by a quarter the other.
            Find<TextBox>(f, "Txt_NewWidth").Text = "20";
            Find<TextBox>(f, "Txt_NewHeight").Text = "10";
            Find<Button>(f, "Btn_OK").PerformClick();
        });
        Assert.Equal(new Size(20, 10), EditStamp.Size);
        // (10, 5) is the middle of the 20x10 result, so ink must survive the resize there, while
        // the corner (1, 1) stays transparent.
        Assert.Equal(255, EditStamp.GetPixel(10, 5).A);
        Assert.Equal(0, EditStamp.GetPixel(1, 1).A);
        // Undo brings back the 40x40 picture, so the resize was pushed as one undo step.
        Undo();
        Assert.Equal(new Size(40, 40), EditStamp.Size);
    }

    [Fact]
    public void SizeChangeChecksAWidthAgainstTheWidthAndClearsTheBoxInError()
    {
        Frm_StampSeal.Authentication = true;
        // A 60x40 white picture gives ratios that are easy to check. Typing width 50 gives 50/60 =
        // 83.3, shown as 83, and height 40 × 50/60 = 33.3, shown as 33.
        MakeStamp(Ui.Picture(60, 40, (x, y) => Color.White));
        var boxes = new List<string[]>();
        var messages = Ui.Run(() => Ui.Click(Form, "Menu_SizeChange_Click"), f =>
        {
            TextBox width = Find<TextBox>(f, "Txt_NewWidth"), height = Find<TextBox>(f, "Txt_NewHeight");
            // "50" is accepted. "abc", "1.5" and "-3" are not whole positive numbers, so each
            // should clear the width box.
            foreach (string text in new[] { "50", "abc", "1.5", "-3" })
            {
                width.Text = text;
                // The Leave handler is called directly, since moving focus does not fire Leave
                // here.
                Ui.Click(f, "Txt_NewWidth_Leave");
                boxes.Add(new[] { width.Text, Find<TextBox>(f, "Txt_NewWidthRatio").Text, height.Text });
            }
            width.Text = "abc";
            // OK with a bad width runs the same check a fourth time, so four messages are expected
            // in all.
            Find<Button>(f, "Btn_OK").PerformClick();
            // Visibility is read through BeginInvoke so the OK click has been fully handled first.
            // The dialog is then closed with Cancel, so the bitmap keeps its size.
            f.BeginInvoke((Action)(() => { boxes.Add(new[] { f.Visible.ToString() }); Find<Button>(f, "Btn_Cancel").PerformClick(); }));
        });
        Assert.Equal(new[] { "50", "83", "33" }, boxes[0]);
        // After a refused width only that box is cleared; the ratio and height from the last good
        // entry stay.
        Assert.All(boxes.Skip(1).Take(3), b => Assert.Equal(new[] { "", "83", "33" }, b));
        Assert.Equal(new[] { "True" }, boxes[4]);
        Assert.Equal(4, messages.Count(m => m == "画像サイズは整数で入力してください"));
        Assert.Equal(new Size(60, 40), EditStamp.Size);
    }

    [Fact]
    public void IniFileSaveWritesWhatTheNextStartReads()
    {
        // Ini holds the colours and corrections that the assertions on the next start compare
        // against.
        WriteIni(Ini);
        OpenPicture(Seal());
        Control<TextBox>("Txt_BackColor1").Text = "100";
        // Leave is called so the typed 100 is taken into BackColor_R before saving.
        Ui.Click(Form, "Txt_BackColor1_Leave");
        Control<TextBox>("Txt_Correction1_1").Text = "12";
        Assert.Contains("設定データを保存しました", Ui.Run(() => Ui.Click(Form, "Menu_IniFileSave_Click")));

        // A second form, started after the save, reads the ini again. Its fields therefore show
        // what was written, not what the first form held in memory.
        using var next = Start();
        Assert.Equal(100, Ui.Get<int>(next, "BackColor_R"));
        Assert.Equal(30, Ui.Get<int>(next, "ForeColor_G"));
        Assert.Equal(230, Ui.Get<int>(next, "StmpColor_R"));
        // Correction1_H comes from Txt_Correction1_1, typed as 12 above.
        Assert.Equal(12, ReadWriteINIfile.IniFileData.Correction1_H);
    }

    [Fact]
    public void IniFileSaveWithABlankCorrectionWritesNothing()
    {
        OpenPicture(Seal());
        // One blank correction box must stop the whole save, so no ini file appears in Dir.
        Control<TextBox>("Txt_Correction2_2").Text = "";
        Assert.Contains("表示内容に空欄の項目があります\r\n表示内容は全て入力してください", Ui.Run(() => Ui.Click(Form, "Menu_IniFileSave_Click")));
        Assert.False(File.Exists(Path.Combine(Dir, "StampSeal.ini")));
    }

    [Fact]
    public void ClosingAnUnsavedImageAsksOnceAndStaysOpenOnNo()
    {
        MakeStamp();
        // The question is asked once per attempt to close, whether it comes from Form.Close or
        // from the end menu.
        const string question = "画像データを保存していません\r\n終了しますか";
        // Answering No cancels the close, so the form stays visible.
        Assert.Equal(new[] { question }, Ui.Run(() => Form.Close(), Ui.Answer(DialogResult.No)));
        Assert.True(Form.Visible);
        Assert.Equal(new[] { question }, Ui.Run(() => Ui.Click(Form, "Menu_End_Click"), Ui.Answer(DialogResult.Yes)));
        Assert.True(Form.IsDisposed);
    }

    [Fact]
    public void LicenceRefusesMadeUpAndBlankKeys()
    {
        var open = new bool[2];
        var messages = Ui.Run(() => Ui.Click(Form, "ライセンス認証ToolStripMenuItem_Click"), f =>
        {
            foreach (int i in new[] { 0, 1 })
            {
                // The first pass tries a made-up key and the second a blank box. Each should be
                // refused with the same message while the dialog stays open.
                Find<TextBox>(f, "Txt_LicenseKey").Text = i == 0 ? "QUJDRA==" : "";
                Find<Button>(f, "Btn_Authentication").PerformClick();
                open[i] = f.Visible;
            }
            // Setting DialogResult closes the modal dialog, so Ui.Run can return.
            f.DialogResult = DialogResult.Cancel;
        });
        Assert.Equal(new[] { true, true }, open);
        Assert.Equal(2, messages.Count(m => m == "ライセンスキーが正しくありません"));
        Assert.False(Frm_StampSeal.Authentication);
        // A refused key leaves the licensed-only size change menu disabled.
        Assert.False(Control<ToolStripMenuItem>("MenuEdit_SizeChange").Enabled);
    }

    [Fact]
    public void ProductInformationShowsVersionAndLicenceState()
    {
        string text = "";
        Ui.Run(() => Ui.Click(Form, "製品情報ToolStripMenuItem_Click"), f =>
        {
            // Every top-level control's text is joined, so the version and licence labels can be
            // found wherever they sit.
            text = string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text));
            f.DialogResult = DialogResult.OK;
        });
        Assert.Contains("StampSeal  Version 1.0.0", text);
        Assert.Contains("ライセンス未認証", text);
    }

    [Fact]
    public void ColourSelectReturnsTheChosenColourOnOkOnly()
    {
        WriteIni(Ini);
        OpenPicture(Seal());
        // Builds a callback that fills in RGB 10, 20, 30 and then presses the named button. Cancel
        // and OK are compared with the same input.
        Action<Form> choose(string button) => f =>
        {
            Find<TextBox>(f, "Txt_ColorR").Text = "10";
            Find<TextBox>(f, "Txt_ColorG").Text = "20";
            Find<TextBox>(f, "Txt_ColorB").Text = "30";
            Find<Button>(f, button).PerformClick();
        };
        Ui.Run(() => Ui.Click(Form, "Btn_BackColorSelect_Click"), choose("Btn_Cancel"));
        // Cancel leaves the background box at its ini value.
        Assert.Equal("255", Control<TextBox>("Txt_BackColor1").Text);
        Ui.Run(() => Ui.Click(Form, "Btn_BackColorSelect_Click"), choose("Btn_OK"));
        Assert.Equal(10, ColorInfo.ColorData.ColorR);
        // OK copies the chosen RGB into all three background boxes and the sample label.
        Assert.Equal(new[] { "10", "20", "30" }, new[] { Control<TextBox>("Txt_BackColor1").Text, Control<TextBox>("Txt_BackColor2").Text, Control<TextBox>("Txt_BackColor3").Text });
        Assert.Equal(Color.FromArgb(10, 20, 30), Control<Label>("Lbl_BackSample").BackColor);
    }

    [Fact]
    public void ColourSelectBarsAndWheelLeaveABoxNotYetCheckedAlone()
    {
        // Fixed starting values for the colour dialog, which reads ColorInfo.ColorData when it is
        // built.
        ColorInfo.ColorData.ColorR = 200;
        ColorInfo.ColorData.Hue = 0;
        ColorInfo.ColorData.Saturation = ColorInfo.ColorData.Value = 100;
        using var f = new Frm_ColorSelect();
        f.Show();
        // An invalid saturation box must not block the hue bar.
        Find<TextBox>(f, "Txt_Saturation").Text = "abc";
        // A click at x = 120 on the hue bar sets the hue to 120.
        Ui.Call(f, "Pct_Hue_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 120, 5, 0));
        Assert.Equal("120", Find<TextBox>(f, "Txt_Hue").Text);
        Find<TextBox>(f, "Txt_Hue").Text = "x";
        // One wheel notch (delta 120) with a hue box that is not yet valid must leave the box
        // unchanged.
        Ui.Call(f, "MouseWheelHue", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
        Assert.Equal("x", Find<TextBox>(f, "Txt_Hue").Text);
    }
}
