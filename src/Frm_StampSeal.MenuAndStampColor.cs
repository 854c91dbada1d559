/*
 * Keeps the stamp editor's menus, image-info panel and stamp-colour inputs in step with the form's
 * state flags and shared colour data. Menu_EnabledSet recomputes each menu and context-menu item
 * from the flags (image read, spin mode, write mode, stamp data loaded, authentication) and the
 * undo list count, and is called again after undo and after licence authentication. Stamp colour
 * moves between three text boxes, ColorInfo.ColorData and the StmpColor_* fields: the Leave
 * handler validates and converts one box, the select button seeds ColorData from the boxes before
 * opening the colour dialog, and the dropdown handler redisplays ColorData in RGB or HSV form.
 * UndoEditBmp restores the bitmap through UndoObj, then repositions the picture box and rewrites
 * every colour group from the form's stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Management;                //WMIを使うため
using System.Security.Cryptography;     //HASH取得

using System.Runtime.Serialization.Formatters.Binary;   //Pictureboxのイメージをシリアライズできるように

using System.ComponentModel.Design;

using System.Security.Permissions;

using System.Security.AccessControl;

using static StampSeal.DownSample;

namespace StampSeal
{
    public partial class Frm_StampSeal : Form
    {
        /// <summary>
        /// メニューの活性制御
        /// </summary>
        private void Menu_EnabledSet()
        {
            MenuFile_Save.Enabled = (SW_EditStap_Read && !SW_EditStap_SpinMode && !SW_EditStap_WriteMode && SW_ReleasingOption) ? true : false;            
            MenuEdit_Permeation.Enabled = (SW_EditStap_Read && !SW_EditStap_SpinMode && !SW_EditStap_WriteMode) ? true : false;
            Context_Permeation.Enabled = (SW_EditStap_Read && !SW_EditStap_SpinMode && !SW_EditStap_WriteMode) ? true : false;
            MenuEdit_Copy.Enabled = (SW_EditStap_Read && !SW_EditStap_SpinMode && !SW_EditStap_WriteMode) ? true : false;
            Context_Copy.Enabled = (SW_EditStap_Read && !SW_EditStap_SpinMode && !SW_EditStap_WriteMode) ? true : false;
            toolStripMenuItemSrcInc.Enabled = SW_SrcIncSelect;
            MenuEdit_GetColor.Enabled = SW_SrcIncSelect;
            MenuEdit_Spin.Enabled = (SW_EditStap_Read && SW_ReleasingOption) ? true : false;
            // Each toggle item's check mark mirrors its mode flag, so the menu and context menu
            // show the same state every time this runs.
            MenuEdit_Spin.CheckState = SW_EditStap_SpinMode?CheckState.Checked:CheckState.Unchecked;
            Context_Spin.Enabled = (SW_EditStap_Read && SW_ReleasingOption) ? true : false;
            Context_Spin.CheckState = SW_EditStap_SpinMode ? CheckState.Checked : CheckState.Unchecked;
            MenuEdit_Trimming.Enabled = SW_ImageSelect;
            Context_Trimming.Enabled = SW_ImageSelect;
            // Auto trimming needs SW_Permeation plus the release option, and is blocked while
            // either spin or write mode is active.
            MenuEdit_AutoTrimming.Enabled = (SW_Permeation && !SW_EditStap_SpinMode && SW_ReleasingOption && !SW_EditStap_WriteMode) ? true : false;
            Context_AutoTrimming.Enabled = (SW_Permeation && !SW_EditStap_SpinMode && SW_ReleasingOption && !SW_EditStap_WriteMode) ? true : false;
            // Size change depends on Authentication instead of the image-read flag, so it can be
            // enabled before any image is read.
            MenuEdit_SizeChange.Enabled = (!SW_EditStap_SpinMode && !SW_EditStap_WriteMode && Authentication) ? true : false;
            Context_SizeChange.Enabled = (!SW_EditStap_SpinMode && !SW_EditStap_WriteMode && Authentication) ? true : false;
            // Write stays enabled while write mode is on, so the user can uncheck it, but it is
            // disabled in spin mode.
            MenuEdit_Write.Enabled = (SW_Permeation && !SW_EditStap_SpinMode && SW_ReleasingOption) ? true : false;
            MenuEdit_Write.CheckState = SW_EditStap_WriteMode ? CheckState.Checked : CheckState.Unchecked;
            Context_Write.Enabled = (SW_Permeation && !SW_EditStap_SpinMode && SW_ReleasingOption) ? true : false;
            Context_Write.CheckState = SW_EditStap_WriteMode ? CheckState.Checked : CheckState.Unchecked;
            MenuEdit_Delete.Enabled = (SW_ImageSelect && SW_Permeation) ? true : false;
            Context_Delete.Enabled = (SW_ImageSelect && SW_Permeation) ? true : false;
            MenuOhter_IniFileSave.Enabled = SW_ReleasingOption ? true : false;
            // Undo is enabled only while UndoList holds at least one entry; an empty list disables
            // both the menu and context items.
            MenuEdit_Undo.Enabled = (UndoObj.UndoList.Count > 0) ? true : false;
            Context_Undo.Enabled = (UndoObj.UndoList.Count > 0) ? true : false;
            // The single & on bools is a logical AND that evaluates both sides; the result is the
            // same as &&.
            MenuFile_StmpSave.Enabled = (StampDataFlg & !SW_EditStap_SpinMode) ? true : false;
            // This later assignment decides MenuFile_Save: it is enabled only when no stamp data
            // is loaded and spin mode is off, whatever was set for it above.
            MenuFile_Save.Enabled = ((!StampDataFlg) && (!SW_EditStap_SpinMode)) ? true: false;
            //スタンプ読込時活性制御
            if (StampDataFlg)
            {
                // With stamp data loaded, permeation is forced off after its earlier assignment,
                // so both permeation items stay disabled.
                MenuEdit_Permeation.Enabled = false;
                Context_Permeation.Enabled = false;
            }                  
            MenuOhter_StmpExport.Enabled = (StampDataFlg && (!SW_EditStap_SpinMode)) ? true : false;
            MenuEdit_StmpColorChg.Enabled = (StampDataFlg & !SW_EditStap_SpinMode) ? true : false;
            Context_StmpColorChg.Enabled = (StampDataFlg & !SW_EditStap_SpinMode) ? true : false;
            // These assignments replace the SW_SrcIncSelect-based values set near the top, so
            // colour picking and source-colour extraction follow only whether stamp data is
            // loaded.
            MenuEdit_GetColor.Enabled = !StampDataFlg;
            toolStripMenuItemSrcInc.Enabled = !StampDataFlg;
        }
        /// <summary>
        /// メイン編集エリアの画像情報表示
        /// </summary>
        private void ImageInfo_Disp()
        {
            try
            {
                double Mag;
                // A negative ImageMultiply means zoom out. For example, -1 gives 100 / 2 = 50, -2
                // gives 100 / 3 ≈ 33.33, 0 gives 100 and 2 gives 100 × 3 = 300.
                Mag = (ImageMultiply < 0) ? 100.0 / (Math.Abs(ImageMultiply) + 1) : 100.0 * (Math.Abs(ImageMultiply) + 1);

                // Width and height turn red when the bitmap exceeds MaxPixcel. The numbers shown
                // below come from the picture box size, not the bitmap.
                if (BitMP_EditStamp.Width > MaxPixcel)
                {
                    Txt_ImageWidth.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Txt_ImageWidth.ForeColor = System.Drawing.SystemColors.ControlText;
                }
                if (BitMP_EditStamp.Height > MaxPixcel)
                {
                    Txt_ImageHeight.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Txt_ImageHeight.ForeColor = System.Drawing.SystemColors.ControlText;
                }
                Txt_ImageWidth.Text = Pct_EditStamp.Width.ToString();
                Txt_ImageHeight.Text = Pct_EditStamp.Height.ToString();
                // Only the zoomed-out case is formatted to two decimals, so -2 shows "33.33" while
                // 2 shows "300".
                Txt_Magnification.Text = (ImageMultiply < 0)? Mag.ToString("0.00") : Mag.ToString();
                Lbl_ImageInfo.Enabled = true;
                Lbl_ImageSize.Enabled = true;
                Lbl_ImageWidth.Enabled = true;
                Txt_ImageWidth.Enabled = true;
                Lbl_ImegeHeight.Enabled = true;
                Txt_ImageHeight.Enabled = true;
                Lbl_Magnification.Enabled = true;
                Txt_Magnification.Enabled = true;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing edit bitmap, is only logged, and the labels keep
                // their earlier enabled state.
                LogInstance.LogWrite(string.Format("ImageInfo_Disp() {0}", e));
            }
        }
        /// <summary>
        /// 選択座標情報未表示時
        /// </summary>
        private void SelectCoordinate_Clear()
        {
            // Blanks and disables the selection rectangle's position and size fields, for when no
            // selection is shown.
            Txt_SelectCoordinate.Text = "";
            Txt_SelectWidth.Text = "";
            Txt_SelectHeight.Text = "";
            Lbl_SelectSize.Enabled = false;
            Lbl_SelectCoordinate.Enabled = false;
            Txt_SelectCoordinate.Enabled = false;
            Lbl_SelectWidth.Enabled= false;
            Txt_SelectWidth.Enabled= false;
            Lbl_SelectHeight.Enabled= false;
            Txt_SelectHeight.Enabled = false;
            label4.Enabled = false;
            label5.Enabled = false;
        }
        /// <summary>
        /// スタンプ印影色情報未表示時
        /// </summary>
        private void SrcForeColorClear()
        {
            // Disables and blanks the source colour inputs, and resets the sample swatch to the
            // system control colour so no old colour stays visible.
            Cmb_ForeColor.Enabled = false;
            Lbl_ForeColor1.Enabled = false;
            Lbl_ForeColor2.Enabled = false;
            Lbl_ForeColor3.Enabled = false;
            Lbl_ForeColor.Enabled = false;
            Txt_ForeColor1.Enabled = false;
            Txt_ForeColor2.Enabled = false;
            Txt_ForeColor3.Enabled = false;
            Txt_ForeColor1.Text = "";
            Txt_ForeColor2.Text = "";
            Txt_ForeColor3.Text = "";
            Lbl_ForeSample.BackColor = SystemColors.Control;
        }
        /// <summary>
        /// スタンプ元印影色抽出メニュー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemSrcInc_Click(object sender, EventArgs e)
        {
            // The source colour is always shown in RGB here, so the combo is switched to RGB
            // before the three boxes are filled from ForeColor_R/G/B.
            Cmb_ForeColor.Text = "RGB";
            Lbl_ForeColor1.Enabled = true;
            Lbl_ForeColor2.Enabled = true;
            Lbl_ForeColor3.Enabled = true;
            Lbl_ForeColor.Enabled = true;
            Txt_ForeColor1.Enabled = true;
            Txt_ForeColor2.Enabled = true;
            Txt_ForeColor3.Enabled = true;
            Txt_ForeColor1.Text = ForeColor_R.ToString();
            Txt_ForeColor2.Text = ForeColor_G.ToString();
            Txt_ForeColor3.Text = ForeColor_B.ToString();
            Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R,ForeColor_G,ForeColor_B);
            //HSVデータ保存
            ColorInfo.RGB2HSV(ForeColor_R, ForeColor_G, ForeColor_B, out ForeColor_H, out ForeColor_S, out ForeColor_V);
            // All six RGB and HSV values are copied into the shared ColorInfo.ColorData, which the
            // stamp colour handlers later read and overwrite.
            ColorInfo.ColorData.ColorR = ForeColor_R;
            ColorInfo.ColorData.ColorG = ForeColor_G;
            ColorInfo.ColorData.ColorB = ForeColor_B;
            ColorInfo.ColorData.Hue = ForeColor_H;
            ColorInfo.ColorData.Saturation = ForeColor_S;
            ColorInfo.ColorData.Value = ForeColor_V;
        }
        /// <summary>
        /// スタンプ印影色変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_StampColor_ColorSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // ColorData is loaded from the text boxes before the dialog opens. int.Parse
                // throws on empty text, and the user is told below.
                if (Cmb_StampColor.Text == "RGB")
                {
                    // In RGB mode, ColorData is loaded from the boxes and its HSV half is derived
                    // with RGB2HSV, so both halves describe the same colour before the dialog
                    // opens.
                    ColorInfo.ColorData.ColorR = int.Parse(Txt_StampColor1.Text);
                    ColorInfo.ColorData.ColorG = int.Parse(Txt_StampColor2.Text);
                    ColorInfo.ColorData.ColorB = int.Parse(Txt_StampColor3.Text);
                    int HelpH, HelpS, HelpV;
                    ColorInfo.RGB2HSV(ColorInfo.ColorData.ColorR, ColorInfo.ColorData.ColorG, ColorInfo.ColorData.ColorB, out HelpH, out HelpS, out HelpV);
                    ColorInfo.ColorData.Hue = HelpH;
                    ColorInfo.ColorData.Saturation = HelpS;
                    ColorInfo.ColorData.Value = HelpV;
                }
                else if (Cmb_StampColor.Text == "HSV")
                {
                    // In HSV mode the conversion runs the other way, deriving R, G and B from the
                    // typed hue, saturation and value.
                    ColorInfo.ColorData.Hue = int.Parse(Txt_StampColor1.Text);
                    ColorInfo.ColorData.Saturation = int.Parse(Txt_StampColor2.Text);
                    ColorInfo.ColorData.Value = int.Parse(Txt_StampColor3.Text);
                    int HelpR, HelpG, HelpB;
                    ColorInfo.HSV2RGB(ColorInfo.ColorData.Hue, ColorInfo.ColorData.Saturation, ColorInfo.ColorData.Value, out HelpR, out HelpG, out HelpB);
                    ColorInfo.ColorData.ColorR = HelpR;
                    ColorInfo.ColorData.ColorG = HelpG;
                    ColorInfo.ColorData.ColorB = HelpB;
                }

                using Frm_ColorSelect form = new Frm_ColorSelect();
                // On OK, the boxes are refilled from ColorInfo.ColorData in whichever mode the
                // combo shows, and the sample swatch is redrawn from its RGB half.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    if (Cmb_StampColor.Text == "RGB")
                    {
                        Txt_StampColor1.Text = ColorInfo.ColorData.ColorR.ToString();
                        Txt_StampColor2.Text = ColorInfo.ColorData.ColorG.ToString();
                        Txt_StampColor3.Text = ColorInfo.ColorData.ColorB.ToString();
                    }
                    else if (Cmb_StampColor.Text == "HSV")
                    {
                        Txt_StampColor1.Text = ColorInfo.ColorData.Hue.ToString();
                        Txt_StampColor2.Text = ColorInfo.ColorData.Saturation.ToString();
                        Txt_StampColor3.Text = ColorInfo.ColorData.Value.ToString();
                    }
                    Lbl_StampColorSample.BackColor = Color.FromArgb(ColorInfo.ColorData.ColorR, ColorInfo.ColorData.ColorG, ColorInfo.ColorData.ColorB);
                }
                // The StmpColor_* fields are copied from ColorData after the dialog closes,
                // whatever its result, so a cancel still stores the values parsed from the boxes.
                StmpColor_R = ColorInfo.ColorData.ColorR;
                StmpColor_G = ColorInfo.ColorData.ColorG;
                StmpColor_B = ColorInfo.ColorData.ColorB;
                StmpColor_H = ColorInfo.ColorData.Hue;
                StmpColor_S = ColorInfo.ColorData.Saturation;
                StmpColor_V = ColorInfo.ColorData.Value;
            }
            catch (FormatException)
            {
                // Leave clears a box with bad text, so a box that fails to parse here is blank.
                MessageBox.Show("表示内容に空欄の項目があります\r\n表示内容は全て入力してください", "異常");
            }
            catch (Exception ex)
            {
                // Errors other than a parse failure are only logged, and the StmpColor_* fields
                // keep their previous values.
                LogInstance.LogWrite(string.Format("Btn_StampColor_ColorSelect_Click() {0}", ex));
            }
        }
        /// <summary>
        /// 編集取り消し
        /// </summary>
        private void UndoEditBmp()
        {
            // Nothing below runs unless GetUndoData reports that an undo entry was applied to this
            // form.
            if (UndoObj.GetUndoData(this))
            {
                try
                {
                    // Menus are recomputed first because the undo list has just shrunk and the
                    // restored state may differ.
                    Menu_EnabledSet();
                    //作業効率の片方スクロールは解除して実行
                    Pnl_EditStamp.AutoScroll = false;
                    // If the restored bitmap reaches ImageEditMaxArea in either dimension, the
                    // picture box is sized to the bitmap and pinned at the panel's origin so the
                    // panel can scroll over it.
                    if ((ImageEditMaxArea <= BitMP_EditStamp.Width) ||             //画像サイズが編集領域以上はPictureboxを編集エリアリサイズさせて表示
                        (ImageEditMaxArea <= BitMP_EditStamp.Height))
                    {
                        Pct_EditStamp.Width = BitMP_EditStamp.Width;
                        Pct_EditStamp.Height = BitMP_EditStamp.Height;
                        Pct_EditStamp.SizeMode = PictureBoxSizeMode.CenterImage;
                        Pct_EditStamp.Left = 0;
                        Pct_EditStamp.Top = 0;
                    }
                    else                                                           //画像サイズが編集領域以下は編集エリア中心に設置して表示
                    {
                        Pct_EditStamp.Width = BitMP_EditStamp.Width;
                        Pct_EditStamp.Height = BitMP_EditStamp.Height;
                        Pct_EditStamp.SizeMode = PictureBoxSizeMode.CenterImage;
                        // A smaller image is centred in the edit area. For example, with an area
                        // of 600 and a width of 200, Left = 300 − 100 = 200.
                        Pct_EditStamp.Left = ImageEditMaxArea / 2 - Pct_EditStamp.Width / 2;
                        Pct_EditStamp.Top = ImageEditMaxArea / 2 - Pct_EditStamp.Height / 2;
                    }
                    //作業効率の片方スクロールは再設定する
                    Pnl_EditStamp.AutoScroll = true;
                    // Scrolling is set to the middle of the overflow. For example, a 1000-pixel
                    // width in a 600 area gives |1000 − 600| / 2 = 200.
                    Pnl_EditStamp.AutoScrollPosition = new System.Drawing.Point(Math.Abs(BitMP_EditStamp.Width - ImageEditMaxArea) / 2, Math.Abs(BitMP_EditStamp.Height - ImageEditMaxArea) / 2);

                    Pct_EditStamp.Refresh();
                    // The restored bitmaps are assigned after the refresh, and the zoom is reset
                    // to 0 so ImageInfo_Disp reports 100.
                    Pct_EditStamp.Image = BitMP_EditStamp;
                    Pct_OrgStamp.Image = BitMP_EditClone;
                    ImageMultiply = 0;
                    ImageInfo_Disp();
                    // The three colour groups are rebuilt from the stored fields. Any combo text
                    // other than "RGB" shows the HSV values.
                    Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R, ForeColor_G, ForeColor_B);
                    if (Cmb_ForeColor.Text == "RGB")
                    {
                        Txt_ForeColor1.Text = ForeColor_R.ToString();
                        Txt_ForeColor2.Text = ForeColor_G.ToString();
                        Txt_ForeColor3.Text = ForeColor_B.ToString();
                    }
                    else
                    {
                        Txt_ForeColor1.Text = ForeColor_H.ToString();
                        Txt_ForeColor2.Text = ForeColor_S.ToString();
                        Txt_ForeColor3.Text = ForeColor_V.ToString();
                    }
                    Lbl_StampColorSample.BackColor = Color.FromArgb(StmpColor_R, StmpColor_G, StmpColor_B);
                    if (Cmb_StampColor.Text == "RGB")
                    {
                        Txt_StampColor1.Text = StmpColor_R.ToString();
                        Txt_StampColor2.Text = StmpColor_G.ToString();
                        Txt_StampColor3.Text = StmpColor_B.ToString();
                    }
                    else
                    {
                        Txt_StampColor1.Text = StmpColor_H.ToString();
                        Txt_StampColor2.Text = StmpColor_S.ToString();
                        Txt_StampColor3.Text = StmpColor_V.ToString();
                    }
                    Lbl_BackSample.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
                    if (Cmb_BackColor.Text == "RGB")
                    {
                        Txt_BackColor1.Text = BackColor_R.ToString();
                        Txt_BackColor2.Text = BackColor_G.ToString();
                        Txt_BackColor3.Text = BackColor_B.ToString();
                    }
                    else
                    {
                        Txt_BackColor1.Text = BackColor_H.ToString();
                        Txt_BackColor2.Text = BackColor_S.ToString();
                        Txt_BackColor3.Text = BackColor_V.ToString();
                    }

                }
                catch (Exception ex)
                {
                    // A failure partway through is logged, and whatever layout and colour updates
                    // already ran are kept.
                    LogInstance.LogWrite(string.Format("UndoEditBmp() {0}", ex));
                }
            }
        }
        /// <summary>
        /// スタンプ印影色選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmb_StampColor_DropDownClosed(object sender, EventArgs e)
        {
            // The labels and boxes switch to the chosen model, but the values come from
            // ColorInfo.ColorData, not from converting the text currently in the boxes.
            if (Cmb_StampColor.Text == "RGB")
            {
                Lbl_StampColor1.Text = "R：";
                Lbl_StampColor2.Text = "G：";
                Lbl_StampColor3.Text = "B：";
                Txt_StampColor1.Text = ColorInfo.ColorData.ColorR.ToString();
                Txt_StampColor2.Text = ColorInfo.ColorData.ColorG.ToString();
                Txt_StampColor3.Text = ColorInfo.ColorData.ColorB.ToString();
            }
            else if (Cmb_StampColor.Text == "HSV")
            {
                Lbl_StampColor1.Text = "H：";
                Lbl_StampColor2.Text = "S：";
                Lbl_StampColor3.Text = "V：";
                Txt_StampColor1.Text = ColorInfo.ColorData.Hue.ToString();
                Txt_StampColor2.Text = ColorInfo.ColorData.Saturation.ToString();
                Txt_StampColor3.Text = ColorInfo.ColorData.Value.ToString();
            }
        }
        /// <summary>
        /// 印影色変更でデータチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_StampColor_Leave(object sender, EventArgs e)
        {
            // One message serves every box, and in HSV mode it quotes only the hue range, although
            // the range check below applies 0–359 to all three boxes.
            string strComment = (Cmb_StampColor.Text == "RGB") ? "カラーコードは 0～255 の数値で入力してください" : "色相(H)は 0～359 の数値で入力してください";
            TextBox BufTextBox = (TextBox)sender;
            // An empty box is left as it is here. An empty box is reported as a FormatException
            // when the select button parses the boxes.
            if (BufTextBox.Text == "")
            {
                return;
            }
            if (!Common.IsNumeric(BufTextBox.Text, true))
            {
                MessageBox.Show(strComment, "異常");
                BufTextBox.Text = "";
                BufTextBox.Focus();
                return;
            }
            // Decimal points and minus signs are rejected after the numeric check, so only
            // non-negative whole numbers reach the range test.
            if (BufTextBox.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show(strComment, "異常");
                BufTextBox.Text = "";
                BufTextBox.Focus();
                return;
            }
            if (BufTextBox.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show(strComment, "異常");
                BufTextBox.Text = "";
                BufTextBox.Focus();
                return;
            }
            try
            {
                int intTemp = int.Parse(BufTextBox.Text);
                // RGB values must be 0–255 and HSV values 0–359. For example, 300 is rejected in
                // RGB mode but accepted in HSV mode.
                if (((Cmb_StampColor.Text == "RGB") && ((intTemp < 0) || (intTemp > 255))) ||
                    ((Cmb_StampColor.Text == "HSV") && ((intTemp < 0) || (intTemp > 359))))
                {
                    MessageBox.Show(strComment, "異常");
                    BufTextBox.Text = "";
                    BufTextBox.Focus();
                    return;
                }
                int r = 0, g = 0, b = 0;
                int h = 0, s = 0, v = 0;
                // All three boxes are parsed, not only the one left. If another box is still
                // empty, int.Parse throws and the catch below clears this box.
                if (Cmb_StampColor.Text == "RGB")
                {
                    r = int.Parse(Txt_StampColor1.Text);
                    g = int.Parse(Txt_StampColor2.Text);
                    b = int.Parse(Txt_StampColor3.Text);
                    ColorInfo.RGB2HSV(r, g, b, out h, out s, out v);
                }
                else if (Cmb_StampColor.Text == "HSV")
                {
                    h = int.Parse(Txt_StampColor1.Text);
                    s = int.Parse(Txt_StampColor2.Text);
                    v = int.Parse(Txt_StampColor3.Text);
                    ColorInfo.HSV2RGB(h, s, v, out r, out g, out b);
                }
                // The sample, the shared ColorData and the StmpColor_* fields are updated
                // together, so each of them holds the same colour afterwards.
                Lbl_StampColorSample.BackColor = Color.FromArgb(r, g, b);
                ColorInfo.ColorData.ColorR = r;
                ColorInfo.ColorData.ColorG = g;
                ColorInfo.ColorData.ColorB = b;
                ColorInfo.ColorData.Hue = h;
                ColorInfo.ColorData.Saturation = s;
                ColorInfo.ColorData.Value = v;
                StmpColor_R = r;
                StmpColor_G = g;
                StmpColor_B = b;
                StmpColor_H = h;
                StmpColor_S = s;
                StmpColor_V = v;
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_StampColor_Leave() {0}", ex));
                MessageBox.Show(strComment, "異常");
                BufTextBox.Text = "";
                BufTextBox.Focus();
            }
        }
        /// <summary>
        /// 製品情報ダイアログ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 製品情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using Frm_Infomation form = new Frm_Infomation(this);
            // The information dialog is given this form as its constructor argument and shown
            // modally; the using declaration disposes it at the end of the method.
            form.ShowDialog(this);
        }
        /// <summary>
        /// 画像サイズの変更
        /// </summary>
        private void Menu_SizeChange_Click(object sender, EventArgs e)
        {
            try
            {
                // The current bitmap size is passed through static fields on Frm_SizeChange before
                // the dialog is built, and the new size is read back from static fields after it
                // closes.
                Frm_SizeChange.OldWidth = BitMP_EditStamp.Width;
                Frm_SizeChange.OldHeight = BitMP_EditStamp.Height;
                using (Frm_SizeChange form = new Frm_SizeChange(StampDataFlg))
                {
                    // Any result other than OK returns before an undo entry is pushed, so a
                    // cancelled resize leaves the undo list unchanged.
                    if (form.ShowDialog(this) != DialogResult.OK) return;
                }
                // The undo snapshot is taken before resizing so UndoEditBmp can restore the
                // previous size.
                UndoObj.SetUndoData(this);
                // DownSampling comes from the statically imported DownSample class. Its result
                // becomes the new edit image through EditStamp_Set.
                EditStamp_Set(DownSampling(BitMP_EditStamp, Frm_SizeChange.resizeWidth, Frm_SizeChange.resizeHeight));
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Menu_SizeChange_Click() {0}", ex));
            }
        }
        private void MenuEdit_Undo_Click(object sender, EventArgs e)
        {
            // Delegates to UndoEditBmp, which does nothing when no undo entry can be applied.
            UndoEditBmp();
        }

        private void ライセンス認証ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The licence dialog is modal, so the Authentication check below runs only after it
            // closes.
            Frm_License form = new Frm_License(this);
            form.ShowDialog(this);
            //ライセンス認証されていたら制限解除
            if (Authentication)
            {
                // Once authenticated, the menu item is disabled and relabelled, so authentication
                // cannot be started a second time.
                ライセンス認証ToolStripMenuItem.Enabled = false;
                ライセンス認証ToolStripMenuItem.Text = "ライセンス認証済み";
                MenuFile_Save.Enabled = (SW_EditStap_Read && !SW_EditStap_SpinMode && !SW_EditStap_WriteMode && SW_ReleasingOption) ? true : false;
                MenuOhter_IniFileSave.Enabled = SW_ReleasingOption ? true : false;
                //認証されたら情報変更不可コントロール解除
                if (SW_EditStap_Read)
                {
                    // The stamp colour combo and boxes are unlocked only when an image has already
                    // been read.
                    Cmb_StampColor.Enabled = true;
                    Txt_StampColor1.Enabled = true;
                    Txt_StampColor2.Enabled = true;
                    Txt_StampColor3.Enabled = true;
                }
                // A full recompute follows, so every item, including the save item set just above,
                // ends up with the values Menu_EnabledSet gives it.
                Menu_EnabledSet();
            }
        }
    }
}
