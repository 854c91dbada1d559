/*
 * Runs a modal resize dialog for an image or a stamp impression. The caller sets the static
 * OldWidth and OldHeight before constructing it, and after OK reads the chosen size from the
 * static resizeWidth and resizeHeight. Four text boxes hold the new width and height, both as
 * pixels and as percentages of the old size. Leaving any of them goes through TextLeave, which
 * validates the entry and rewrites its paired pixel or percent box through Pixel2Ratio or
 * Ratio2Pixel. While the aspect-ratio box is checked, TextLeave also carries the same scale to the
 * other axis, and OK parses only the two pixel boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace StampSeal;

public class Frm_SizeChange : Form
{
    /// <summary>
    /// Tells TextLeave which of the four input boxes it is handling; pixel kinds are range-checked
    /// against the old size and ratio kinds against 1..100.
    /// </summary>
    private enum SizeChangeKind
    {
        WidthPixel,
        HeightPixel,
        WidthRatio,
        HeightRatio
    }
#nullable disable
    private IContainer components;
    private TextBox Txt_OldWidth;
    private TextBox Txt_OldHeight;
    private Label Lbl_NewWidth;
    private TextBox Txt_NewWidth;
    private Label Lbl_NewHeight;
    private TextBox Txt_NewHeight;
    private CheckBox Chk_Ratio;
    private Button Btn_OK;
    private Button Btn_Cancel;
    private TrackBar trackBarS;
    private TextBox textBox1;
    private TextBox Txt_NewWidthRatio;
    private Label label2;
    private TextBox Txt_NewHeightRatio;
    private GroupBox group_ChgSize;
    private GroupBox group_Pixel;
    private GroupBox group_Ratio;
    private Label label4;
    private Label label3;
    private Label label1;
    private GroupBox group_OriginalSize;
    private Label label7;
    private Label label8;
    private Label label5;
    private Label label6;

    /// <summary>
    /// Must be set before the constructor runs, which fills the read-only boxes from it; it is also
    /// the pixel upper bound and the divisor in every conversion.
    /// </summary>
    public static int OldWidth { get; set; }

    public static int OldHeight { get; set; }

    /// <summary>
    /// Written only by Btn_OK_Click; being static, it keeps the previous dialog's value when the
    /// user cancels.
    /// </summary>
    public static int resizeWidth { get; set; }

    public static int resizeHeight { get; set; }

    public Frm_SizeChange(bool StampDataflg)
    {
        InitializeComponent();

        Txt_NewWidth.Select();

        Txt_OldWidth.Text = OldWidth.ToString();
        Txt_OldHeight.Text = OldHeight.ToString();
        Txt_NewWidth.Text = OldWidth.ToString();
        Txt_NewHeight.Text = OldHeight.ToString();
        // Starts both percentages at 100, since the pixel boxes start equal to the old size
        // (200/200*100 = 100).
        Txt_NewWidthRatio.Text = ((int)Pixel2Ratio(true, OldWidth)).ToString();
        Txt_NewHeightRatio.Text = ((int)Pixel2Ratio(false, OldHeight)).ToString();
        // StampDataflg only picks the window and group captions; validation messages are the same
        // either way.
        if (StampDataflg)
        {
            Text = "印影サイズ変更";
            group_OriginalSize.Text = "元印影サイズ：";
            group_ChgSize.Text = "変更印影サイズ：";
        }
        else
        {
            Text = "画像サイズ変更";
            group_OriginalSize.Text = "元画像サイズ：";
            group_ChgSize.Text = "変更画像サイズ：";
        }
    }

    private void Txt_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            // Enter moves forward and Shift+Enter backward, wrapping, through tab-stop controls;
            // the focus change then fires the box's Leave validation. Only the two pixel boxes are
            // wired to this handler.
            var next = (e.Modifiers != Keys.Shift);
            SelectNextControl(ActiveControl, next, true, true, true);
        }
    }

    /// <summary>
    /// 画像の幅ピクセル入力エリアから移動時処理
    /// </summary>
    private void Txt_NewWidth_Leave(object sender, EventArgs e)
    {
        TextLeave(SizeChangeKind.WidthPixel);
    }

    /// <summary>
    /// 画像の高さピクセル入力エリアから移動時処理
    /// </summary>
    private void Txt_NewHeight_Leave(object sender, EventArgs e)
    {
        TextLeave(SizeChangeKind.HeightPixel);
    }

    /// <summary>
    /// 画像の幅比率入力エリアから移動時処理
    /// </summary>
    private void Txt_NewWidthRatio_Leave(object sender, EventArgs e)
    {
        TextLeave(SizeChangeKind.WidthRatio);
    }

    /// <summary>
    /// 画像の高さ比率入力エリアから移動時処理
    /// </summary>
    private void Txt_NewHeightRatio_Leave(object sender, EventArgs e)
    {
        TextLeave(SizeChangeKind.HeightRatio);
    }
    
    /// <summary>
    /// TextBoxに入力後の処理
    /// </summary>
    ///       
    private void TextLeave(SizeChangeKind kind)
    {
        // max matters only for pixel kinds: OldWidth for width, OldHeight for height; ratio kinds
        // are checked against cut instead.
        int max = 0;
        int cut = 0;
        String errorMsg = String.Empty;

        // 入力の最大値・最小値を取得
        max = kind == SizeChangeKind.WidthPixel ? OldWidth : OldHeight;
        // Percent input is accepted in 1..100, so like the pixel bound it only allows shrinking.
        cut = 100;  //%

        // 入力の最大・最小エラーメッセージ
        errorMsg = kind == SizeChangeKind.WidthPixel || kind == SizeChangeKind.HeightPixel ? "画像サイズは1～現在の印影データサイズで入力してください" : "画像サイズは1～100で入力してください";

        // チェック有無
        string strnum = string.Empty;
        // 入力異常時にクリアしてフォーカスを戻す入力エリア
        TextBox InputBox = Txt_NewHeight;
        // HeightPixel leaves InputBox at its Txt_NewHeight default; the other kinds point it at
        // their own box, so the error paths clear and refocus the box being edited.
        switch (kind)
        {
            case SizeChangeKind.WidthPixel:
                strnum = Txt_NewWidth.Text;
                InputBox = Txt_NewWidth;
                break;
            case SizeChangeKind.HeightPixel:
                strnum = Txt_NewHeight.Text;
                break;
            case SizeChangeKind.WidthRatio:
                strnum = Txt_NewWidthRatio.Text;
                InputBox = Txt_NewWidthRatio;
                break;
            case SizeChangeKind.HeightRatio:
                strnum = Txt_NewHeightRatio.Text;
                InputBox = Txt_NewHeightRatio;
                break;
            default:
                break;
        }
        // An empty box is left as it is without a message; Btn_OK_Click rejects empty pixel boxes
        // later.
        if (string.IsNullOrEmpty(strnum))
        {
            return;
        }

        // 数値変換
        if (!Common.IsNumeric(strnum, true))
        {
            MessageBox.Show("画像サイズは整数で入力してください", "異常");

            InputBox.Text = "";
            InputBox.Focus();
            return;
        }
        // Decimal points and minus signs are refused apart from the Common.IsNumeric check, so
        // neither fractions nor negatives reach int.Parse.
        if (strnum.IndexOf(".") >= 0)
        {
            MessageBox.Show("画像サイズは整数で入力してください", "異常");

            InputBox.Text = "";
            InputBox.Focus();
            return;
        }

        if (strnum.IndexOf("-") >= 0)
        {
            MessageBox.Show("画像サイズは整数で入力してください", "異常");

            InputBox.Text = "";
            InputBox.Focus();
            return;
        }

        // int.Parse failures, such as a value beyond int range, fall to the catch, which shows the
        // range message and clears the box.
        try
        {
            int num = int.Parse(strnum);
            bool ResultFlg = false;
            switch (kind)
            {
                case SizeChangeKind.WidthPixel:
                case SizeChangeKind.HeightPixel:
                    // A width must lie in 1..OldWidth and a height in 1..OldHeight.
                    if (num < 1 || num > max)
                    {
                        ResultFlg = true;
                    }
                    break;
                case SizeChangeKind.WidthRatio:
                case SizeChangeKind.HeightRatio:
                    // Zero fails here just as num < 1 fails for pixels; for example 150 fails
                    // against cut 100.
                    if (num <= 0 || num > cut)
                    {
                        ResultFlg = true;
                    }
                    break;
                default:
                    break;

            }
            // Out-of-range input clears and refocuses only the box being edited and leaves every
            // other box unchanged.
            if (ResultFlg)
            {
                MessageBox.Show(errorMsg, "異常");

                switch (kind)
                {
                    case SizeChangeKind.WidthPixel:
                        Txt_NewWidth.Text = "";
                        Txt_NewWidth.Focus();
                        break;
                    case SizeChangeKind.HeightPixel:
                        Txt_NewHeight.Text = "";
                        Txt_NewHeight.Focus();
                        break;
                    case SizeChangeKind.WidthRatio:
                        Txt_NewWidthRatio.Text = "";
                        Txt_NewWidthRatio.Focus();
                        break;
                    case SizeChangeKind.HeightRatio:
                        Txt_NewHeightRatio.Text = "";
                        Txt_NewHeightRatio.Focus();
                        break;
                    default:
                        break;

                }
                return;
            }
            // Writes the parsed number back, so "0075" becomes "75", then recomputes the pair on
            // the same axis; for example, with OldWidth 200 a width of 150 gives 75%.
            switch (kind)
            {
                case SizeChangeKind.WidthPixel:
                    Txt_NewWidth.Text = num.ToString();
                     Txt_NewWidthRatio.Text = ((int)Pixel2Ratio(true, num)).ToString();
                    break;
                case SizeChangeKind.HeightPixel:
                    Txt_NewHeight.Text = num.ToString();
                    Txt_NewHeightRatio.Text = ((int)Pixel2Ratio(false, num)).ToString();
                    break;

                case SizeChangeKind.WidthRatio:
                    Txt_NewWidthRatio.Text = num.ToString();
                    Txt_NewWidth.Text = ((int)Ratio2Pixel(true, num)).ToString();
                    break;
                case SizeChangeKind.HeightRatio:
                    Txt_NewHeightRatio.Text = num.ToString();
                    Txt_NewHeight.Text = ((int)Ratio2Pixel(false, num)).ToString();
                    break;
                default:
                    break;
            }
            // With the aspect ratio locked, the other axis takes the same scale. For a pixel entry
            // the untruncated percent goes into Ratio2Pixel. With OldWidth 300, OldHeight 200 and
            // width 100, the percent is 33.33 and the height becomes 200*33.33/100 = 66.67, shown
            // as 66; the height percent shows 33.
            if (Chk_Ratio.Checked)
            {
                switch (kind)
                {
                    case SizeChangeKind.WidthPixel:
                        Txt_NewHeight.Text = ((int)Ratio2Pixel(false, Pixel2Ratio(true, num))).ToString();
                        Txt_NewHeightRatio.Text = ((int)Pixel2Ratio(true, num)).ToString();
                        break;
                    case SizeChangeKind.HeightPixel:
                        Txt_NewWidth.Text = ((int)Ratio2Pixel(true, Pixel2Ratio(false, num))).ToString();
                        Txt_NewWidthRatio.Text = ((int)Pixel2Ratio(false, num)).ToString();
                        break;
                    // A ratio entry is copied straight into the other ratio box, then converted to
                    // pixels on that axis.
                    case SizeChangeKind.WidthRatio:
                        Txt_NewHeightRatio.Text = num.ToString();
                        Txt_NewHeight.Text = ((int)Ratio2Pixel(false, num)).ToString();
                        break;
                    case SizeChangeKind.HeightRatio:
                        Txt_NewWidthRatio.Text = num.ToString();
                        Txt_NewWidth.Text = ((int)Ratio2Pixel(true, num)).ToString();
                        break;
                    default:
                        break;
                }
            }

        }
        catch (Exception ex)
        {
            Log.Instance.LogWrite(string.Format("Frm_SizeChange-Txt_NewHeight_Leave() {0}", ex));

            MessageBox.Show(errorMsg, "異常");

            InputBox.Text = "";
            InputBox.Focus();
        }
    }

    /// <summary>
    /// ＯＫボタン押下処理
    /// </summary>
    ///       
    private void Btn_OK_Click(object sender, EventArgs e)
    {
        //入力のチェック
        if (string.IsNullOrEmpty(Txt_NewWidth.Text) ||
            (string.IsNullOrEmpty(Txt_NewHeight.Text)))
        {
            MessageBox.Show("表示内容に空欄の項目があります\r\n表示内容は全て入力してください", "異常");
            return;
        }

        //文字列を数値に変換

        try
        {
            // A px suffix is stripped before parsing; if parsing fails, DialogResult stays unset
            // and the dialog stays open.
            string strWidth = Txt_NewWidth.Text.Replace("px", "");
            string strHeight = Txt_NewHeight.Text.Replace("px", "");

            int resizeWidth1 = int.Parse(strWidth);
            int resizeHeight1 = int.Parse(strHeight);
            // Both values are parsed before either static is assigned, so a parse failure leaves
            // the previous results untouched.
            resizeWidth = resizeWidth1;
            resizeHeight = resizeHeight1;
            // Setting DialogResult closes a dialog shown with ShowDialog and reports OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            Log.Instance.LogWrite(string.Format("Frm_SizeChange-Btn_OK_Click() {0}", ex));

            MessageBox.Show("画像サイズは整数で入力してください", "異常");
        }
    }

    /// <summary>
    /// キャンセルボタン押下処理
    /// </summary>
    ///       
    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
        // The designer also gives this button DialogResult.Cancel, so the caller sees Cancel and
        // the static results are not written.
        Close();
    }

    /// <summary>
    /// ピクセル値からRATIOを算出
    /// </summary>
    private float Pixel2Ratio(bool IsWidth, float Pixel)
    {
        // IsWidth true selects OldWidth and false selects OldHeight. The float result is truncated by
        // callers, for example 150/200*100 = 75, while 1/3*100 = 33.33 shows as 33.
        return (float)(Pixel / (IsWidth ? OldWidth : OldHeight) * 100d);
    }

    /// <summary>
    /// RATIOからピクセル値を算出
    /// </summary>
    private float Ratio2Pixel(bool IsWidth, float Ratio)
    {
        // IsWidth true selects OldWidth and false selects OldHeight. For example, 300*33/100 = 99,
        // which callers cast to int 99.
        return (float)((IsWidth ? OldWidth : OldHeight) * Ratio / 100d);
    }

    /// <summary>
    /// Disposes the designer's component container together with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the old-size boxes are read-only and skipped by Tab, and the aspect-ratio
    /// box starts checked. Only the two pixel boxes get the Enter-key handler, while all four
    /// new-size boxes get a Leave handler.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(StampSeal.Frm_SizeChange));
        this.Txt_OldWidth = new System.Windows.Forms.TextBox();
        this.Txt_OldHeight = new System.Windows.Forms.TextBox();
        this.Lbl_NewWidth = new System.Windows.Forms.Label();
        this.Txt_NewWidth = new System.Windows.Forms.TextBox();
        this.Lbl_NewHeight = new System.Windows.Forms.Label();
        this.Txt_NewHeight = new System.Windows.Forms.TextBox();
        this.Chk_Ratio = new System.Windows.Forms.CheckBox();
        this.Btn_OK = new System.Windows.Forms.Button();
        this.Btn_Cancel = new System.Windows.Forms.Button();
        this.Txt_NewWidthRatio = new System.Windows.Forms.TextBox();
        this.Txt_NewHeightRatio = new System.Windows.Forms.TextBox();
        this.group_ChgSize = new System.Windows.Forms.GroupBox();
        this.group_Ratio = new System.Windows.Forms.GroupBox();
        this.label4 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.group_Pixel = new System.Windows.Forms.GroupBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.group_OriginalSize = new System.Windows.Forms.GroupBox();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.group_ChgSize.SuspendLayout();
        this.group_Ratio.SuspendLayout();
        this.group_Pixel.SuspendLayout();
        this.group_OriginalSize.SuspendLayout();
        this.SuspendLayout();
        // 
        // Txt_OldWidth
        // 
        this.Txt_OldWidth.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.Txt_OldWidth.Location = new System.Drawing.Point(74, 31);
        this.Txt_OldWidth.Name = "Txt_OldWidth";
        this.Txt_OldWidth.ReadOnly = true;
        this.Txt_OldWidth.ShortcutsEnabled = false;
        this.Txt_OldWidth.Size = new System.Drawing.Size(50, 23);
        this.Txt_OldWidth.TabIndex = 0;
        this.Txt_OldWidth.TabStop = false;
        this.Txt_OldWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Txt_OldHeight
        // 
        this.Txt_OldHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.Txt_OldHeight.Location = new System.Drawing.Point(169, 31);
        this.Txt_OldHeight.Name = "Txt_OldHeight";
        this.Txt_OldHeight.ReadOnly = true;
        this.Txt_OldHeight.ShortcutsEnabled = false;
        this.Txt_OldHeight.Size = new System.Drawing.Size(50, 23);
        this.Txt_OldHeight.TabIndex = 0;
        this.Txt_OldHeight.TabStop = false;
        this.Txt_OldHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Lbl_NewWidth
        // 
        this.Lbl_NewWidth.AutoSize = true;
        this.Lbl_NewWidth.Location = new System.Drawing.Point(85, 19);
        this.Lbl_NewWidth.Name = "Lbl_NewWidth";
        this.Lbl_NewWidth.Size = new System.Drawing.Size(31, 15);
        this.Lbl_NewWidth.TabIndex = 0;
        this.Lbl_NewWidth.Text = "【幅】";
        // 
        // Txt_NewWidth
        // 
        this.Txt_NewWidth.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.Txt_NewWidth.Location = new System.Drawing.Point(54, 17);
        this.Txt_NewWidth.Name = "Txt_NewWidth";
        this.Txt_NewWidth.ShortcutsEnabled = false;
        this.Txt_NewWidth.Size = new System.Drawing.Size(50, 23);
        this.Txt_NewWidth.TabIndex = 1;
        this.Txt_NewWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Txt_NewWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
        this.Txt_NewWidth.Leave += new System.EventHandler(this.Txt_NewWidth_Leave);
        // 
        // Lbl_NewHeight
        // 
        this.Lbl_NewHeight.AutoSize = true;
        this.Lbl_NewHeight.Location = new System.Drawing.Point(169, 19);
        this.Lbl_NewHeight.Name = "Lbl_NewHeight";
        this.Lbl_NewHeight.Size = new System.Drawing.Size(39, 15);
        this.Lbl_NewHeight.TabIndex = 0;
        this.Lbl_NewHeight.Text = "【高さ】";
        // 
        // Txt_NewHeight
        // 
        this.Txt_NewHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.Txt_NewHeight.Location = new System.Drawing.Point(150, 17);
        this.Txt_NewHeight.Name = "Txt_NewHeight";
        this.Txt_NewHeight.ShortcutsEnabled = false;
        this.Txt_NewHeight.Size = new System.Drawing.Size(50, 23);
        this.Txt_NewHeight.TabIndex = 2;
        this.Txt_NewHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Txt_NewHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
        this.Txt_NewHeight.Leave += new System.EventHandler(this.Txt_NewHeight_Leave);
        // 
        // Chk_Ratio
        // 
        this.Chk_Ratio.AutoSize = true;
        this.Chk_Ratio.Checked = true;
        this.Chk_Ratio.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Chk_Ratio.Location = new System.Drawing.Point(26, 149);
        this.Chk_Ratio.Name = "Chk_Ratio";
        this.Chk_Ratio.Size = new System.Drawing.Size(123, 19);
        this.Chk_Ratio.TabIndex = 3;
        this.Chk_Ratio.Text = "縦横比を固定とする";
        this.Chk_Ratio.UseVisualStyleBackColor = true;
        // 
        // Btn_OK
        // 
        this.Btn_OK.Location = new System.Drawing.Point(89, 277);
        this.Btn_OK.Name = "Btn_OK";
        this.Btn_OK.Size = new System.Drawing.Size(75, 23);
        this.Btn_OK.TabIndex = 4;
        this.Btn_OK.Text = "ＯＫ";
        this.Btn_OK.UseVisualStyleBackColor = true;
        this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
        // 
        // Btn_Cancel
        // 
        this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Btn_Cancel.Location = new System.Drawing.Point(200, 277);
        this.Btn_Cancel.Name = "Btn_Cancel";
        this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
        this.Btn_Cancel.TabIndex = 5;
        this.Btn_Cancel.Text = "キャンセル";
        this.Btn_Cancel.UseVisualStyleBackColor = true;
        this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
        // 
        // Txt_NewWidthRatio
        // 
        this.Txt_NewWidthRatio.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.Txt_NewWidthRatio.Location = new System.Drawing.Point(54, 17);
        this.Txt_NewWidthRatio.Name = "Txt_NewWidthRatio";
        this.Txt_NewWidthRatio.ShortcutsEnabled = false;
        this.Txt_NewWidthRatio.Size = new System.Drawing.Size(50, 23);
        this.Txt_NewWidthRatio.TabIndex = 6;
        this.Txt_NewWidthRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Txt_NewWidthRatio.Leave += new System.EventHandler(this.Txt_NewWidthRatio_Leave);
        // 
        // Txt_NewHeightRatio
        // 
        this.Txt_NewHeightRatio.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.Txt_NewHeightRatio.Location = new System.Drawing.Point(150, 17);
        this.Txt_NewHeightRatio.Name = "Txt_NewHeightRatio";
        this.Txt_NewHeightRatio.ShortcutsEnabled = false;
        this.Txt_NewHeightRatio.Size = new System.Drawing.Size(50, 23);
        this.Txt_NewHeightRatio.TabIndex = 7;
        this.Txt_NewHeightRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Txt_NewHeightRatio.Leave += new System.EventHandler(this.Txt_NewHeightRatio_Leave);
        // 
        // group_ChgSize
        // 
        this.group_ChgSize.Controls.Add(this.group_Ratio);
        this.group_ChgSize.Controls.Add(this.group_Pixel);
        this.group_ChgSize.Controls.Add(this.Chk_Ratio);
        this.group_ChgSize.Controls.Add(this.Lbl_NewWidth);
        this.group_ChgSize.Controls.Add(this.Lbl_NewHeight);
        this.group_ChgSize.Location = new System.Drawing.Point(15, 84);
        this.group_ChgSize.Name = "group_ChgSize";
        this.group_ChgSize.Size = new System.Drawing.Size(291, 175);
        this.group_ChgSize.TabIndex = 0;
        this.group_ChgSize.TabStop = false;
        this.group_ChgSize.Text = "変更画像サイズ";
        // 
        // group_Ratio
        // 
        this.group_Ratio.Controls.Add(this.Txt_NewWidthRatio);
        this.group_Ratio.Controls.Add(this.Txt_NewHeightRatio);
        this.group_Ratio.Controls.Add(this.label4);
        this.group_Ratio.Controls.Add(this.label3);
        this.group_Ratio.Location = new System.Drawing.Point(20, 93);
        this.group_Ratio.Name = "group_Ratio";
        this.group_Ratio.Size = new System.Drawing.Size(250, 50);
        this.group_Ratio.TabIndex = 0;
        this.group_Ratio.TabStop = false;
        this.group_Ratio.Text = "比率";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(199, 20);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(17, 15);
        this.label4.TabIndex = 31;
        this.label4.Text = "%";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(102, 20);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(17, 15);
        this.label3.TabIndex = 30;
        this.label3.Text = "%";
        // 
        // group_Pixel
        // 
        this.group_Pixel.Controls.Add(this.Txt_NewHeight);
        this.group_Pixel.Controls.Add(this.Txt_NewWidth);
        this.group_Pixel.Controls.Add(this.label2);
        this.group_Pixel.Controls.Add(this.label1);
        this.group_Pixel.Location = new System.Drawing.Point(20, 37);
        this.group_Pixel.Name = "group_Pixel";
        this.group_Pixel.Size = new System.Drawing.Size(250, 50);
        this.group_Pixel.TabIndex = 0;
        this.group_Pixel.TabStop = false;
        this.group_Pixel.Text = "ピクセル値";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(199, 20);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(20, 15);
        this.label2.TabIndex = 12;
        this.label2.Text = "px";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(102, 20);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(20, 15);
        this.label1.TabIndex = 11;
        this.label1.Text = "px";
        // 
        // group_OriginalSize
        // 
        this.group_OriginalSize.Controls.Add(this.Txt_OldWidth);
        this.group_OriginalSize.Controls.Add(this.label7);
        this.group_OriginalSize.Controls.Add(this.label8);
        this.group_OriginalSize.Controls.Add(this.label5);
        this.group_OriginalSize.Controls.Add(this.label6);
        this.group_OriginalSize.Controls.Add(this.Txt_OldHeight);
        this.group_OriginalSize.Location = new System.Drawing.Point(15, 12);
        this.group_OriginalSize.Name = "group_OriginalSize";
        this.group_OriginalSize.Size = new System.Drawing.Size(291, 66);
        this.group_OriginalSize.TabIndex = 0;
        this.group_OriginalSize.TabStop = false;
        this.group_OriginalSize.Text = "元画像サイズ";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(218, 34);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(20, 15);
        this.label7.TabIndex = 14;
        this.label7.Text = "px";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(123, 34);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(20, 15);
        this.label8.TabIndex = 13;
        this.label8.Text = "px";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(85, 13);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(31, 15);
        this.label5.TabIndex = 0;
        this.label5.Text = "【幅】";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(169, 13);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(39, 15);
        this.label6.TabIndex = 0;
        this.label6.Text = "【高さ】";
        // 
        // Frm_SizeChange
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(322, 308);
        this.Controls.Add(this.group_OriginalSize);
        this.Controls.Add(this.group_ChgSize);
        this.Controls.Add(this.Btn_Cancel);
        this.Controls.Add(this.Btn_OK);
        this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
        this.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Frm_SizeChange";
        this.Text = "画像サイズ変更";
        this.group_ChgSize.ResumeLayout(false);
        this.group_ChgSize.PerformLayout();
        this.group_Ratio.ResumeLayout(false);
        this.group_Ratio.PerformLayout();
        this.group_Pixel.ResumeLayout(false);
        this.group_Pixel.PerformLayout();
        this.group_OriginalSize.ResumeLayout(false);
        this.group_OriginalSize.PerformLayout();
        this.ResumeLayout(false);

    }
}
