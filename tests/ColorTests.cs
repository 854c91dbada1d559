/*
 * xUnit tests that drive Frm_StampSeal through the FormTest base and the Ui helper, reaching
 * handlers and fields by their names. They cover building the stamp image with permeation, refusal
 * of a blank correction box, the hue, saturation and value range check, entry validation and
 * RGB/HSV switching in the colour boxes, Enter and Shift+Enter focus movement, and HSV to RGB
 * round trips.
 */
using System.Linq;

namespace StampSeal.Tests;

/// <summary>印影画像データの作成 and the colour and 補正 boxes</summary>
public class ColorTests : FormTest
{
    [Fact]
    public void PermeationMakesInkOpaqueBackgroundClearAndTheBandPartly()
    {
        // Four 10-pixel columns: white, an ink red, a darker red and an off-hue red. The
        // assertions expect the white cleared, the ink made opaque and the last two columns partly
        // transparent.
        var picture = Ui.Picture(40, 40, (x, y) => x < 10 ? Color.White : x < 20 ? Color.FromArgb(200, 30, 40) : x < 30 ? Color.FromArgb(128, 19, 26) : Color.FromArgb(200, 60, 30));
        MakeStamp(picture);
        Assert.True(Ui.Get<bool>(Form, "SW_Permeation"));
        Assert.Equal(0, EditStamp.GetPixel(5, 5).A);
        Assert.Equal(Color.FromArgb(255, 230, 0, 18), EditStamp.GetPixel(15, 5));
        // 補正 10,20,20 / 40,60,50: the widest gap is 40, so each step past 補正1 takes 255/40.
        Assert.Equal(204, EditStamp.GetPixel(25, 5).A);   // V 50 against 78: 8 past 補正1
        Assert.Equal(223, EditStamp.GetPixel(35, 5).A);   // H 11 against 356, round the wrap: 5 past 補正1
    }

    [Fact]
    public void PermeationRefusesABlankBox()
    {
        // Blanking a box before permeation must show the blank-box message, leave SW_Permeation
        // false and keep the first pixel opaque.
        WriteIni(Ini);
        OpenPicture(Seal());
        Control<TextBox>("Txt_Correction2_1").Text = "";
        Assert.Contains("表示内容に空欄の項目があります\r\n表示内容は全て入力してください", Ui.Run(() => Ui.Click(Form, "Menu_Permeation_Click")));
        Assert.False(Ui.Get<bool>(Form, "SW_Permeation"));
        Assert.Equal(255, EditStamp.GetPixel(0, 0).A);
    }

    /// <summary>
    /// Each row gives a component, a basis, a correction and a tested value. Hue wraps round 360,
    /// so 355 lies 15 from 10 and falls inside a correction of 20, while 345, 25 away, does not.
    /// Saturation 90±20 accepts 100 and rejects 69, and value 5±10 accepts 0 and rejects 16.
    /// </summary>
    [Theory]
    [InlineData("H", 10, 20, 355, true)]
    [InlineData("H", 10, 20, 345, false)]
    [InlineData("H", 350, 20, 5, true)]
    [InlineData("H", 350, 20, 15, false)]
    [InlineData("H", 100, 10, 111, false)]
    [InlineData("S", 90, 20, 100, true)]
    [InlineData("S", 90, 20, 69, false)]
    [InlineData("V", 5, 10, 0, true)]
    [InlineData("V", 5, 10, 16, false)]
    public void AreaCheckWrapsHueAndClampsSaturationAndValue(string hsv, int basis, int correction, int value, bool inside)
    {
        Assert.Equal(inside, Ui.Call(Form, "ColorHSV_AreaCheck", hsv, basis, correction, value));
    }

    [Fact]
    public void BoxesClearBadEntriesWithTheirMessageAndSwitchRgbHsv()
    {
        WriteIni(Ini);
        OpenPicture(Seal());
        var box = Control<TextBox>("Txt_ForeColor1");
        // Out-of-range, fractional, negative and non-numeric entries each bring up the RGB range
        // message and empty the box.
        foreach (string bad in new[] { "256", "1.5", "-1", "abc" })
        {
            box.Text = bad;
            Assert.Equal(new[] { "カラーコードは 0～255 の数値で入力してください" }, Ui.Run(() => Ui.Click(Form, "Txt_ForeColor1_Leave")));
            Assert.Equal("", box.Text);
        }

        var combo = Control<ComboBox>("Cmb_ForeColor");
        // Switching the combo to HSV rewrites the three boxes with the converted colour. Setting
        // hue 0 and switching back then shows the RGB of the changed colour.
        combo.Text = "HSV";
        Ui.Click(Form, "Cmb_ForeColor_DropDownClosed");
        Assert.Equal(new[] { "356", "85", "78" }, new[] { box.Text, Control<TextBox>("Txt_ForeColor2").Text, Control<TextBox>("Txt_ForeColor3").Text });
        box.Text = "360";
        Assert.Equal(new[] { "色相(H)は 0～359 の数値で入力してください" }, Ui.Run(() => Ui.Click(Form, "Txt_ForeColor1_Leave")));
        box.Text = "0";
        Ui.Click(Form, "Txt_ForeColor1_Leave");
        combo.Text = "RGB";
        Ui.Click(Form, "Cmb_ForeColor_DropDownClosed");
        Assert.Equal(new[] { "199", "30", "30" }, new[] { box.Text, Control<TextBox>("Txt_ForeColor2").Text, Control<TextBox>("Txt_ForeColor3").Text });

        // The correction 1 hue must not exceed the correction 2 hue; a larger value shows the
        // message and clears the box.
        Control<TextBox>("Txt_Correction1_1").Text = "50";
        Assert.Equal(new[] { "補正1：色相(H) ≦ 補正2：色相(H)の値で入力してください" }, Ui.Run(() => Ui.Click(Form, "Txt_Correction1_1_Leave")));
        Assert.Equal("", Control<TextBox>("Txt_Correction1_1").Text);
    }

    [Fact]
    public void EnterMovesToTheNextBoxAndShiftEnterBack()
    {
        WriteIni(Ini);
        OpenPicture(Seal());
        // Focus moves through SelectNextControl, so the expected neighbours follow the form's tab
        // order.
        Form.ActiveControl = Control<TextBox>("Txt_ForeColor1");
        Ui.Call(Form, "Textbox_KeyDown", null, new KeyEventArgs(Keys.Return));
        Assert.Same(Control<TextBox>("Txt_ForeColor2"), Form.ActiveControl);
        Ui.Call(Form, "Textbox_KeyDown", null, new KeyEventArgs(Keys.Return | Keys.Shift));
        Assert.Same(Control<TextBox>("Txt_ForeColor1"), Form.ActiveControl);
    }

    [Fact]
    public void HsvRoundTripsAtTheSectorEdges()
    {
        // Hues at each 60-degree sector boundary, plus 359, at full saturation and value must
        // convert to RGB and back unchanged.
        foreach (int hue in new[] { 0, 60, 120, 180, 240, 300, 359 })
        {
            ColorInfo.HSV2RGB(hue, 100, 100, out int r, out int g, out int b);
            ColorInfo.RGB2HSV(r, g, b, out int h, out int s, out int v);
            Assert.Equal((hue, 100, 100), (h, s, v));
        }
        // Zero saturation gives grey; value 50 of 100 is 127.5 of 255, which the conversion rounds
        // to 128.
        ColorInfo.HSV2RGB(200, 0, 50, out int gr, out int gg, out int gb);
        Assert.Equal((128, 128, 128), (gr, gg, gb));
    }
}
