using System.IO;

namespace StampSeal.Tests;

public class StartTests : FormTest
{
    [Fact]
    public void MainFormTakesTheColoursOfStampSealIni()
    {
        WriteIni(Ini);
        OpenPicture(Seal());
        Assert.Equal(Dir, Environment.CurrentDirectory);
        Assert.Equal(new[] { "200", "30", "40" }, new[] { Control<TextBox>("Txt_ForeColor1").Text, Control<TextBox>("Txt_ForeColor2").Text, Control<TextBox>("Txt_ForeColor3").Text });
        Assert.Equal("255", Control<TextBox>("Txt_BackColor1").Text);
        Assert.Equal(230, Ui.Get<int>(Form, "StmpColor_R"));
        Assert.Equal("10", Control<TextBox>("Txt_Correction1_1").Text);
        Assert.Equal("50", Control<TextBox>("Txt_Correction2_3").Text);
    }
}
