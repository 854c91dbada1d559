/*
 * Runs a colour picker that keeps a hue, saturation and value triple and an R, G, B triple in
 * step, and writes the result into ColorInfo.ColorData. The six text boxes hold the working state,
 * and every drawing routine reads its numbers back from them rather than from fields, so a box
 * must be filled before anything that draws from it. Input arrives through text box Leave, bar
 * clicks, the mouse wheel and track bar Scroll. Each path writes a box and then calls
 * CommonReDraw, which converts one triple into the other and repaints the gradient bars, marks,
 * track bars and sample swatch. OK copies all six boxes back to ColorInfo.ColorData, and Cancel
 * closes without that copy.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace StampSeal
{
    /// <summary>
    /// 色の選択
    /// </summary>
    public partial class Frm_ColorSelect : Form
    {
        //HVSの設定用
        private Bitmap BitMP_Saturation;
        /// <summary>
        /// The saturation and value bars are drawn into these two bitmaps, which are kept as fields
        /// so that each redraw can dispose the previous bitmap before it assigns a new one to the
        /// picture box.
        /// </summary>
        private Bitmap BitMP_Value;
        /// <summary>
        /// Marker image shared by all three position marks. It stays null when the Select.png
        /// resource is missing, and the marks then show only their fixed single border.
        /// </summary>
        private Bitmap BitMP_Mark;
        /// <summary>
        /// Last R, G and B that CommonReDraw saw, seeded in the constructor. CommonReDraw(false)
        /// compares the RGB boxes against them to decide whether the channels really changed.
        /// </summary>
        private int BeforeR;
        private int BeforeG;
        private int BeforeB;

        /// <summary>
        /// Frm_ColorSelectクラスのインスタンスを初期化します
        /// </summary>
        public Frm_ColorSelect()
        {
            // InitializeComponent must run first, because it creates the controls that the wheel
            // hooks and the box assignments below use.
            InitializeComponent();

            // The designer wires only MouseDown on the bars, so the wheel events are hooked here;
            // each wheel handler moves its component by one unit.
            this.Pct_Hue.MouseWheel += new MouseEventHandler(MouseWheelHue);
            this.Pct_Saturation.MouseWheel += new MouseEventHandler(MouseWheelSaturation);
            this.Pct_Value.MouseWheel += new MouseEventHandler(MouseWheelValue);

            Assembly assembly = Assembly.GetExecutingAssembly();

            try
            {
                // GetManifestResourceStream returns null when no embedded resource has this name,
                // and the null check then leaves BitMP_Mark unset without raising an exception.
                Stream imgStream = assembly.GetManifestResourceStream("StampSeal.Select.png");
                if (imgStream != null)
                {
                    BitMP_Mark = new Bitmap(imgStream);
                }
            }
            catch
            {
                //Imgファイルがない場合は、マークなしで表示する
            }

            //色情報をクラスからwindowsフォームのコントロールに代入-----------
            Txt_Hue.Text = ColorInfo.ColorData.Hue.ToString();                  //[Hue]            
            Txt_Saturation.Text = ColorInfo.ColorData.Saturation.ToString();    //[Saturation]     
            Txt_Value.Text = ColorInfo.ColorData.Value.ToString();              //[Value]          
            Txt_ColorR.Text = ColorInfo.ColorData.ColorR.ToString();            //[ColorR]         
            Txt_ColorG.Text = ColorInfo.ColorData.ColorG.ToString();            //[ColorG]         
            Txt_ColorB.Text = ColorInfo.ColorData.ColorB.ToString();            //[ColorB]
            // These are the same channel values that were just written into the RGB boxes, so the
            // first comparison in CommonReDraw(false) matches the boxes as shown.
            BeforeR = ColorInfo.ColorData.ColorR;
            BeforeG = ColorInfo.ColorData.ColorG;
            BeforeB = ColorInfo.ColorData.ColorB;
            //---------------------------------------------------------------------

            //Colorsettingで現在設定されている設定を画面設定に落とし込む---
            //彩度ラインで現在の色味を表示する
            MapHue_Draw();
            //輝度ラインでPictureBoxを塗る
            MapSaturation_Draw();
            //明度マップでPictureBoxを塗る
            MapValue_Draw();
            //設定色でPictureboxを塗る
            Sample_Draw();
            //---------------------------------------------------------------------

            //マークを最初にImageプロパティにセットしてから、登録することにより
            //BackColorを設定しなくても透過した表示を実現できるようになる
            //色相マップで現在設定されている値のマークをする---
            this.Pct_MarkHue.Parent = this.Pct_Hue;     //マークの親を設定する
            // After Parent is set, the mark's Location is measured from Pct_Hue's top-left corner.
            // MarkHue_Draw also moves trackBarH to the current hue.
            MarkHue_Draw();
            //---------------------------------------------------------------------

            //彩度マップで現在設定されている値のマークをする---
            this.Pct_MarkSaturation.Parent = this.Pct_Saturation;    //マークの親を設定する
            // MarkSaturation_Draw scales 0 to 100 percent onto pixels 0 to 359 of the bar; that
            // method shows the arithmetic.
            MarkSaturation_Draw();
            //---------------------------------------------------------------------

            //明度マップで現在設定されている値のマークをする---
            this.Pct_MarkValue.Parent = this.Pct_Value;    //マークの親を設定する
            MarkValue_Draw();
            //---------------------------------------------------------------------
        }

        /// <summary>
        /// 各TextBoxのKeyDownイベント
        /// Enterが押された時の処理
        /// </summary>
        private void Textbox_KeyDown(object sender, KeyEventArgs e)
        {
            //Enterが押された時の処理
            if (e.KeyCode == Keys.Return)
            {

                // Plain Enter moves forward through the tab order and Shift+Enter moves backward.
                // Any other modifier, such as Ctrl+Enter, also counts as forward, because only an
                // exact Shift is tested.
                bool Tab = e.Modifiers != Keys.Shift;

                // Moving focus raises the box's Leave event, so Enter runs the same validation and
                // redraw as Tab. The trailing arguments limit the search to tab stops, include
                // nested controls and wrap around at the end of the tab order.
                this.SelectNextControl(this.ActiveControl, Tab, true, true, true);
            }
        }

        /// <summary>
        /// Txt_Hue_Leaveイベント
        /// 0度～359度 以外の入力がされた場合のエラー処理
        /// 色相ラインで現在の色味を表示する
        /// 彩度ラインでPictureBoxを塗る
        /// 輝度マップでPictureBoxを塗る
        /// 色相マップで現在設定されている値のマークをする
        /// 彩度マップで現在設定されている値のマークをする
        /// 明度マップで現在設定されている値のマークをする
        /// </summary>
        private void Txt_Hue_Leave(object sender, EventArgs e)
        {
            // An empty box skips validation and falls through to the redraw, where every reader
            // treats empty text as 0.
            if (!(Txt_Hue.Text == ""))
            {

                // The checks run in order. Each failure shows the same message, clears the box,
                // puts focus back and returns before any redraw, so the other controls keep their
                // previous state.
                if (!Common.IsNumeric(Txt_Hue.Text, true))
                {
                    MessageBox.Show("色相(H)は 0度～359度 の数値で入力してください", "異常");
                    Txt_Hue.Text = "";
                    Txt_Hue.Focus();
                    return;
                }

                // Decimal points and minus signs are refused as text before any parsing, so input
                // such as 12.0 or -0 stops here.
                if (Txt_Hue.Text.IndexOf(".") >= 0)
                {
                    MessageBox.Show("色相(H)は 0度～359度 の数値で入力してください", "異常");
                    Txt_Hue.Text = "";
                    Txt_Hue.Focus();
                    return;
                }

                if (Txt_Hue.Text.IndexOf("-") >= 0)
                {
                    MessageBox.Show("色相(H)は 0度～359度 の数値で入力してください", "異常");
                    Txt_Hue.Text = "";
                    Txt_Hue.Focus();
                    return;
                }

                try
                {
                    //色相（H）のセットに更新する
                    int Hue = int.Parse(Txt_Hue.Text);
                    // The range check comes after parsing: 360 passes every text test and parses,
                    // but it is refused here.
                    if (Hue < 0 || Hue > 359)
                    {
                        MessageBox.Show("色相(H)は 0度～359度 の数値で入力してください", "異常");
                        Txt_Hue.Text = "";
                        Txt_Hue.Focus();
                        return;
                    }
                    else
                    {
                        // A valid hue is stored into ColorInfo.ColorData at once, before OK is
                        // pressed.
                        ColorInfo.ColorData.Hue = Hue;
                    }
                }
                catch
                {
                    // int.Parse throws on input that the earlier tests let through, for example a
                    // number too large for int, and that path reports the same message.
                    MessageBox.Show("色相(H)は 0度～359度 の数値で入力してください", "異常");
                    Txt_Hue.Text = "";
                    Txt_Hue.Focus();
                    return;
                }
            }
            // true selects the HSV-to-RGB direction, so the RGB boxes are rewritten from the hue
            // just entered.
            CommonReDraw(true);
        }

        /// <summary>
        /// Txt_Saturation_Leaveイベント
        /// 0％～100％ 以外の入力がされた場合のエラー処理
        /// 色相ラインで現在の色味を表示する
        /// 彩度ラインでPictureBoxを塗る
        /// 輝度マップでPictureBoxを塗る
        /// 色相マップで現在設定されている値のマークをする
        /// 彩度マップで現在設定されている値のマークをする
        /// 明度マップで現在設定されている値のマークをする
        /// </summary>
        private void Txt_Saturation_Leave(object sender, EventArgs e)
        {
            if (!(Txt_Saturation.Text == ""))
            {

                if (!Common.IsNumeric(Txt_Saturation.Text, true))
                {
                    MessageBox.Show("彩度(S)は 0%～100% の数値で入力してください", "異常");
                    Txt_Saturation.Text = "";
                    Txt_Saturation.Focus();
                    return;
                }

                if (Txt_Saturation.Text.IndexOf(".") >= 0)
                {
                    MessageBox.Show("彩度(S)は 0%～100% の数値で入力してください", "異常");
                    Txt_Saturation.Text = "";
                    Txt_Saturation.Focus();
                    return;
                }

                if (Txt_Saturation.Text.IndexOf("-") >= 0)
                {
                    MessageBox.Show("彩度(S)は 0%～100% の数値で入力してください", "異常");
                    Txt_Saturation.Text = "";
                    Txt_Saturation.Focus();
                    return;
                }

                try
                {
                    int Saturation = int.Parse(Txt_Saturation.Text);
                    // Saturation is a percentage. The range 0 to 100 matches trackBarS's maximum,
                    // so MarkSaturation_Draw can assign the value to the track bar without going
                    // out of range.
                    if (Saturation < 0 || Saturation > 100)
                    {
                        MessageBox.Show("彩度(S)は 0%～100% の数値で入力してください", "異常");
                        Txt_Saturation.Text = "";
                        Txt_Saturation.Focus();
                        return;
                    }
                    else
                    {
                        // The saturation is stored into ColorInfo.ColorData immediately, like the
                        // hue.
                        ColorInfo.ColorData.Saturation = Saturation;
                    }
                }
                catch
                {
                    MessageBox.Show("彩度(S)は 0%～100% の数値で入力してください", "異常");
                    Txt_Saturation.Text = "";
                    Txt_Saturation.Focus();
                    return;
                }
            }
            // The redraw runs even when the box was emptied; the HSV path then reads saturation as
            // 0.
            CommonReDraw(true);
        }

        /// <summary>
        /// Txt_Value_Leaveイベント
        /// 0％～100％ 以外の入力がされた場合のエラー処理
        /// 色相ラインで現在の色味を表示する
        /// 彩度ラインでPictureBoxを塗る
        /// 輝度マップでPictureBoxを塗る
        /// 色相マップで現在設定されている値のマークをする
        /// 彩度マップで現在設定されている値のマークをする
        /// 明度マップで現在設定されている値のマークをする
        /// </summary>
        private void Txt_Value_Leave(object sender, EventArgs e)
        {
            if (!(Txt_Value.Text == ""))
            {

                if (!Common.IsNumeric(Txt_Value.Text, true))
                {
                    MessageBox.Show("明度(V)は 0%～100% の数値で入力してください", "異常");
                    Txt_Value.Text = "";
                    Txt_Value.Focus();
                    return;
                }

                if (Txt_Value.Text.IndexOf(".") >= 0)
                {
                    MessageBox.Show("明度(V)は 0%～100% の数値で入力してください", "異常");
                    Txt_Value.Text = "";
                    Txt_Value.Focus();
                    return;
                }

                if (Txt_Value.Text.IndexOf("-") >= 0)
                {
                    MessageBox.Show("明度(V)は 0%～100% の数値で入力してください", "異常");
                    Txt_Value.Text = "";
                    Txt_Value.Focus();
                    return;
                }

                try
                {
                    int Value = int.Parse(Txt_Value.Text);
                    // Same 0 to 100 percent rule as saturation, which matches trackBarV's range.
                    if (Value < 0 || Value > 100)
                    {
                        MessageBox.Show("明度(V)は 0%～100% の数値で入力してください", "異常");
                        Txt_Value.Text = "";
                        Txt_Value.Focus();
                        return;
                    }
                    else
                    {
                        // The value is stored into ColorInfo.ColorData immediately.
                        ColorInfo.ColorData.Value = Value;
                    }
                }
                catch
                {
                    MessageBox.Show("明度(V)は 0%～100% の数値で入力してください", "異常");
                    Txt_Value.Text = "";
                    Txt_Value.Focus();
                    return;
                }
            }
            CommonReDraw(true);
        }

        /// <summary>
        /// Txt_ColorR_Leaveイベント
        /// 0～255 以外の入力がされた場合のエラー処理
        /// 輝度ラインでPictureBoxを塗る
        /// 輝度マップでPictureBoxを塗る
        /// 色相マップで現在設定されている値のマークをする
        /// 彩度マップで現在設定されている値のマークをする
        /// 明度マップで現在設定されている値のマークをする
        /// 設定色でPictureboxを塗る
        /// </summary>
        private void Txt_ColorR_Leave(object sender, EventArgs e)
        {
            // An empty box is passed on to CommonReDraw, which reads that channel as 0.
            if (!(Txt_ColorR.Text == ""))
            {
                if (!Common.IsNumeric(Txt_ColorR.Text, true))
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorR.Text = "";
                    Txt_ColorR.Focus();
                    return;
                }

                if (Txt_ColorR.Text.IndexOf(".") >= 0)
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorR.Text = "";
                    Txt_ColorR.Focus();
                    return;
                }

                if (Txt_ColorR.Text.IndexOf("-") >= 0)
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorR.Text = "";
                    Txt_ColorR.Focus();
                    return;
                }

                try
                {
                    // The parsed byte is discarded, because byte.Parse serves only as the range
                    // test. It throws OverflowException for 256 and above, and the catch reports
                    // that.
                    byte.Parse(Txt_ColorR.Text);
                }
                catch
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorR.Text = "";
                    Txt_ColorR.Focus();
                    return;
                }
            }
            // false selects the RGB-to-HSV direction. Unlike the HSV handlers, this one does not
            // write the channel to ColorInfo.ColorData; that happens only at OK.
            CommonReDraw(false);
        }

        /// <summary>
        /// Txt_ColorG_Leaveイベント
        /// 0～255 以外の入力がされた場合のエラー処理
        /// 輝度ラインでPictureBoxを塗る
        /// 輝度マップでPictureBoxを塗る
        /// 色相マップで現在設定されている値のマークをする
        /// 彩度マップで現在設定されている値のマークをする
        /// 明度マップで現在設定されている値のマークをする
        /// 設定色でPictureboxを塗る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_ColorG_Leave(object sender, EventArgs e)
        {
            if (!(Txt_ColorG.Text == ""))
            {
                if (!Common.IsNumeric(Txt_ColorG.Text, true))
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorG.Text = "";
                    Txt_ColorG.Focus();
                    return;
                }

                if (Txt_ColorG.Text.IndexOf(".") >= 0)
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorG.Text = "";
                    Txt_ColorG.Focus();
                    return;
                }

                if (Txt_ColorG.Text.IndexOf("-") >= 0)
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorG.Text = "";
                    Txt_ColorG.Focus();
                    return;
                }

                try
                {
                    // Same range test as for red: the result is unused, and any value outside 0 to
                    // 255 throws into the catch.
                    byte.Parse(Txt_ColorG.Text);
                }
                catch
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorG.Text = "";
                    Txt_ColorG.Focus();
                    return;
                }
            }
            // This is the RGB direction, as for red.
            CommonReDraw(false);
        }

        /// <summary>
        /// Txt_ColorB_Leaveイベント
        /// 0～255 以外の入力がされた場合のエラー処理
        /// 輝度ラインでPictureBoxを塗る
        /// 輝度マップでPictureBoxを塗る
        /// 色相マップで現在設定されている値のマークをする
        /// 彩度マップで現在設定されている値のマークをする
        /// 明度マップで現在設定されている値のマークをする
        /// 設定色でPictureboxを塗る
        /// </summary>
        private void Txt_ColorB_Leave(object sender, EventArgs e)
        {
            if (!(Txt_ColorB.Text == ""))
            {
                if (!Common.IsNumeric(Txt_ColorB.Text, true))
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorB.Text = "";
                    Txt_ColorB.Focus();
                    return;
                }

                if (Txt_ColorB.Text.IndexOf(".") >= 0)
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorB.Text = "";
                    Txt_ColorB.Focus();
                    return;
                }

                if (Txt_ColorB.Text.IndexOf("-") >= 0)
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorB.Text = "";
                    Txt_ColorB.Focus();
                    return;
                }

                try
                {
                    // Same range test as for red and green.
                    byte.Parse(Txt_ColorB.Text);
                }
                catch
                {
                    MessageBox.Show("カラーコードは 0～255 の数値で入力してください", "異常");
                    Txt_ColorB.Text = "";
                    Txt_ColorB.Focus();
                    return;
                }
            }
            // This is the RGB direction again, and it is skipped inside CommonReDraw when no
            // channel changed.
            CommonReDraw(false);
        }

        /// <summary>
        ///Pct_HueのMouseDownイベント
        ///色相の指定入力
        ///色相ラインで現在の色味を表示する
        ///彩度ラインでPictureBoxを塗る
        ///輝度マップでPictureBoxを塗る
        ///色相マップで現在設定されている値のマークをする
        ///彩度マップで現在設定されている値のマークをする
        ///明度マップで現在設定されている値のマークをする
        /// </summary>
        private void Pct_Hue_MouseDown(object sender, MouseEventArgs e)
        {
            //色相マップで選択された色相を算出する
            Txt_Hue.Text = e.X <= 359 ? e.X.ToString() : "359";
            // Bar pixels map one-to-one onto degrees: a click at x = 120 sets hue 120, and any x
            // beyond 359 on the 361-pixel-wide bar is clamped to 359.
            CommonReDraw(true);
        }

        /// <summary>
        ///Pct_SaturationのMouseDownイベント
        ///彩度の指定入力
        ///色相ラインで現在の色味を表示する
        ///彩度ラインでPictureBoxを塗る
        ///輝度マップでPictureBoxを塗る
        ///色相マップで現在設定されている値のマークをする
        ///彩度マップで現在設定されている値のマークをする
        ///明度マップで現在設定されている値のマークをする
        /// </summary>
        private void Pct_Saturation_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // マウスで設定された彩度を算出する
                int Saturation = (int)(((e.X * 100d) / 360d) + 0.5);
                // The line above maps pixels 0 to 360 onto 0 to 100 percent. x = 180 gives 18000 /
                // 360 + 0.5 = 50.5, which is truncated to 50, and x = 4 gives 1.11 + 0.5, which
                // becomes 1.
                Txt_Saturation.Text = Saturation.ToString();
                CommonReDraw(true);
            }
            catch (Exception exp)
            {
                // Any exception here goes to the log rather than to a message box.
                Log.Instance.LogWrite(string.Format("Pct_Saturation_MouseDown() {0}", exp));
            }
        }

        /// <summary>
        ///Pct_ValueのMouseDownイベント
        ///明度の指定入力
        ///色相ラインで現在の色味を表示する
        ///彩度ラインでPictureBoxを塗る
        ///輝度マップでPictureBoxを塗る
        ///色相マップで現在設定されている値のマークをする
        ///彩度マップで現在設定されている値のマークをする
        ///明度マップで現在設定されている値のマークをする
        /// </summary>
        private void Pct_Value_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // マウスで設定された明度を算出する
                int Value = (int)(((e.X * 100d) / 360d) + 0.5);
                // This uses the same pixel-to-percent mapping as the saturation bar, so x = 360
                // gives 100.
                Txt_Value.Text = Value.ToString();
                CommonReDraw(true);
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("Pct_Value_MouseDown() {0}", exp));
            }
        }

        /// <summary>
        ///Btn_OKのClickイベント
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Empty boxes are stored as 0. Non-empty ones go through int.Parse with no local
            // catch, so the write-back depends on every box holding integer text at this point.
            ColorInfo.ColorData.Hue = (Txt_Hue.Text == "") ? 0 : int.Parse(Txt_Hue.Text);                          //[Hue]
            ColorInfo.ColorData.Saturation = (Txt_Saturation.Text == "") ? 0 : int.Parse(Txt_Saturation.Text);     //[Saturation]
            ColorInfo.ColorData.Value = (Txt_Value.Text == "") ? 0 : int.Parse(Txt_Value.Text);                    //[Value]
            ColorInfo.ColorData.ColorR = (Txt_ColorR.Text == "") ? 0 : int.Parse(Txt_ColorR.Text);                  //[ColorR]
            ColorInfo.ColorData.ColorG = (Txt_ColorG.Text == "") ? 0 : int.Parse(Txt_ColorG.Text);                  //[ColorG]
            ColorInfo.ColorData.ColorB = (Txt_ColorB.Text == "") ? 0 : int.Parse(Txt_ColorB.Text);                  //[ColorB]

            // Close follows the six writes, so the caller reads the final colour from
            // ColorInfo.ColorData.
            this.Close();
        }

        /// <summary>
        ///Btn_Cancelのイベント
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is copied back here. ColorInfo.ColorData keeps what it held, including any
            // hue, saturation or value that the Leave handlers already stored.
            this.Close();
        }

        /// <summary>
        ///色相ラインで現在の色味を表示する
        /// </summary>
        private void MapHue_Draw()
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();

                // The hue bar is a fixed embedded image rather than a computed gradient. It is
                // loaded only from the constructor and is not repainted by CommonReDraw.
                Stream imgStream = assembly.GetManifestResourceStream("StampSeal.ColorBar.png");
                if (imgStream != null)
                {
                    Pct_Hue.Image = new Bitmap(imgStream);
                }
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MapHue_Draw() {0}", exp));
            }
        }

        /// <summary>
        ///色相マップで現在設定されている値のマークをする
        /// </summary>
        private void MarkHue_Draw()
        {
            // マークの位置を色相が設定してある位置へ移動する
            // trackBarでも同時に設定するため触らない
            int Hue = (Txt_Hue.Text == "") ? 0 : int.Parse(Txt_Hue.Text);
            // The hue in degrees is used directly as the mark's x offset inside Pct_Hue, so hue
            // 200 puts the mark's left edge 200 pixels from the bar's left edge.
            this.Pct_MarkHue.Location = new Point(Hue, 0);
            this.Pct_MarkHue.Image = this.BitMP_Mark;
            // This reorders the z-order so that the mark, a child of Pct_Hue since the
            // constructor, is drawn above the bar image.
            this.Pct_Hue.SendToBack();
            this.Pct_MarkHue.BringToFront();
            // Setting Value from code does not raise Scroll, which fires for user movement, so
            // this does not re-enter CommonReDraw through trackBarH_Scroll.
            this.trackBarH.Value = Hue;
        }

        /// <summary>
        ///彩度ラインでPictureBoxを塗る
        /// </summary>
        private void MapSaturation_Draw()
        {
            try
            {
                // サンプルカラー用
                int R = 0, G = 0, B = 0;

                // 彩度変化の左端と右端の色を計算して求める
                int Hue = (Txt_Hue.Text == "") ? 0 : int.Parse(Txt_Hue.Text);
                // Saturation is fixed at 100 so that HSV2RGB yields the right-hand colour: the
                // fully saturated current hue at the current value. The gradient's left end is
                // plain white.
                int Saturation = 100;
                int Value = (Txt_Value.Text == "") ? 0 : int.Parse(Txt_Value.Text);

                // 右端の色の算出
                ColorInfo.HSV2RGB(Hue, Saturation, Value, out R, out G, out B);
                // The bitmap from the previous call is disposed before it is replaced. On the
                // first call the field is null, and the ?. operator skips the call.
                BitMP_Saturation?.Dispose();
                BitMP_Saturation = new Bitmap(Pct_Saturation.Width, Pct_Saturation.Height);
                Graphics g = Graphics.FromImage(this.BitMP_Saturation);
                // VisibleClipBounds of a bitmap's Graphics covers the whole bitmap, so the
                // horizontal gradient spans the full picture box size.
                LinearGradientBrush gBrush = new LinearGradientBrush(g.VisibleClipBounds, Color.White, Color.FromArgb(R, G, B), LinearGradientMode.Horizontal);
                g.FillRectangle(gBrush, g.VisibleClipBounds);
                //ブラシを解放
                gBrush.Dispose();
                //オブジェクト破棄
                g.Dispose();

                //デザイン画面設定
                Pct_Saturation.Image = this.BitMP_Saturation;
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MapSaturation_Draw() {0}", exp));
            }
        }

        /// <summary>
        ///彩度マップで現在設定されている値のマークをする
        /// </summary>
        private void MarkSaturation_Draw()
        {
            try
            {
                // マークの位置を彩度が設定してある位置へ移動する
                // trackBarでも同時に設定するため触らない
                int Saturation = (Txt_Saturation.Text == "") ? 0 : byte.Parse(Txt_Saturation.Text);
                // The percentage is scaled to bar pixels with rounding: 50 gives 180 + 0.5, which
                // becomes 180, and 33 gives 118.8 + 0.5 = 119.3, which becomes 119. Because the
                // line above uses byte.Parse, text above 255 throws and is only logged.
                int s = (int)((Saturation * 360d) / 100d + 0.5);
                // 100 percent would land at 360, so it is pulled back to 359, which keeps all
                // three marks on the same 0 to 359 pixel span.
                int mark = (s == 360) ? s - 1 : s;
                this.Pct_MarkSaturation.Location = new Point(mark, 0);
                this.Pct_MarkSaturation.Image = this.BitMP_Mark;
                this.Pct_MarkSaturation.BringToFront();
                // trackBarS runs from 0 to 100, so the percentage is assigned without scaling.
                this.trackBarS.Value = Saturation;
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MarkSaturation_Draw() {0}", exp));
            }
        }

        /// <summary>
        ///明度マップでPictureBoxを塗る
        /// </summary>
        private void MapValue_Draw()
        {
            try
            {
                // サンプルカラー用
                int R = 0, G = 0, B = 0;

                // 明度変化の左端と右端の色を計算して求める
                int Hue = (Txt_Hue.Text == "") ? 0 : int.Parse(Txt_Hue.Text);
                int Saturation = (Txt_Saturation.Text == "") ? 0 : int.Parse(Txt_Saturation.Text);
                // Value is fixed at 100 to get the brightest colour for the current hue and
                // saturation as the right end of the bar.
                int Value = 100;

                ColorInfo.HSV2RGB(Hue, Saturation, Value, out R, out G, out B);

                // As with the saturation bar, the previous bitmap is released before a new one of
                // the box's size is created.
                BitMP_Value?.Dispose();
                BitMP_Value = new Bitmap(Pct_Value.Width, Pct_Value.Height);
                Graphics g = Graphics.FromImage(this.BitMP_Value);
                // The gradient runs from black on the left to that colour on the right, so the bar
                // shows value rising from 0 to 100 percent.
                LinearGradientBrush gBrush = new LinearGradientBrush(g.VisibleClipBounds, Color.Black, Color.FromArgb(R, G, B), LinearGradientMode.Horizontal);
                g.FillRectangle(gBrush, g.VisibleClipBounds);
                //ブラシを解放
                gBrush.Dispose();
                //オブジェクト破棄
                g.Dispose();

                Pct_Value.Image = this.BitMP_Value;
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MapValue_Draw() {0}", exp));
            }
        }

        /// <summary>
        ///明度マップで現在設定されている値のマークをする
        /// </summary>
        private void MarkValue_Draw()
        {
            try
            {
                // マークの位置を明度が設定してある位置へ移動する
                // trackBarでも同時に設定するため触らない
                int Value = (Txt_Value.Text == "") ? 0 : byte.Parse(Txt_Value.Text);
                // This uses the same percent-to-pixel scaling as the saturation mark: 25 gives 90
                // + 0.5, which becomes 90.
                int s = (int)((Value * 360d) / 100d + 0.5);
                int mark = (s == 360) ? s - 1 : s;
                this.Pct_MarkValue.Location = new Point(mark, 0);
                this.Pct_MarkValue.Image = this.BitMP_Mark;
                this.Pct_MarkValue.BringToFront();
                // trackBarV also runs from 0 to 100.
                this.trackBarV.Value = Value;
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MarkValue_Draw() {0}", exp));
            }
        }

        /// <summary>
        ///設定色でPictureboxを塗る
        /// </summary>
        private void Sample_Draw()
        {
            // The channels are read from the RGB boxes rather than from ColorInfo, so the swatch
            // shows whatever CommonReDraw last wrote there. byte.Parse keeps each channel within
            // the 0 to 255 range of Color.FromArgb and throws on anything else.
            int R = (Txt_ColorR.Text == "") ? 0 : byte.Parse(Txt_ColorR.Text);
            int G = (Txt_ColorG.Text == "") ? 0 : byte.Parse(Txt_ColorG.Text);
            int B = (Txt_ColorB.Text == "") ? 0 : byte.Parse(Txt_ColorB.Text);
            Pct_Sample.BackColor = Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Each wheel event changes the hue by exactly one degree, whatever the notch size. A
        /// positive Delta steps up and anything else steps down, clamped to 0 and 359.
        /// </summary>
        private void MouseWheelHue(object sender, MouseEventArgs e)
        {
            try
            {
                int d = 0;
                // Convert.ToInt32 throws on non-numeric text that the box's Leave has not checked
                // yet; the wheel then changes nothing.
                int current = (Txt_Hue.Text == "") ? 0 : Convert.ToInt32(Txt_Hue.Text);
                if (e.Delta > 0)
                {
                    d = current + 1;
                    if (d > 359)
                    {
                        d = 359;
                    }
                }
                else
                {
                    d = current - 1;
                    if (d < 0)
                    {
                        d = 0;
                    }
                }
                // The new text is written back before CommonReDraw, because CommonReDraw reads the
                // hue from the box.
                Txt_Hue.Text = d.ToString();
                CommonReDraw(true);
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MouseWheelHue() {0}", exp));
            }
        }

        /// <summary>
        /// Same one-step scheme as MouseWheelHue, clamped to 0 and 100 percent.
        /// </summary>
        private void MouseWheelSaturation(object sender, MouseEventArgs e)
        {
            try
            {
                int d = 0;
                int current = (Txt_Saturation.Text == "") ? 0 : Convert.ToInt32(Txt_Saturation.Text);
                if (e.Delta > 0)
                {
                    d = current + 1;
                    if (d > 100)
                    {
                        d = 100;
                    }
                }
                else
                {
                    d = current - 1;
                    if (d < 0)
                    {
                        d = 0;
                    }
                }
                Txt_Saturation.Text = d.ToString();
                CommonReDraw(true);
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MouseWheelSaturation() {0}", exp));
            }
        }

        /// <summary>
        /// Value counterpart of MouseWheelSaturation, with the same 0 to 100 clamp.
        /// </summary>
        private void MouseWheelValue(object sender, MouseEventArgs e)
        {
            try
            {
                int d = 0;
                int current = (Txt_Value.Text == "") ? 0 : Convert.ToInt32(Txt_Value.Text);
                if (e.Delta > 0)
                {
                    d = current + 1;
                    if (d > 100)
                    {
                        d = 100;
                    }
                }
                else
                {
                    d = current - 1;
                    if (d < 0)
                    {
                        d = 0;
                    }
                }
                Txt_Value.Text = d.ToString();
                CommonReDraw(true);
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("MouseWheelValue() {0}", exp));
            }
        }

        /// <summary>
        ///フォームTxtBox同士の値を内部計算する
        ///引数:RgbHvs--->[true:HVサイドの設定が変化したため、RGB内部計算を行う]
        ///              [false:RGBサイドの設定が変化したため、HVのみ内部計算行う]
        /// </summary>
        private void CommonReDraw(Boolean RgbHvs)
        {
            //HSV・RGBの値を代入する変数
            int Hue;
            int Saturation;
            int Value;
            int R;
            int G;
            int B;

            try
            {
                // The two branches differ in which triple is the source. true takes the HSV boxes
                // as input and overwrites R, G and B; false takes the RGB boxes as input and
                // overwrites H, S and V.
                if (RgbHvs)
                {
                    //色の横軸を変更した時の処理
                    //HSVの値を変更したら最初にする処理
                    //フォームの値をHSV⇒RGBに変換する
                    Hue = (Txt_Hue.Text == "") ? 0 : int.Parse(Txt_Hue.Text);
                    // byte.Parse on saturation and value makes any text above 255 throw, which
                    // sends the whole redraw to the catch before any box is changed.
                    Saturation = (Txt_Saturation.Text == "") ? 0 : byte.Parse(Txt_Saturation.Text);
                    Value = (Txt_Value.Text == "") ? 0 : byte.Parse(Txt_Value.Text);

                    R = 0;
                    G = 0;
                    B = 0;

                    ColorInfo.HSV2RGB(Hue, Saturation, Value, out R, out G, out B);

                    // The RGB boxes are filled before the drawing calls, because Sample_Draw reads
                    // the swatch colour back from them.
                    Txt_ColorR.Text = R.ToString();        //算出したRGB値を表示する
                    Txt_ColorG.Text = G.ToString();        //算出したRGB値を表示する
                    Txt_ColorB.Text = B.ToString();        //算出したRGB値を表示する

                    //サンプルPictureBoxを塗る
                    MapSaturation_Draw();    //彩度ラインでPictureBoxを塗る
                    // MapSaturation_Draw and MapValue_Draw read H, S and V from the boxes, which
                    // already hold the new input at this point.
                    MapValue_Draw();         //明度マップでPictureBoxを塗る
                    Sample_Draw();           //設定色でPictureboxを塗る
                    MarkHue_Draw();          //色相マップで現在設定されている値のマークをする
                    MarkSaturation_Draw();   //彩度マップで現在設定されている値のマークをする
                    MarkValue_Draw();        //明度マップで現在設定されている値のマークをする
                }
                else
                {
                    //色の縦軸を変更した時の処理
                    //RGBの値を変更したら最初にする処理
                    //フォームの値をRGB⇒HSVに変換する
                    R = (Txt_ColorR.Text == "") ? 0 : byte.Parse(Txt_ColorR.Text);
                    G = (Txt_ColorG.Text == "") ? 0 : byte.Parse(Txt_ColorG.Text);
                    B = (Txt_ColorB.Text == "") ? 0 : byte.Parse(Txt_ColorB.Text);

                    // Skip the RGB to HSV conversion when R, G and B are unchanged since the last
                    // call. Leaving an RGB box without editing it then keeps the H, S and V that were
                    // typed, instead of replacing them with values recomputed from the rounded RGB.
                    // For example, tabbing from Txt_Value through the three RGB boxes leaves the HSV
                    // boxes alone. BeforeR, BeforeG and BeforeB start at the colour the dialog opened
                    // with.
                    if (!((this.BeforeR == R) && (this.BeforeG == G) && (this.BeforeB == B)))
                    {
                        Hue = 0;
                        Saturation = 0;
                        Value = 0;

                        //色の計算はすべてRGBを起点にして行う
                        ColorInfo.RGB2HSV(R, G, B, out Hue, out Saturation, out Value);
                        // The HSV boxes are overwritten with the converted integers, while the RGB
                        // boxes keep the text that was entered.
                        Txt_Hue.Text = Hue.ToString();                // 値を変更したフォーム
                        Txt_Saturation.Text = Saturation.ToString();  // 値を変更したフォーム
                        Txt_Value.Text = Value.ToString();            // 値を変更したフォーム

                        //サンプルPictureBoxを塗る
                        MapSaturation_Draw();    //彩度ラインでPictureBoxを塗る
                        MapValue_Draw();         //明度マップでPictureBoxを塗る
                        Sample_Draw();           //設定色でPictureboxを塗る
                        MarkHue_Draw();          //色相マップで現在設定されている値のマークをする
                        MarkSaturation_Draw();   //彩度マップで現在設定されている値のマークをする
                        MarkValue_Draw();        //明度マップで現在設定されている値のマークをする
                    }
                }
                //ひとつ前のRGB値を保存する
                this.BeforeR = R;
                this.BeforeG = G;
                this.BeforeB = B;
            }
            catch (Exception exp)
            {
                Log.Instance.LogWrite(string.Format("CommonReDraw() {0}", exp));
            }
        }

        /// <summary>
        /// trackBarHイベント
        /// </summary>
        private void trackBarH_Scroll(object sender, EventArgs e)
        {
            // trackBarH runs from 0 to 359, the same range the hue box accepts, so the slider
            // value is copied as it is before the HSV redraw.
            Txt_Hue.Text = trackBarH.Value.ToString();
            CommonReDraw(true);
        }

        /// <summary>
        /// trackBarSイベント
        /// </summary>
        private void trackBarS_Scroll(object sender, EventArgs e)
        {
            // trackBarS covers 0 to 100 percent, like the saturation box.
            Txt_Saturation.Text = trackBarS.Value.ToString();
            CommonReDraw(true);
        }

        /// <summary>
        /// trackBarVイベント
        /// </summary>
        private void trackBarV_Scroll(object sender, EventArgs e)
        {
            // Slider moves update the boxes and the preview, but they reach ColorInfo.ColorData
            // only through OK.
            Txt_Value.Text = trackBarV.Value.ToString();
            CommonReDraw(true);
        }
    }
}
