/*
 * Edit-menu handlers for the stamp image. Each editing action records undo data through
 * UndoObj.SetUndoData, builds a new bitmap from BitMP_EditStamp and passes it to EditStamp_Set,
 * which makes it both the edit and the clone image, shows it, marks it unsaved and redraws.
 * Selection frames are kept in display coordinates (PointStart, PointEnd), and ToImagePoint
 * converts them back to image pixels using the zoom step ImageMultiply before cropping or
 * clearing. Write mode and spin mode are toggles whose menu state Menu_EnabledSet refreshes, and
 * spin mode commits BitMP_EditClone when it is turned off. The settings save copies the current
 * colours and the six correction boxes into ReadWriteINIfile.IniFileData before writing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StampSeal
{
    public partial class Frm_StampSeal : Form
    {
        /// <summary>
        /// 各TextBoxのKeyDownイベント
        /// Enterで次の項目へ、Shift+Enterで前の項目へ移動する
        /// </summary>
        private void Textbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves forward unless the modifiers are exactly Shift, so Ctrl+Shift+Enter still
                // moves forward. Only tab stops are visited, nested controls are included, and the
                // search wraps from the last control to the first.
                SelectNextControl(ActiveControl, e.Modifiers != Keys.Shift, true, true, true);
            }
        }

        /// <summary>
        /// 設定データの保存
        /// </summary>
        private void Menu_IniFileSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only blanks are caught here. A non-numeric entry makes int.Parse below throw,
                // which ends in the catch block with nothing written and only a log entry.
                if (Txt_Correction1_1.Text == "" || Txt_Correction1_2.Text == "" || Txt_Correction1_3.Text == "" ||
                    Txt_Correction2_1.Text == "" || Txt_Correction2_2.Text == "" || Txt_Correction2_3.Text == "")
                {
                    MessageBox.Show("表示内容に空欄の項目があります\r\n表示内容は全て入力してください", "異常");
                    return;
                }
                // The stamp colour StmpColor_* is stored under the ForeChgColor keys.
                ReadWriteINIfile.IniFileData.ForeColor_R = ForeColor_R;
                ReadWriteINIfile.IniFileData.ForeColor_G = ForeColor_G;
                ReadWriteINIfile.IniFileData.ForeColor_B = ForeColor_B;
                ReadWriteINIfile.IniFileData.BackColor_R = BackColor_R;
                ReadWriteINIfile.IniFileData.BackColor_G = BackColor_G;
                ReadWriteINIfile.IniFileData.BackColor_B = BackColor_B;
                ReadWriteINIfile.IniFileData.ForeChgColor_R = StmpColor_R;
                ReadWriteINIfile.IniFileData.ForeChgColor_G = StmpColor_G;
                ReadWriteINIfile.IniFileData.ForeChgColor_B = StmpColor_B;
                ReadWriteINIfile.IniFileData.Correction1_H = int.Parse(Txt_Correction1_1.Text);
                ReadWriteINIfile.IniFileData.Correction1_S = int.Parse(Txt_Correction1_2.Text);
                ReadWriteINIfile.IniFileData.Correction1_V = int.Parse(Txt_Correction1_3.Text);
                ReadWriteINIfile.IniFileData.Correction2_H = int.Parse(Txt_Correction2_1.Text);
                ReadWriteINIfile.IniFileData.Correction2_S = int.Parse(Txt_Correction2_2.Text);
                ReadWriteINIfile.IniFileData.Correction2_V = int.Parse(Txt_Correction2_3.Text);
                // IniFile_Write reports success as a bool, so a failed write shows a message
                // instead of throwing.
                if (ReadWriteINIfile.IniFile_Write())
                {
                    MessageBox.Show("設定データを保存しました", "設定データの保存");
                }
                else
                {
                    MessageBox.Show("設定データの保存に失敗しました", "異常");
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Menu_IniFileSave_Click() {0}", ex));
            }
        }

        /// <summary>
        /// 表示上の座標・長さを拡大前の画像の座標・長さに直す
        /// </summary>
        private int ToImagePoint(int Point)
        {
            // ImageMultiply is a signed zoom step. A negative step means the display is shrunk, so
            // display values are multiplied back. A positive step means it is enlarged, so they
            // are divided, and 0 leaves them unchanged. Example: step -1 turns 50 into 100, and
            // step 2 turns 90 into 30; integer division drops remainders, so 91 also gives 30.
            return ImageMultiply < 0 ? Point * (Math.Abs(ImageMultiply) + 1) : Point / (Math.Abs(ImageMultiply) + 1);
        }

        /// <summary>
        /// 選択枠(PointStart～PointEnd)の画像上の範囲
        /// </summary>
        private Rectangle SelectImageRect()
        {
            // Corners are normalised with Min and Abs, so a frame dragged up or left gives the
            // same rectangle as one dragged down or right.
            Rectangle wRect = new Rectangle(ToImagePoint(Math.Min(PointStart.X, PointEnd.X)), ToImagePoint(Math.Min(PointStart.Y, PointEnd.Y)),
                ToImagePoint(Math.Abs(PointEnd.X - PointStart.X)), ToImagePoint(Math.Abs(PointEnd.Y - PointStart.Y)));
            // Clipping to the bitmap keeps cropping and clearing inside the image; a frame lying
            // wholly outside gives an empty rectangle.
            return Rectangle.Intersect(wRect, new Rectangle(0, 0, BitMP_EditStamp.Width, BitMP_EditStamp.Height));
        }

        /// <summary>
        /// 編集結果を編集画像にして表示する
        /// </summary>
        private void EditStamp_Set(Bitmap BitMP_Result)
        {
            BitMP_EditStamp = BitMP_Result;
            // After this the edit and clone fields refer to the same bitmap object, so an in-place
            // change through one is seen through the other.
            BitMP_EditClone = BitMP_EditStamp;
            Pct_EditStamp.Image = BitMP_EditStamp;
            // Marks the image as unsaved, which the open handler checks before replacing it.
            SW_EditStap_SavePossible = true;
            EditStamp_Disp();
        }

        /// <summary>
        /// トリミング(選択枠で切り抜く)
        /// </summary>
        private void Menu_Trimming_Click(object sender, EventArgs e)
        {
            try
            {
                // Undo data is recorded before the image is replaced, so the crop can be reverted.
                UndoObj.SetUndoData(this);
                // Clone copies only the selected region into a new 32bpp ARGB bitmap.
                EditStamp_Set(BitMP_EditStamp.Clone(SelectImageRect(), PixelFormat.Format32bppArgb));
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Menu_Trimming_Click() {0}", ex));
            }
        }

        /// <summary>
        /// オートトリミング(透明でない画素を囲む最小の範囲で切り抜く)
        /// </summary>
        private void Menu_AutoTrimming_Click(object sender, EventArgs e)
        {
            try
            {
                UndoObj.SetUndoData(this);
                // The bitmap is locked read-only as 32bpp ARGB, so each pixel occupies four bytes
                // in B, G, R, A order. The bytes are copied out so the lock can be released before
                // scanning.
                BitmapData bmpData = BitMP_EditStamp.LockBits(new Rectangle(0, 0, BitMP_EditStamp.Width, BitMP_EditStamp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                byte[] img = new byte[Math.Abs(bmpData.Stride) * bmpData.Height];
                Marshal.Copy(bmpData.Scan0, img, 0, img.Length);
                BitMP_EditStamp.UnlockBits(bmpData);
                // left and top start past the last column and row, and right and bottom start at
                // -1. The first non-transparent pixel therefore sets all four, and right stays -1
                // when no such pixel exists.
                int left = bmpData.Width, top = bmpData.Height, right = -1, bottom = -1;
                for (int y = 0; y < bmpData.Height; y++)
                {
                    for (int x = 0; x < bmpData.Width; x++)
                    {
                        // Offset 3 within each pixel is the alpha byte, and any alpha above zero
                        // counts as content.
                        if (img[y * bmpData.Stride + x * 4 + 3] != 0)
                        {
                            left = Math.Min(left, x);
                            top = Math.Min(top, y);
                            right = Math.Max(right, x);
                            bottom = Math.Max(bottom, y);
                        }
                    }
                }
                //透明でない画素が無ければ切り抜かない
                if (right < 0) return;
                // right and bottom are inclusive pixel indices, hence the +1 for FromLTRB: a
                // single visible pixel at (3,5) gives a 1x1 rectangle at (3,5).
                EditStamp_Set(BitMP_EditStamp.Clone(Rectangle.FromLTRB(left, top, right + 1, bottom + 1), PixelFormat.Format32bppArgb));
                // Records that auto-trimming ran; opening a new file resets this flag.
                SW_AutoTrimming = true;
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Menu_AutoTrimming_Click() {0}", ex));
            }
        }

        /// <summary>
        /// 削除(選択枠内を透明にする)
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                UndoObj.SetUndoData(this);
                // Draws on a copy, so the current bitmap stays untouched until EditStamp_Set swaps
                // the copy in.
                Bitmap wBitmap = new Bitmap(BitMP_EditStamp);
                using (Graphics g = Graphics.FromImage(wBitmap))
                {
                    // SourceCopy writes the transparent colour straight into the pixels. With the
                    // default blending mode, a fully transparent fill would leave them unchanged.
                    g.CompositingMode = CompositingMode.SourceCopy;
                    g.FillRectangle(Brushes.Transparent, SelectImageRect());
                }
                EditStamp_Set(wBitmap);
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Menu_Delete_Click() {0}", ex));
            }
        }

        /// <summary>
        /// 点描画モードの切替え
        /// </summary>
        private void Menu_Write_Click(object sender, EventArgs e)
        {
            // Only flips the flag; Menu_EnabledSet then updates the menu items to match the new
            // mode.
            SW_EditStap_WriteMode = !SW_EditStap_WriteMode;
            Menu_EnabledSet();
        }

        /// <summary>
        /// 回転モードの切替え(回転中は左右キーで回す)
        /// </summary>
        private void Menu_Spin_Click(object sender, EventArgs e)
        {
            try
            {
                // Entering spin mode keeps the current image in BitMP_EditSpin and resets the
                // angle to 0. Undo data is taken only here, once per rotation session.
                if (!SW_EditStap_SpinMode)
                {
                    UndoObj.SetUndoData(this);
                    BitMP_EditSpin = BitMP_EditStamp;
                    ImageAngle = 0;
                    SW_EditStap_SpinMode = true;
                    Menu_EnabledSet();
                }
                else
                {
                    //回転した画像を編集画像にする
                    SW_EditStap_SpinMode = false;
                    // BitMP_EditClone becomes both the edit and the clone image. The undo data
                    // taken on entering the mode is what reverts the rotation.
                    EditStamp_Set(BitMP_EditClone);
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Menu_Spin_Click() {0}", ex));
            }
        }

        /// <summary>
        /// 印影インク色の変更(印影色の選択と色の変更)
        /// </summary>
        private void Menu_ColorChange_Click(object sender, EventArgs e)
        {
            // The enabled state of the stamp colour button gates this menu item. Opening a file
            // without Authentication disables that button.
            if (Btn_StampColor_ColorSelect.Enabled)
            {
                // Order matters: the colour is chosen first, then MenuEdit_StmpColorChg_Click
                // repaints the stamp from the stamp colour boxes.
                Btn_StampColor_ColorSelect_Click(sender, e);
                MenuEdit_StmpColorChg_Click(sender, e);
            }
        }
    }
}
