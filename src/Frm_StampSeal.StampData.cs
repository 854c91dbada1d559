/*
 * Stamp data file handling and stamp recolouring for the form. Opening asks before discarding
 * unsaved edits, deserialises a StpData object from a .stp file and rejects images larger than
 * MaxPixcel. It then rebuilds the whole editing UI: preview and edit picture boxes, the fore,
 * stamp and background colour boxes, correction boxes reloaded from the INI data, enabled
 * controls, mode flags and an emptied undo list. Saving serialises the edit image with the stamp
 * colour back to .stp and makes it the new original preview; export writes the image to a file
 * with a .png name. Recolouring overwrites the colour channels of every pixel with the stamp
 * colour, and StmpSealColorSave copies that colour into the fore colour boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StampSeal
{
    public partial class Frm_StampSeal : Form
    {
        /// <summary>
        /// Opens a .stp stamp file and resets every edit state. Each early return leaves the
        /// previous image and settings in place, except that SrcForeColorClear has already been
        /// called once a file is chosen.
        /// </summary>
        private void MenuFile_StmpOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // EditStamp_Set sets this flag and a save clears it, so the prompt appears only
                // after unsaved changes.
                if (SW_EditStap_SavePossible)
                {
                    if (MessageBox.Show("画像データを保存していません\r\n新たな画像データを開きますか", "読み出し確認", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                }
                if (OpnFileDlgStp.ShowDialog() == DialogResult.OK)
                {
                    SrcForeColorClear();
                    // The name is lowercased, and any name containing .stp anywhere is accepted,
                    // not only one ending with it.
                    string FileName = OpnFileDlgStp.FileName.ToLower();
                    if (!FileName.Contains(".stp"))
                    {
                        MessageBox.Show("印影データファイル(*.stp)を選択してください", "異常");
                        return;
                    }
                    StpData StampData;
                    try
                    {
                        var Formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // StpDataBinder is assigned as the formatter's serialisation binder, which
                        // decides the types resolved while reading.
                        Formatter.Binder = new StpDataBinder();
                        using (var Stream = new System.IO.FileStream(OpnFileDlgStp.FileName, System.IO.FileMode.Open))
                        {
                            StampData = (StpData)Formatter.Deserialize(Stream);
                        }
                        // Dimensions are checked before any form state changes, so an oversized
                        // file leaves the current image as it was.
                        if (StampData.Width > MaxPixcel || StampData.Height > MaxPixcel)
                        {
                            MessageBox.Show($"読込指定されたファイルが保持する画像の幅または高さが{MaxPixcel}pxを超過", "印影データファイルが規格外", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The stored ink colour seeds three sets of fields at once: the current
                        // stamp colour, the seal colour and the foreground colour.
                        StmpColor_R = StmpSealColor_R = ForeColor_R = StampData.R;
                        StmpColor_G = StmpSealColor_G = ForeColor_G = StampData.G;
                        StmpColor_B = StmpSealColor_B = ForeColor_B = StampData.B;
                        // A blank 32bpp ARGB bitmap of the stored size becomes the original image
                        // and is passed to StpData.MakeBitmap, whose result becomes the edit
                        // image.
                        BitMP_OrgStamp = new Bitmap(StampData.Width, StampData.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        BitMP_EditStamp = StampData.MakeBitmap(BitMP_OrgStamp);
                        // The edit and clone fields start as the same bitmap object.
                        BitMP_EditClone = BitMP_EditStamp;
                    }
                    catch
                    {
                        // Any failure in reading, casting or building the bitmap lands here and
                        // aborts the open with a message.
                        MessageBox.Show("読込異常", "印影データファイルの読み込みに失敗しました。", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Pnl_EditStamp.BackColor = SystemColors.ControlLight;
                    // Preview size is the image size capped at ImageOrgMaxArea on each side, and
                    // Zoom mode scales the image into the capped box.
                    Pct_OrgStamp.Width = ImageOrgMaxArea >= BitMP_OrgStamp.Width ? BitMP_OrgStamp.Width : ImageOrgMaxArea;
                    Pct_OrgStamp.Height = ImageOrgMaxArea >= BitMP_OrgStamp.Height ? BitMP_OrgStamp.Height : ImageOrgMaxArea;
                    Pct_OrgStamp.SizeMode = PictureBoxSizeMode.Zoom;
                    Pct_OrgStamp.BorderStyle = BorderStyle.FixedSingle;
                    Pct_OrgStamp.Image = BitMP_OrgStamp;
                    // Auto-scroll is switched off while the edit picture box is resized and moved,
                    // then switched on again afterwards.
                    Pnl_EditStamp.AutoScroll = false;
                    // Both branches size the box to the image; only the position differs. An image
                    // reaching ImageEditMaxArea on either side sits at the panel origin, and a
                    // smaller one is centred. With an area of 400 and a 100x60 image, Left is 150
                    // and Top is 170.
                    if (ImageEditMaxArea <= BitMP_EditStamp.Width || ImageEditMaxArea <= BitMP_EditStamp.Height)
                    {
                        Pct_EditStamp.Width = BitMP_EditStamp.Width;
                        Pct_EditStamp.Height = BitMP_EditStamp.Height;
                        Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
                        Pct_EditStamp.Left = 0;
                        Pct_EditStamp.Top = 0;
                    }
                    else
                    {
                        Pct_EditStamp.Width = BitMP_EditStamp.Width;
                        Pct_EditStamp.Height = BitMP_EditStamp.Height;
                        Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
                        Pct_EditStamp.Left = ImageEditMaxArea / 2 - Pct_EditStamp.Width / 2;
                        Pct_EditStamp.Top = ImageEditMaxArea / 2 - Pct_EditStamp.Height / 2;
                    }
                    Pct_EditStamp.Image = BitMP_EditStamp;
                    Pnl_EditStamp.AutoScroll = true;
                    // Scrolls to half the difference between the image and area sizes on each
                    // axis; Abs keeps the offset positive whether the image is larger or smaller
                    // than the area.
                    Pnl_EditStamp.AutoScrollPosition = new Point(Math.Abs(BitMP_EditStamp.Width - ImageEditMaxArea) / 2, Math.Abs(BitMP_EditStamp.Height - ImageEditMaxArea) / 2);
                    // Zoom step 0 makes ToImagePoint an identity mapping for the new image.
                    ImageMultiply = 0;
                    // All three colour groups are shown in RGB mode after opening, whatever mode
                    // was selected before.
                    Cmb_ForeColor.Text = "RGB";
                    Txt_ForeColor1.Text = ForeColor_R.ToString();
                    Txt_ForeColor2.Text = ForeColor_G.ToString();
                    Txt_ForeColor3.Text = ForeColor_B.ToString();
                    Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R, ForeColor_G, ForeColor_B);
                    Cmb_StampColor.Text = "RGB";
                    Txt_StampColor1.Text = StmpSealColor_R.ToString();
                    Txt_StampColor2.Text = StmpSealColor_G.ToString();
                    Txt_StampColor3.Text = StmpSealColor_B.ToString();
                    Lbl_StampColorSample.BackColor = Color.FromArgb(StmpSealColor_R, StmpSealColor_G, StmpSealColor_B);
                    Btn_StampColor_ColorSelect.Enabled = true;
                    // The HSV form of the foreground colour is kept alongside the RGB values.
                    ColorInfo.RGB2HSV(ForeColor_R, ForeColor_G, ForeColor_B, out ForeColor_H, out ForeColor_S, out ForeColor_V);
                    Cmb_BackColor.Text = "RGB";
                    Txt_BackColor1.Text = BackColor_R.ToString();
                    Txt_BackColor2.Text = BackColor_G.ToString();
                    Txt_BackColor3.Text = BackColor_B.ToString();
                    Lbl_BackSample.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
                    Lbl_BackSample.BorderStyle = BorderStyle.FixedSingle;

                    // The correction boxes are refilled from the INI data held in memory, which
                    // discards any unsaved entries.
                    Txt_Correction1_1.Text = ReadWriteINIfile.IniFileData.Correction1_H.ToString();
                    Txt_Correction1_2.Text = ReadWriteINIfile.IniFileData.Correction1_S.ToString();
                    Txt_Correction1_3.Text = ReadWriteINIfile.IniFileData.Correction1_V.ToString();
                    Txt_Correction2_1.Text = ReadWriteINIfile.IniFileData.Correction2_H.ToString();
                    Txt_Correction2_2.Text = ReadWriteINIfile.IniFileData.Correction2_S.ToString();
                    Txt_Correction2_3.Text = ReadWriteINIfile.IniFileData.Correction2_V.ToString();

                    // These blocks enable the colour and correction controls group by group for
                    // the loaded stamp.
                    Lbl_ForeColor.Enabled = true;
                    Cmb_ForeColor.Enabled = true;
                    Lbl_ForeColor1.Enabled = true;
                    Txt_ForeColor1.Enabled = true;
                    Lbl_ForeColor2.Enabled = true;
                    Txt_ForeColor2.Enabled = true;
                    Lbl_ForeColor3.Enabled = true;
                    Txt_ForeColor3.Enabled = true;

                    Lbl_StampColor.Enabled = true;
                    Cmb_StampColor.Enabled = true;
                    Lbl_StampColor1.Enabled = true;
                    Txt_StampColor1.Enabled = true;
                    Lbl_StampColor2.Enabled = true;
                    Txt_StampColor2.Enabled = true;
                    Lbl_StampColor3.Enabled = true;
                    Txt_StampColor3.Enabled = true;

                    Lbl_BackColor.Enabled = true;
                    Cmb_BackColor.Enabled = true;
                    Lbl_BackColor1.Enabled = true;
                    Txt_BackColor1.Enabled = true;
                    Lbl_BackColor2.Enabled = true;
                    Txt_BackColor2.Enabled = true;
                    Lbl_BackColor3.Enabled = true;
                    Txt_BackColor3.Enabled = true;
                    Btn_BackColor_ColorSelect.Enabled = true;

                    Lbl_Correction1.Enabled = true;
                    Lbl_Correction1_1.Enabled = true;
                    Txt_Correction1_1.Enabled = true;
                    Lbl_Correction1_2.Enabled = true;
                    Txt_Correction1_2.Enabled = true;
                    Lbl_Correction1_3.Enabled = true;
                    Txt_Correction1_3.Enabled = true;
                    Lbl_Correction2.Enabled = true;
                    Lbl_Correction2_1.Enabled = true;
                    Txt_Correction2_1.Enabled = true;
                    Lbl_Correction2_2.Enabled = true;
                    Txt_Correction2_2.Enabled = true;
                    Lbl_Correction2_3.Enabled = true;
                    Txt_Correction2_3.Enabled = true;
                    // The context menu is attached to the edit picture only once a stamp has been
                    // loaded.
                    Pct_EditStamp.ContextMenuStrip = ContextMenu;

                    TpplTip.SetToolTip(Pct_OrgStamp, "画像データ　幅:" + BitMP_OrgStamp.Width + "px　高さ:" + BitMP_OrgStamp.Height + "px");

                    // The selection, spin, write and auto-trimming flags are reset so that no mode
                    // from the previous image carries over, and SW_Permeation is set to true.
                    SW_ImageSelectStart = false;
                    SW_ImageSelect = false;
                    SW_Permeation = true;
                    SW_FormControlKeyDown = false;
                    SW_EditStap_SpinMode = false;
                    SW_AutoTrimming = false;
                    SW_EditStap_WriteMode = false;
                    SW_EditStap_Read = true;
                    StampDataFlg = true;
                    Menu_EnabledSet();
                    ImageInfo_Disp();
                    SelectCoordinate_Clear();
                    // Clearing the undo list keeps undo from restoring images of the previously
                    // opened file.
                    UndoObj.UndoList.Clear();
                    ImageAngle = 0;
                    // Without Authentication, the first and third stamp colour boxes are fixed to
                    // 0 and 255 and disabled along with the mode combo and the colour button,
                    // leaving only the second box editable. This also disables
                    // Menu_ColorChange_Click, which checks that button.
                    if (!Authentication)
                    {
                        Cmb_StampColor.Enabled = false;
                        Txt_StampColor1.Enabled = false;
                        Txt_StampColor3.Enabled = false;
                        Txt_StampColor1.Text = "0";
                        Txt_StampColor3.Text = "255";
                        Btn_StampColor_ColorSelect.Enabled = false;
                    }
                }
            }
            catch (Exception ex) { LogInstance.LogWrite(string.Format("MenuFile_StmpOpen_Click() {0}", ex)); }
        }

        /// <summary>
        /// Saves the edit image with the stamp seal colour to a .stp file and makes it the new
        /// original.
        /// </summary>
        private void MenuFile_StmpSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the flag is cleared here; BitMP_EditStamp is saved as it stands, without
                // the commit that Menu_Spin_Click performs.
                if (SW_EditStap_SpinMode)
                {
                    SW_EditStap_SpinMode = false;
                }
                // This limit matches the one enforced when opening, so any file saved here passes
                // the open check.
                if (BitMP_EditStamp.Width > MaxPixcel || BitMP_EditStamp.Height > MaxPixcel)
                {
                    MessageBox.Show($"画像データの幅または高さが取扱い上限値({MaxPixcel}px)を超えています。\n画像サイズの変更、トリミング操作後に保存して下さい。"
                        , "警告");
                    return;
                }
                if (SveFileDlgStp.ShowDialog() == DialogResult.OK)
                {
                    if (!SveFileDlgStp.FileName.ToLower().Contains(".stp"))
                    {
                        MessageBox.Show("画像ファイル(*.stp)を選択してください", "異常");
                        return;
                    }

                    // The int colour fields are cast to byte, keeping only their low 8 bits.
                    StpData StampData = new StpData(BitMP_EditStamp, (byte)StmpSealColor_R, (byte)StmpSealColor_G, (byte)StmpSealColor_B);
                    var Formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    using (var Stream = new System.IO.FileStream(SveFileDlgStp.FileName, System.IO.FileMode.Create))
                    {
                        Formatter.Serialize(Stream, StampData);
                    }
                    // After a successful write, the edit image becomes the original preview, sized
                    // with the same ImageOrgMaxArea cap used when opening.
                    BitMP_OrgStamp = BitMP_EditStamp;
                    Pct_OrgStamp.Width = ImageOrgMaxArea >= BitMP_OrgStamp.Width ? BitMP_OrgStamp.Width : ImageOrgMaxArea;
                    Pct_OrgStamp.Height = ImageOrgMaxArea >= BitMP_OrgStamp.Height ? BitMP_OrgStamp.Height : ImageOrgMaxArea;
                    Pct_OrgStamp.SizeMode = PictureBoxSizeMode.Zoom;
                    Pct_OrgStamp.Image = BitMP_OrgStamp;
                    TpplTip.SetToolTip(Pct_OrgStamp, "画像データ　幅:" + BitMP_OrgStamp.Width.ToString() + "px　高さ:" + BitMP_OrgStamp.Height.ToString() + "px");
                    // Clearing the unsaved flag stops the discard prompt on the next open.
                    SW_EditStap_SavePossible = false;
                    SW_FormControlKeyDown = false;
                    SW_EditStap_SpinMode = false;
                    SW_EditStap_WriteMode = false;
                    Menu_EnabledSet();
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("MenuFile_StmpSave_Click() {0}", ex));
                // Any failure in the dialog, the file stream or serialisation is logged and
                // reported to the user.
                MessageBox.Show("印影データファイルの保存に失敗しました。", "保存異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the current image to a user-chosen file whose name must contain .png.
        /// </summary>
        private void MenuOhter_StmpExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExportFileDlgStp.ShowDialog() == DialogResult.OK)
                {
                    string FileName = ExportFileDlgStp.FileName.ToLower();
                    if (!FileName.Contains(".png"))
                    {
                        MessageBox.Show("印影エクスポートファイル(*.png)を選択してください", "異常");
                        return;
                    }
                    // Any existing file is deleted before Save writes the new one.
                    if (System.IO.File.Exists(ExportFileDlgStp.FileName)) { System.IO.File.Delete(ExportFileDlgStp.FileName); }
                    // In spin mode, the image kept when the mode was entered is exported instead
                    // of the edit image.
                    if (!SW_EditStap_SpinMode)
                    { BitMP_EditStamp.Save(ExportFileDlgStp.FileName); }
                    else
                    { BitMP_EditSpin.Save(ExportFileDlgStp.FileName); }
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("MenuOhter_StmpExport_Click() {0}", ex));
                MessageBox.Show("印影エクスポートファイルの保存に失敗しました。", "保存異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recolours the stamp: every pixel takes the stamp colour while keeping its alpha, so the
        /// shape and transparency stay as they were.
        /// </summary>
        private void MenuEdit_StmpColorChg_Click(object sender, EventArgs e)
        {
            try
            {
                // The picture box takes the background colour and the clone's size before the undo
                // data is taken.
                Pct_EditStamp.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
                Pct_EditStamp.Width = BitMP_EditClone.Width;
                Pct_EditStamp.Height = BitMP_EditClone.Height;
                UndoObj.SetUndoData(this);
                // Box texts are parsed and then cast to byte, so 256 becomes 0 and 300 becomes 44.
                // A non-numeric text throws and ends in the catch block with only a log entry.
                int R = (byte)int.Parse(Txt_StampColor1.Text);
                int G = (byte)int.Parse(Txt_StampColor2.Text);
                int B = (byte)int.Parse(Txt_StampColor3.Text);

                var rect = new Rectangle(0, 0, BitMP_EditClone.Width, BitMP_EditClone.Height);
                // The clone is locked in its own pixel format, but the loop below steps four bytes
                // per pixel, so the bitmap must be 32 bits per pixel, as the bitmaps built in this
                // form are.
                System.Drawing.Imaging.BitmapData bmpData = BitMP_EditClone.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, BitMP_EditClone.PixelFormat);
                IntPtr ptr = bmpData.Scan0;
                int byte_size = Math.Abs(bmpData.Stride) * BitMP_EditClone.Height;
                byte[] img = new byte[byte_size];
                System.Runtime.InteropServices.Marshal.Copy(ptr, img, 0, byte_size);

                // In HSV mode, the parsed box values are replaced by the RGB conversion of
                // ColorInfo.ColorData's hue, saturation and value.
                if (Cmb_StampColor.Text == "HSV")
                {
                    ColorInfo.HSV2RGB(ColorInfo.ColorData.Hue, ColorInfo.ColorData.Saturation, ColorInfo.ColorData.Value, out R, out G, out B);
                }

                for (int y = 0; y < bmpData.Height; y++)
                {
                    for (int x = 0; x < bmpData.Width; x++)
                    {
                        // Bytes 0 to 2 of each pixel are blue, green and red; byte 3, the alpha,
                        // is left unchanged.
                        int pos = (y * bmpData.Stride) + (x * 4);
                        img[pos] = (byte)B;
                        img[pos + 1] = (byte)G;
                        img[pos + 2] = (byte)R;
                    }
                }
                // The changed bytes are copied back before UnlockBits so that they reach the
                // bitmap.
                System.Runtime.InteropServices.Marshal.Copy(img, 0, ptr, byte_size);
                BitMP_EditClone.UnlockBits(bmpData);
                // StmpSealColorSave parses the boxes again itself, so the seal colour fields
                // follow the box texts rather than the byte-cast values used above.
                StmpSealColorSave();
                Pct_EditStamp.Image = BitMP_EditClone;
                // The edit and clone fields again refer to one bitmap.
                BitMP_EditStamp = BitMP_EditClone;
                EditStamp_Disp();
            }
            catch (Exception ex) { LogInstance.LogWrite(string.Format("MenuEdit_StmpColorChg_Click() {0}", ex)); }
        }

        /// <summary>
        /// Stores the stamp colour boxes into the StmpSealColor fields, converting from HSV when
        /// that mode is selected, and mirrors the colour into the foreground boxes and sample.
        /// </summary>
        private void StmpSealColorSave()
        {
            try
            {
                if (Cmb_StampColor.Text == "RGB")
                {
                    StmpSealColor_R = int.Parse(Txt_StampColor1.Text);
                    StmpSealColor_G = int.Parse(Txt_StampColor2.Text);
                    StmpSealColor_B = int.Parse(Txt_StampColor3.Text);
                }
                else
                {
                    ColorInfo.HSV2RGB(int.Parse(Txt_StampColor1.Text), int.Parse(Txt_StampColor2.Text), int.Parse(Txt_StampColor3.Text), out StmpSealColor_R, out StmpSealColor_G, out StmpSealColor_B);
                }
                // The foreground boxes are written in whichever mode their combo shows, converting
                // to HSV when needed; the ForeColor fields themselves are not changed here.
                if (Cmb_ForeColor.Text == "RGB")
                {
                    Txt_ForeColor1.Text = StmpSealColor_R.ToString();
                    Txt_ForeColor2.Text = StmpSealColor_G.ToString();
                    Txt_ForeColor3.Text = StmpSealColor_B.ToString();
                }
                else
                {
                    ColorInfo.RGB2HSV(StmpSealColor_R, StmpSealColor_G, StmpSealColor_B
                     , out int hue, out int saturation, out int value);
                    Txt_ForeColor1.Text = hue.ToString();
                    Txt_ForeColor2.Text = saturation.ToString();
                    Txt_ForeColor3.Text = value.ToString();
                }
                Lbl_ForeSample.BackColor = Color.FromArgb(StmpSealColor_R, StmpSealColor_G, StmpSealColor_B);
            }
            catch (Exception ex) { LogInstance.LogWrite(string.Format("StmpSealColorSave() {0}", ex)); }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only when disposing is true and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
