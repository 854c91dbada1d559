/*
 * Event handlers and helpers for the stamp editing area of the main form. They validate the 補正2 S
 * and V boxes, exchange foreground and background colours with Frm_ColorSelect through the shared
 * ColorInfo.ColorData, switch the colour boxes between RGB and HSV, and handle the edit picture
 * box. Mouse input on that box is a small state machine: Ctrl-click zooms through ImageMultiply
 * and EditStamp_Disp, paint mode draws points via PointWrite, and otherwise a left click picks a
 * colour and starts a selection frame. MouseDown sets PointStart and SW_ImageSelectStart,
 * MouseMove redraws the frame, and MouseUp confirms PointEnd and SW_ImageSelect. In rotation mode
 * the arrow keys change ImageAngle and RotateImage rebuilds the displayed bitmap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace StampSeal
{
/// <summary>
/// 画像編集画面
/// </summary>
public partial class Frm_StampSeal : System.Windows.Forms.Form
{
    /// <summary>
    /// 補正1・補正2S処理
    /// </summary>
    private void Txt_Correction2_2_Leave(object sender, EventArgs e)
    {
        // An empty field is accepted as "not set" and skips both the range check and the
        // comparison with 補正1.
        if (Txt_Correction2_2.Text == "")
        {
            return; //空なら処理を抜ける
        }

        //数値チェック
        if (Common.IsNumeric(Txt_Correction2_2.Text, true) == false)
        {
            // Every rejection follows the same pattern: show the range message, clear the box and
            // give focus back to it so the next entry lands there.
            MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_2.Text = "";
            Txt_Correction2_2.Focus();
            return;
        }
        // IsNumeric can let decimals through, so a decimal point is rejected separately to keep
        // the value an integer.
        if (Txt_Correction2_2.Text.IndexOf(".") >= 0)
        {
            MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_2.Text = "";
            Txt_Correction2_2.Focus();
            return;
        }
        // Negative input is rejected here so the user gets the range message instead of a parse
        // result below 0.
        if (Txt_Correction2_2.Text.IndexOf("-") >= 0)
        {
            MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_2.Text = "";
            Txt_Correction2_2.Focus();
            return;
        }
        try
        {
            // A number too large for int makes int.Parse throw, and the catch below treats it like
            // any other invalid entry.
            int wNumber = int.Parse(Txt_Correction2_2.Text);
            // Still needed after the character checks: "150" passes them and parses, then is
            // rejected here.
            if ((wNumber < 0) || (wNumber > 100))
            {
                MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
                Txt_Correction2_2.Text = "";
                Txt_Correction2_2.Focus();
                return;
            }
            // The ordering rule 補正1 ≦ 補正2 is checked only when both fields hold values; with 補正1
            // empty the value stands.
            if (Txt_Correction1_2.Text == "")
            {
                return; //補正1が空なら処理を抜ける
            }
            // If 補正1 holds text that does not parse, int.Parse throws and the catch clears this
            // field, not 補正1.
            if (int.Parse(Txt_Correction1_2.Text) > wNumber)
            {
                // Only a strictly larger 補正1 is rejected: 補正1 = 40 against 30 lands here, while 40
                // against 40 passes.
                MessageBox.Show("補正1：彩度(S) ≦ 彩度2：色相(S)の値で入力してください", "異常");
                Txt_Correction2_2.Text = "";
                Txt_Correction2_2.Focus();
            }
        }
        catch (Exception e1)
        {
            // The exception is logged through LogInstance before the user sees the ordinary range
            // message.
            LogInstance.LogWrite(string.Format("Txt_Correction2_2_Leave() {0}", e1));
            MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_2.Text = "";
            Txt_Correction2_2.Focus();
        }
    }

    /// <summary>
    /// 補正2・補正2V処理
    /// </summary>
    private void Txt_Correction2_3_Leave(object sender, EventArgs e)
    {
        // The same rules as the S field apply to V: empty is allowed, and otherwise it must be an
        // integer from 0 to 100 that is not below 補正1.
        if (Txt_Correction2_3.Text == "")
        {
            return; //空なら処理を抜ける
        }

        //数値チェック
        if (Common.IsNumeric(Txt_Correction2_3.Text, true) == false)
        {
            MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_3.Text = "";
            Txt_Correction2_3.Focus();
            return;
        }
        if (Txt_Correction2_3.Text.IndexOf(".") >= 0)
        {
            MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_3.Text = "";
            Txt_Correction2_3.Focus();
            return;
        }
        if (Txt_Correction2_3.Text.IndexOf("-") >= 0)
        {
            MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_3.Text = "";
            Txt_Correction2_3.Focus();
            return;
        }
        try
        {
            // Digits-only text reaches this parse; overflow throws into the catch, as in the S
            // handler.
            int wNumber = int.Parse(Txt_Correction2_3.Text);
            if ((wNumber < 0) || (wNumber > 100))
            {
                MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
                Txt_Correction2_3.Text = "";
                Txt_Correction2_3.Focus();
                return;
            }
            if (Txt_Correction1_3.Text == "")
            {
                return; //補正1が空なら処理を抜ける
            }
            // A 補正1 value that does not parse throws here and lands in the catch, which clears
            // this field.
            if (int.Parse(Txt_Correction1_3.Text) > wNumber)
            {
                // Equal values pass; only 補正1 strictly greater, for example 60 against 55, reaches
                // this message.
                MessageBox.Show("補正1：明度(V) ≦ 彩度2：明度(V)の値で入力してください", "異常");
                Txt_Correction2_3.Text = "";
                Txt_Correction2_3.Focus();
            }
        }
        catch (Exception e1)
        {
            LogInstance.LogWrite(string.Format("Txt_Correction2_3_Leave() {0}", e1));
            MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
            Txt_Correction2_3.Text = "";
            Txt_Correction2_3.Focus();
        }
    }

    /// <summary>
    /// 前景色選択ボタン処理
    /// </summary>
    private void Btn_ForeColorSelect_Click(object sender, EventArgs e)
    {
        // Colour values go to Frm_ColorSelect through the shared ColorInfo.ColorData, so they are
        // written before ShowDialog and read back only on OK. On cancel the ForeColor_* fields
        // stay as they were.
        try
        {
                //色選択画面へ渡す
                //RGB
                ColorInfo.ColorData.ColorR = ForeColor_R;
                ColorInfo.ColorData.ColorG = ForeColor_G;
                ColorInfo.ColorData.ColorB = ForeColor_B;
                // HSV
                ColorInfo.ColorData.Hue = ForeColor_H;
                ColorInfo.ColorData.Saturation = ForeColor_S;
                ColorInfo.ColorData.Value = ForeColor_V;
                using Frm_ColorSelect wFrmInstance = new Frm_ColorSelect();
                // ShowDialog blocks until Frm_ColorSelect closes; the using declaration disposes
                // it when the try block ends.
                if (wFrmInstance.ShowDialog(this) == DialogResult.OK)
                {
                        //呼び出し元にもどす
                        //RGB
                        ForeColor_R = ColorInfo.ColorData.ColorR;
                        ForeColor_G = ColorInfo.ColorData.ColorG;
                        ForeColor_B = ColorInfo.ColorData.ColorB;
                        // HSV
                        ForeColor_H = ColorInfo.ColorData.Hue;
                        ForeColor_S = ColorInfo.ColorData.Saturation;
                        ForeColor_V = ColorInfo.ColorData.Value;
                        //色がRGBなら
                        if (Cmb_ForeColor.Text == "RGB")
                        {
                            // Only the three boxes of the mode currently shown are refreshed; the
                            // other representation is kept in the fields and appears when the
                            // combo is switched.
                            Txt_ForeColor1.Text = ForeColor_R.ToString();
                            Txt_ForeColor2.Text = ForeColor_G.ToString();
                            Txt_ForeColor3.Text = ForeColor_B.ToString();
                        }
                        // or 色がHSVなら
                        else if (Cmb_ForeColor.Text == "HSV")
                        {
                            Txt_ForeColor1.Text = ForeColor_H.ToString();
                            Txt_ForeColor2.Text = ForeColor_S.ToString();
                            Txt_ForeColor3.Text = ForeColor_V.ToString();
                        }
                        // The sample swatch always uses the RGB fields, whatever the combo shows.
                        Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R, ForeColor_G, ForeColor_B);
                }
        }
        catch (Exception e1)
        {
            // Any exception is only logged; fields already assigned before it stay changed.
            LogInstance.LogWrite(string.Format("Btn_ForeColorSelect_Click() {0}", e1));
        }
    }

    /// <summary>
    /// 背景色選択ボタン処理
    /// </summary>
    private void Btn_BackColorSelect_Click(object sender, EventArgs e)
    {
        // The shared ColorInfo.ColorData is filled with the background colour before the dialog
        // opens and read back only on OK.
        try
        {
            //色選択画面へ渡す
            //RGB
            ColorInfo.ColorData.ColorR = BackColor_R;
            ColorInfo.ColorData.ColorG = BackColor_G;
            ColorInfo.ColorData.ColorB = BackColor_B;
            // HSV
            ColorInfo.ColorData.Hue = BackColor_H;
            ColorInfo.ColorData.Saturation = BackColor_S;
            ColorInfo.ColorData.Value = BackColor_V;
            using Frm_ColorSelect wFrmInstance = new Frm_ColorSelect();
            // Blocks until the dialog closes; any result other than OK leaves the BackColor_*
            // fields unchanged.
            if (wFrmInstance.ShowDialog(this) == DialogResult.OK)
            {
                //呼び出し元にもどす
                //RGB
                BackColor_R = ColorInfo.ColorData.ColorR;
                BackColor_G = ColorInfo.ColorData.ColorG;
                BackColor_B = ColorInfo.ColorData.ColorB;
                // HSV
                BackColor_H = ColorInfo.ColorData.Hue;
                BackColor_S = ColorInfo.ColorData.Saturation;
                BackColor_V = ColorInfo.ColorData.Value;
                //色がRGBなら
                if (Cmb_BackColor.Text == "RGB")
                {
                    // Just as on the foreground side, only the boxes for the active mode are
                    // rewritten.
                    Txt_BackColor1.Text = BackColor_R.ToString();
                    Txt_BackColor2.Text = BackColor_G.ToString();
                    Txt_BackColor3.Text = BackColor_B.ToString();
                }
                // or 色がHSVなら
                else if (Cmb_BackColor.Text == "HSV")
                {
                    Txt_BackColor1.Text = BackColor_H.ToString();
                    Txt_BackColor2.Text = BackColor_S.ToString();
                    Txt_BackColor3.Text = BackColor_V.ToString();
                }
                // The sample swatch always takes the RGB fields, whichever mode is selected.
                Lbl_BackSample.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
            }
        }
        catch (Exception e1)
        {
            // Exceptions are logged and otherwise ignored.
            LogInstance.LogWrite(string.Format("Btn_BackColorSelect_Click() {0}", e1));
        }
    }

    /// <summary>
    /// 前景色入力コンボの選択値に合わせた表示
    /// </summary>
    private void Cmb_ForeColor_DropDownClosed(object sender, EventArgs e)
    {
        // The stored R/G/B and H/S/V fields are only redisplayed here, not converted. Any other
        // combo text leaves labels and boxes untouched.
        if (Cmb_ForeColor.Text == "RGB")
        {
            Lbl_ForeColor1.Text = "R：";
            Lbl_ForeColor2.Text = "G：";
            Lbl_ForeColor3.Text = "B：";
            Txt_ForeColor1.Text = ForeColor_R.ToString();
            Txt_ForeColor2.Text = ForeColor_G.ToString();
            Txt_ForeColor3.Text = ForeColor_B.ToString();
        }
        else if (Cmb_ForeColor.Text == "HSV")
        {
            Lbl_ForeColor1.Text = "H：";
            Lbl_ForeColor2.Text = "S：";
            Lbl_ForeColor3.Text = "V：";
            Txt_ForeColor1.Text = ForeColor_H.ToString();
            Txt_ForeColor2.Text = ForeColor_S.ToString();
            Txt_ForeColor3.Text = ForeColor_V.ToString();
        }
    }

    /// <summary>
    /// 背景色入力コンボの選択値に合わせた表示
    /// </summary>
    private void Cmb_BackColor_DropDownClosed(object sender, EventArgs e)
    {
        // The background counterpart of the foreground display switch; whatever the user had typed
        // in the three boxes is overwritten by the stored fields.
        if (Cmb_BackColor.Text == "RGB")
        {
            Lbl_BackColor1.Text = "R：";
            Lbl_BackColor2.Text = "G：";
            Lbl_BackColor3.Text = "B：";
            Txt_BackColor1.Text = BackColor_R.ToString();
            Txt_BackColor2.Text = BackColor_G.ToString();
            Txt_BackColor3.Text = BackColor_B.ToString();
        }
        else if (Cmb_BackColor.Text == "HSV")
        {
            Lbl_BackColor1.Text = "H：";
            Lbl_BackColor2.Text = "S：";
            Lbl_BackColor3.Text = "V：";
            Txt_BackColor1.Text = BackColor_H.ToString();
            Txt_BackColor2.Text = BackColor_S.ToString();
            Txt_BackColor3.Text = BackColor_V.ToString();
        }
    }

    /// <summary>
    /// 編集画像のマウス押下
    /// Ctrl+左/右クリックで拡大/縮小、点描画モードでは点を描き、それ以外は色の取込みと選択枠の開始
    /// </summary>
    private void Pct_EditStamp_MouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            //画像読込前は何もしない
            if (!SW_EditStap_Read) return;
            // Ctrl state comes from the flag kept by the form's KeyDown and KeyUp handlers, not
            // from the mouse event. Each click moves ImageMultiply by one step, which
            // EditStamp_Disp turns into a box size and steps back if the size limit is exceeded.
            if (SW_FormControlKeyDown)
            {
                if (e.Button == MouseButtons.Left) ImageMultiply += 1;
                else if (e.Button == MouseButtons.Right) ImageMultiply -= 1;
                else return;
                // EditStamp_Disp also clears SW_FormControlKeyDown, so another zoom click needs a
                // further Ctrl KeyDown to set the flag again.
                EditStamp_Disp();
                return;
            }
            // Without Ctrl, only the left button goes on, and nothing happens while
            // SW_EditStap_SpinMode is set.
            if (e.Button != MouseButtons.Left || SW_EditStap_SpinMode) return;
            if (SW_EditStap_WriteMode)
            {
                // Coordinates go through ToImagePoint before PointWrite, which clamps them again
                // against the picture box size; the save flag and menus are updated after each
                // point.
                PointWrite(ToImagePoint(e.X), ToImagePoint(e.Y));
                SW_EditStap_SavePossible = true;
                Menu_EnabledSet();
                return;
            }
            //クリックした画素の色を抽出色にする
            Color wColor = BitMP_EditStamp.GetPixel(ToImagePoint(e.X), ToImagePoint(e.Y));
            // GetPixel throws for a point outside BitMP_EditStamp, and the catch then only logs,
            // so no selection starts. The picked colour replaces only ForeColor_R/G/B; the H/S/V
            // fields and the colour boxes keep their values.
            ForeColor_R = wColor.R;
            ForeColor_G = wColor.G;
            ForeColor_B = wColor.B;
            SW_SrcIncSelect = true;
            //選択枠の開始
            PointStart = new Point(e.X, e.Y);
            SW_ImageSelectStart = true;
            // Any earlier confirmed selection is dropped until MouseUp confirms the new frame.
            SW_ImageSelect = false;
            // Refresh erases a frame left over from an earlier drag, since frames are drawn with
            // CreateGraphics and not kept by the control.
            Pct_EditStamp.Refresh();
            SelectCoordinate_Clear();
            Menu_EnabledSet();
        }
        catch (Exception e1)
        {
            LogInstance.LogWrite(string.Format("Pct_EditStamp_MouseDown() {0}", e1));
        }
    }

    /// <summary>
    /// 編集画像のマウス移動(選択枠の描画)
    /// </summary>
    private void Pct_EditStamp_MouseMove(object sender, MouseEventArgs e)
    {
        // The mouse button is not checked here; SW_ImageSelectStart alone decides whether the
        // frame follows the pointer.
        if (SW_ImageSelectStart) SelectFrame_Draw(e.X, e.Y);
    }

    /// <summary>
    /// 編集画像のマウス離し(選択枠の確定)
    /// </summary>
    private void Pct_EditStamp_MouseUp(object sender, MouseEventArgs e)
    {
        // The flag is cleared first, so later moves stop redrawing even if the final frame is
        // empty.
        if (!SW_ImageSelectStart) return;
        SW_ImageSelectStart = false;
        // A zero-width or zero-height drag, such as a plain click, returns false and leaves
        // SW_ImageSelect false.
        if (SelectFrame_Draw(e.X, e.Y))
        {
            // PointEnd is clamped the same way SelectFrame_Draw clamps, so it always lies inside
            // the picture box.
            PointEnd = new Point(Math.Min(Math.Max(e.X, 0), Pct_EditStamp.Width - 1), Math.Min(Math.Max(e.Y, 0), Pct_EditStamp.Height - 1));
            SW_ImageSelect = true;
        }
        Menu_EnabledSet();
    }

    /// <summary>
    /// キー押下(Ctrlキーの状態、回転モードの左右キー)
    /// </summary>
    private void Frm_StampSeal_KeyDown(object sender, KeyEventArgs e)
    {
        // This flag is set only here and cleared in KeyUp and in EditStamp_Disp;
        // Pct_EditStamp_MouseDown reads it to choose zooming.
        if (e.Control) SW_FormControlKeyDown = true;
        if (SW_EditStap_SpinMode && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right))
        {
            // Each press turns one degree, Right clockwise and Left back: 30 becomes 31 or 29.
            // ImageAngle is not wrapped, so it can go past 360 or below 0, which the trigonometry
            // in RotateImage handles unchanged.
            ImageAngle += (e.KeyCode == Keys.Right) ? 1 : -1;
            RotateImage();
            // Marking the key handled keeps the arrow key from being processed further once it has
            // rotated the image.
            e.Handled = true;
        }
    }

    /// <summary>
    /// キー離し(Ctrlキーが離されたことを編集画像の処理に伝える)
    /// </summary>
    private void Frm_StampSeal_KeyUp(object sender, KeyEventArgs e)
    {
        // Releasing Ctrl raises KeyUp with e.Control false, which clears the flag; releasing
        // another key while Ctrl is still held keeps it set.
        if (!e.Control) SW_FormControlKeyDown = false;
    }

    /// <summary>
    /// HSVの値が基準値±補正値の範囲内にあるか判定する
    /// </summary>
    private bool ColorHSV_AreaCheck(string HSV, int BasisPoint, int Correction, int Value)
    {
        // H treats hue as a circle from 0 to 359, while S and V clamp the window to 0..100. Any
        // other HSV letter matches no case and ends in false, as does an exception.
        try
        {
            bool flg = true;
            switch (HSV)
            {
                // 色相
                case "H":
                    //補正　基準-補正=x1、基準+補正=x2とする
                    int x1 = BasisPoint - Correction;
                    int x2 = BasisPoint + Correction;
                    // A value equal to the base always passes, even when Correction is negative.
                    if (Value != BasisPoint)
                    {
                        // The low end wraps below 0. For example, base 10 and correction 20 give
                        // x1 = -10 and x2 = 30, so 0..30 and 350..359 pass.
                        if (x1 < 0)
                        {
                            if((Value < 0 || x2 < Value))
                            {
                                if (360 + x1 <= Value && Value <= 359)
                                {
                                    return flg;
                                }
                                flg = false;
                            }
                        }
                        else if (359 < x2)
                        {
                            // The upper end wraps past 359. For example, base 350 and correction
                            // 20 give x1 = 330 and x2 = 370, so 0..10 and 330..359 pass while 200
                            // fails.
                            if ((Value < 0 || (x2 - 360) < Value) )
                            {
                                if (x1 <= Value && Value <= 359)
                                {
                                    return flg;
                                }
                                flg = false;
                            }
                        }
                        else
                        {
                            // Without wrapping the window is inclusive: base 180 and correction 15
                            // accept 165..195.
                            if(x1 > Value || Value > x2)
                            {
                                flg = false;
                            }
                        }
                    }
                    return flg;
                // 彩度
                case "S":
                    int wLow1 = Value;
                    // The lower bound is clamped at 0 and the upper at 100. For example, base 90
                    // and correction 20 accept 70..100.
                    if (BasisPoint - Correction < 0)
                    {
                        //0以下にならないように設定
                        wLow1 = 0;
                    }
                    else
                    {
                        wLow1 = BasisPoint - Correction;
                    }
                    if (wLow1 <= Value)
                    {
                        if (Value <= (BasisPoint + Correction > 100 ? 100 : BasisPoint + Correction))
                        {
                            return true;
                        }
                    }
                    return false;
                // 明度
                case "V":
                    int wHigh1 = Value;
                    // This uses the same clamping as S. For example, base 5 and correction 10
                    // accept 0..15.
                    if (BasisPoint - Correction < 0)
                    {
                        //0以下にならないように設定
                        wHigh1 = 0;
                    }
                    else
                    {
                        wHigh1 = BasisPoint - Correction;
                    }
                    if (wHigh1 <= Value)
                    {
                        if (Value <= (BasisPoint + Correction > 100 ? 100 : BasisPoint + Correction))
                        {
                            return true;
                        }
                    }
                    return false;
            }
        }
        catch (Exception e1)
        {
            // An exception is logged and falls through to the false return below.
            LogInstance.LogWrite(string.Format("ColorHSV_AreaCheck() {0}", e1));
        }
        return false;
    }

    /// <summary>
    /// 座標選択枠のいち、サイズを表示
    /// </summary>
    private bool SelectFrame_Draw(int clickX, int clickY)
    {
        // Returns false only for a frame with zero width or height; an exception is logged and
        // still returns true.
        try
        {
            // The point is clamped into the picture box, so a drag that leaves the control keeps
            // the frame on the image.
            if (clickX < 0)
            { clickX = 0; }
            else if (clickX >= Pct_EditStamp.Width)
            { clickX = Pct_EditStamp.Width - 1; }
            if (clickY < 0)
            { clickY = 0; }
            else if (clickY >= Pct_EditStamp.Height)
            { clickY = Pct_EditStamp.Height - 1; }
            //Width
            int wSelectWidth = Math.Abs(clickX - PointStart.X);
            //Height
            int wSelectHeight = Math.Abs(clickY - PointStart.Y);
            // For example, start (10,10) and pointer (10,50) give width 0, so nothing is drawn and
            // no Refresh happens.
            if (wSelectWidth == 0 || wSelectHeight == 0)
            {
                //Width or Heightが0の場合は処理を抜ける
                return false;
            }
            //Start 左上
            int sx = clickX >= PointStart.X ? PointStart.X : clickX;
            // The smaller coordinate on each axis becomes the corner, so a drag in any direction
            // works: start (80,60) and pointer (20,90) give corner (20,60) and size 60×30.
            int sy = clickY >= PointStart.Y ? PointStart.Y : clickY;
            //座標ライン情報を設定
            Rectangle wRect = new Rectangle(sx, sy, wSelectWidth, wSelectHeight);
            //色が青の場合は白に、それ以外は青で枠を作る
            using Pen wPen = new Pen((LineColor.R == 0 && LineColor.G == 0 && LineColor.B == 255 ? Color.White : Color.Blue), 1);
            wPen.DashStyle = DashStyle.DashDot;
            //前の座標ライン情報を消すため、コントロールのイメージをリフレッシュ
            Pct_EditStamp.Refresh();
            //描画
            //※Refreshでコントロールは描画されるのでclickX, clickYは重なる
            //※範囲選択画像を作成
            Graphics g = Pct_EditStamp.CreateGraphics();
            // Lines drawn through CreateGraphics are not retained by the control, so the Refresh
            // at the next call erases this frame before the new one is drawn.
            g.DrawRectangle(wPen, wRect);
            //解放
            g.Dispose();
            //枠のサイズを計算
            //拡大した際の、元画像サイズに一度セット
            int wPointX = ToImagePoint(sx);
            // The text boxes show values passed through ToImagePoint, while the frame itself is
            // drawn in picture-box coordinates.
            int wPointY = ToImagePoint(sy);
            int wWidth = ToImagePoint(wSelectWidth);
            int wHeight = ToImagePoint(wSelectHeight);
            //表示
            Txt_SelectCoordinate.Text = wPointX.ToString() + "×" + wPointY.ToString();
            Txt_SelectWidth.Text = wWidth.ToString();
            Txt_SelectHeight.Text = wHeight.ToString();
            //*---------------------
            // Label, Txt出力文字
            //*---------------------
            Lbl_SelectSize.Enabled = true;
            Lbl_SelectCoordinate.Enabled = true;
            Txt_SelectCoordinate.Enabled = true;
            Lbl_SelectWidth.Enabled = true;
            Txt_SelectWidth.Enabled = true;
            Lbl_SelectHeight.Enabled = true;
            Txt_SelectHeight.Enabled = true;
            label4.Enabled = true;
            label5.Enabled = true;

        }
        catch (Exception e)
        {
            LogInstance.LogWrite(string.Format("SelectFrame_Draw() {0}", e));
        }
        // Reached on success and after a logged exception alike.
        return true;
    }

    /// <summary>
    /// ピクセル値から率に変換する
    /// </summary>
    /// <param name="Pixel">イメージの縦or横のpx</param>
    /// <param name="OtherPixel">指定方向のイメージのpx</param> 
    private int Pixel2Ratio(int Pixel, int OtherPixel)
    {
        // ((float)[指定px]／(float)[指定方向px] * 100d) + 0.5d の結果がintで切り捨てられるので
        // doubleで四捨五入
        return (int)(((float)Pixel / OtherPixel * 100d) + 0.5d);
    }

    /// <summary>
    /// 率からピクセル値に変換(指定px * (fload）率)
    /// </summary>
    /// <param name="Ratio">率</param>
    /// <param name="BasePixel">指定px</param>
    private int Ratio2Pixel(int Ratio, int BasePixel)
    {
        // (指定pix * (float)率 + 0.5d) の結果がintで切り捨てられるので
        // doubleで四捨五入
        return (int)(((float)BasePixel * Ratio / 100d) + 0.5d);
    }

    //*******************************************************************
    // 画像を回転する
    //*******************************************************************
    /// <summary>
    /// スライドバーで指定された数値で画像を回転する
    /// </summary>
    private void RotateImage()
    {
        // Rotates BitMP_EditSpin by ImageAngle into a new bitmap sized to the rotated bounding
        // box, shows it, keeps it as BitMP_EditClone, then sizes and places the picture box from
        // ImageMultiply.
        try
        {
                // 作成Bitmapの角度を求める
                double rot = ImageAngle * Math.PI / 180.0d; //2πが360°なので、度数法から弧度方に変換
                                                            // 現在Image の Width と Height を取得
                int w = this.BitMP_EditSpin.Width;
                int h = this.BitMP_EditSpin.Height;
                //正弦Sinと余弦Cosは直角三角形で使われる、BitMap作成時の斜線の最大長さと、視認性を良くする扁平を計算する
                int width = (int)(Math.Abs(w * Math.Cos(rot)) + Math.Abs(h * Math.Sin(rot)));
                // The bounding box of the rotated rectangle: w = 200 and h = 100 at 90° give
                // 100×200, and at 45° give (200 + 100) × 0.7071 ≈ 212 for both.
                int height = (int)(Math.Abs(w * Math.Sin(rot)) + Math.Abs(h * Math.Cos(rot)));

                // 作成するBitmapを width と height の大きさで作成する。外枠をw,h にしないと頂点の座標が不足する
                Bitmap bitMPWork = new Bitmap(width, height);
                // Graphics を作成する
                using (Graphics g = Graphics.FromImage(bitMPWork))
                {
                    // 背景を透過にしてGraphics画像を消す
                    g.Clear(Color.Transparent);
                    // 原点を中心に移動
                    g.TranslateTransform(width / 2.0f, height / 2.0f);
                    // アフィン変換行列で回転
                    g.RotateTransform(ImageAngle);
                    //原点を左上に戻す
                    g.TranslateTransform((-w / 2.0f), (-h / 2.0f));
                    // 描画
                    g.DrawImage(this.BitMP_EditSpin, new Point(0, 0));
                }

                // The drawing above moves the origin to the centre of the new bitmap, rotates,
                // then shifts back by half the source size, so the source rotates about its own
                // centre.
                Pnl_EditStamp.AutoScroll = true;
                //Imageを作成したBitmapにセットする
                Pct_EditStamp.Image = bitMPWork;
                //【原因不明】Refreshするとテキストボックスが表示されるので、それを防ぐコントロール編集
                Pnl_EditStamp.AutoScrollPosition = new Point(Math.Abs(this.BitMP_EditSpin.Width - ImageEditMaxArea) / 2, Math.Abs(this.BitMP_EditSpin.Height - ImageEditMaxArea) / 2);
                // BitMP_EditSpin itself is never replaced, so each call rotates the unrotated
                // source by the total ImageAngle instead of compounding earlier rotations.
                this.BitMP_EditClone = bitMPWork;

                //*---------------------
                // Ratio
                //*---------------------
                double wRatio = ImageMultiply < 0 ? 100.00 / (Math.Abs(ImageMultiply) + 1) : 100.00 * (Math.Abs(ImageMultiply) + 1); //元値に、率を計算
                // ImageMultiply 0 gives 100, 2 gives 300, -1 gives 50 and -2 gives 33.33; a
                // 212-pixel-wide rotated bitmap at 300 gives 636.
                double wPctWidthRatio = width * (wRatio / 100);
                double wPctHeightRatio = height * (wRatio / 100);

                //*---------------------
                // Label, Txt出力文字
                //*---------------------
                Txt_ImageWidth.Text = "";
                Txt_ImageHeight.Text = "";
                // The rate gets two decimals only when zoomed out, such as "33.33"; zoomed-in
                // rates are whole numbers such as "300".
                Txt_Magnification.Text = (ImageMultiply < 0 ? wRatio.ToString("0.00") : wRatio.ToString());

                //*---------------------
                // 表示
                //*---------------------
                Pct_EditStamp.Width = (int)wPctWidthRatio;
                // The int casts truncate, so 33.33% of 100 pixels gives 33.
                Pct_EditStamp.Height = (int)wPctHeightRatio;
                //画像が編集エリアを超えている場合は画像は中央で表示し、はみ出した部分を表示する
                //はみ出していない場合は、画像を編集エリア中央に置く
                if (ImageEditMaxArea <= Pct_EditStamp.Width || ImageEditMaxArea <= Pct_EditStamp.Height)
                {
                    // If either side reaches ImageEditMaxArea, the box is pinned to the top-left
                    // and the panel's scrolling shows the rest.
                    Pct_EditStamp.Left = 0;
                    Pct_EditStamp.Top = 0;
                    Pct_EditStamp.SizeMode = PictureBoxSizeMode.AutoSize;
                }
                else
                {
                    // A smaller box is centred: an area of 600 and a width of 200 put Left at 300
                    // - 100 = 200.
                    Pct_EditStamp.Left = ImageEditMaxArea / 2 - Pct_EditStamp.Width / 2;
                    Pct_EditStamp.Top = ImageEditMaxArea / 2 - Pct_EditStamp.Height / 2;
                    Pct_EditStamp.SizeMode = PictureBoxSizeMode.AutoSize;
                }

        }
        catch (Exception e)
        {
            // Exceptions are only logged, so a failure part way through can leave the display
            // partly updated.
            LogInstance.LogWrite(string.Format("RotateImage() {0}", e));
        }
    }

    /// <summary>
    /// マウスクリック値で印影と背景色の書き換え
    /// </summary>
    private void PointWrite(int clickX, int clickY)
    {
        try
        {
            //データ保持
            UndoObj.SetUndoData(this);
            // Undo data is recorded before clamping and drawing, so every call records a state,
            // even when BitMP_EditStamp is null and nothing is drawn.
            if (clickX < 0)
            { clickX = 0; }
            else if (clickX >= Pct_EditStamp.Width)
            { clickX = Pct_EditStamp.Width - 1; }
            if (clickY < 0)
            { clickY = 0; }
            else if (clickY >= Pct_EditStamp.Height)
            { clickY = Pct_EditStamp.Height - 1; }
            //Selectしているイメージではクリック可、Clone（拡大縮小表示）ではクリック不可
            if (BitMP_EditStamp != null)
            {
                //クリックした座標に小さい点を作り色を付ける
                Graphics g = Graphics.FromImage(BitMP_EditStamp);
                // The pen is 2 px wide around a 1×1 rectangle, so each click colours a small block
                // rather than a single pixel.
                using Pen p = new Pen(Color.FromArgb(255, StmpSealColor_R, StmpSealColor_G, StmpSealColor_B), 2);
                // The point colour comes from StmpSealColor_R/G/B at full alpha, not from the
                // ForeColor or BackColor fields.
                p.DashStyle = DashStyle.Solid;
                Rectangle r = new Rectangle(clickX, clickY, 1, 1);
                //枠を作る
                g.DrawRectangle(p, r);
                //解放
                g.Dispose();
                //PictureBox - Image にセット
                Pct_EditStamp.Image = BitMP_EditStamp;
            }
        }
        catch (Exception e)
        {
            // Exceptions are only logged; the undo data taken above stays recorded.
            LogInstance.LogWrite(string.Format("PointWrite() {0}", e));
        }
    }

    //*******************************************************************
    // EditStamp領域のコントロールにデータを渡す
    //*******************************************************************
    private void EditStamp_Disp()
    {
        // Turns ImageMultiply into a picture-box size, multiplying the bitmap size by n + 1 when
        // positive and dividing by it when negative, refuses sizes past MaxPixcel, then places the
        // box and resets selection state.
        try
        {
            //Auto解除して、コントロールの配置をし直す
            Pnl_EditStamp.AutoScroll = false;
            //拡大した際の元画像サイズを計算
            long wImageWidth = ImageMultiply < 0 ? BitMP_EditStamp.Width / (Math.Abs(ImageMultiply) + 1) : BitMP_EditStamp.Width * (Math.Abs(ImageMultiply) + 1);
            // A 300-pixel bitmap gives 900 at step 2 and 100 at step -2; integer division
            // truncates, so 301 at step -2 also gives 100.
            long wImageHeight = ImageMultiply < 0 ? BitMP_EditStamp.Height / (Math.Abs(ImageMultiply) + 1) : BitMP_EditStamp.Height * (Math.Abs(ImageMultiply) + 1);
            //サイズ確認 ※float値の範囲を超えるとエラーになるのでMAX4000pxにしておく
            if (wImageWidth > MaxPixcel || wImageHeight > MaxPixcel)
            {
                //上限値を超えているので拡大上限値を超えない値までルを戻す
                ImageMultiply = (ImageMultiply - 1);
                // ImageMultiply has just been stepped back by one and the box size is not touched,
                // so the earlier zoom stays on screen. With a limit of 4000 and a 1500-pixel
                // bitmap, step 2 would give 4500, so the step returns to 1 (3000).
                Pnl_EditStamp.AutoScroll = true;  //AutoScrollをセット
                MessageBox.Show(string.Format("幅または高さは{0}を超えて拡大出来ません", MaxPixcel), "拡大上限", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The box is sized to the zoomed size, and Zoom mode below scales the bitmap to fill
            // it.
            Pct_EditStamp.Width = (int)wImageWidth;
            Pct_EditStamp.Height = (int)wImageHeight;
            //画像が編集エリアを超えている場合は画像は中央で表示し、はみ出した部分を表示する
            //はみ出していない場合は、画像を編集エリア中央に置く
            if (ImageEditMaxArea <= Pct_EditStamp.Width || ImageEditMaxArea <= Pct_EditStamp.Height)
            {
                // Zoom fits the bitmap into the box size set above, unlike RotateImage, which uses
                // AutoSize.
                Pct_EditStamp.Left = 0;
                Pct_EditStamp.Top = 0;
                Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                // Centring matches RotateImage: an area of 600 and a width of 200 put Left at 200.
                Pct_EditStamp.Left = ImageEditMaxArea / 2 - Pct_EditStamp.Width / 2;
                Pct_EditStamp.Top = ImageEditMaxArea / 2 - Pct_EditStamp.Height / 2;
                Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
            }
            Pnl_EditStamp.AutoScroll = true;  //AutoScrollをセット
            // The scroll offset is taken from the unzoomed bitmap size; Math.Abs makes an
            // 800-pixel and a 400-pixel bitmap in a 600 area both give 100.
            Pnl_EditStamp.AutoScrollPosition = new Point(Math.Abs(this.BitMP_EditStamp.Width - ImageEditMaxArea) / 2, Math.Abs(this.BitMP_EditStamp.Height - ImageEditMaxArea) / 2);
            //情報表示
            //メニューにデータをセットしたら各メニュー編集可にする
            SW_ImageSelectStart = false;    //座標選択開始を不可にする
            // Both selection flags are cleared so a frame measured at the previous zoom is not
            // kept after the size change.
            SW_ImageSelect = false;         //座標選択可否を不可にする
            // Clearing the Ctrl flag here means each zoom step needs a fresh Ctrl KeyDown.
            SW_FormControlKeyDown = false;    //Controlキー押下状態を不可にする
            // Menus are updated after the flags are reset so that they reflect the cleared
            // selection.
            Menu_EnabledSet();
            ImageInfo_Disp();
            SelectCoordinate_Clear();
        }
        catch (Exception e)
        {
            // Exceptions are only logged; the box may keep its earlier size and position.
            LogInstance.LogWrite(string.Format("EditStamp_Disp() {0}", e));
        }
    }
}  //*** クラスの終端
}  //*** namespace の終端
