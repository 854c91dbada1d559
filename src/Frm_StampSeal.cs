/*
 * Runs the main form of a stamp-image tool. Loading reads colour settings from an ini file.
 * Opening copies a picture into a 32-bit ARGB bitmap with every pixel opaque. The stamp command
 * paints every pixel in the stamp colour and sets its alpha from how far its HSV colour lies from
 * the chosen foreground colour, using an inner and an outer tolerance. Saving writes PNG, and
 * copying puts the result on the clipboard. The handlers share the BitMP_ bitmap fields and the
 * SW_ flags, and call Menu_EnabledSet after changing flags. Saving, stamping and copying use the
 * bitmaps that a successful open sets up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Drawing2D = System.Drawing.Drawing2D;
using Drawing = System.Drawing;
using static StampSeal.Frm_StampSeal;

namespace StampSeal {
	public partial class Frm_StampSeal : Form {
		/// <summary>
		/// InitializeComponent creates the designer controls that every handler below reads and
		/// writes.
		/// </summary>
		public Frm_StampSeal() {
			InitializeComponent();
		}

		/**********************************************************************/
		/**                                                                  **/
		/** Frm_StampSeal_Load                                               **/
		/**                                                                  **/
		/**  機能：設定データ(StampSeal.ini)から色の初期値を読み込む             **/
		/**                                                                  **/
		/**********************************************************************/
		private void Frm_StampSeal_Load(object sender, EventArgs e) {
			// This runs at form load and again from Menu_Open_Click, so each successful open
			// resets all three colours to the values in the settings file. If reading fails, the
			// error is only logged and the colour fields keep their earlier values.
			try {
				ReadWriteINIfile.IniFile_Read();
				ForeColor_R = ReadWriteINIfile.IniFileData.ForeColor_R;
				ForeColor_G = ReadWriteINIfile.IniFileData.ForeColor_G;
				ForeColor_B = ReadWriteINIfile.IniFileData.ForeColor_B;
				BackColor_R = ReadWriteINIfile.IniFileData.BackColor_R;
				BackColor_G = ReadWriteINIfile.IniFileData.BackColor_G;
				BackColor_B = ReadWriteINIfile.IniFileData.BackColor_B;
				StmpColor_R = ReadWriteINIfile.IniFileData.ForeChgColor_R;
				StmpColor_G = ReadWriteINIfile.IniFileData.ForeChgColor_G;
				StmpColor_B = ReadWriteINIfile.IniFileData.ForeChgColor_B;
				// The HSV copies are what ColorHSV_AreaCheck compares pixels against in
				// Menu_Permeation_Click, so they must be recomputed whenever the RGB fields
				// change.
				ColorInfo.RGB2HSV(ForeColor_R, ForeColor_G, ForeColor_B, out ForeColor_H, out ForeColor_S, out ForeColor_V);
				ColorInfo.RGB2HSV(BackColor_R, BackColor_G, BackColor_B, out BackColor_H, out BackColor_S, out BackColor_V);
				ColorInfo.RGB2HSV(StmpColor_R, StmpColor_G, StmpColor_B, out StmpColor_H, out StmpColor_S, out StmpColor_V);
				// The menu state depends on the SW_ flags, so it is refreshed after the colours
				// are loaded.
				Menu_EnabledSet();
			}
			catch (Exception er) {
				LogInstance.LogWrite(String.Format("Frm_StampSeal_Load() {0}", er));
			}
		}

		/**********************************************************************/
		/**                                                                  **/
		/** Frm_StampSeal_FormClosing                                        **/
		/**                                                                  **/
		/**  機能：未保存の画像データがあれば終了を確認する                      **/
		/**                                                                  **/
		/**********************************************************************/
		private void Frm_StampSeal_FormClosing(object sender, FormClosingEventArgs e) {
			try {
				// Setting e.Cancel to true keeps the form open when the user answers No. If
				// showing the box throws, the error is logged and closing goes ahead.
				if (SW_EditStap_SavePossible) {
					e.Cancel = MessageBox.Show("画像データを保存していません\r\n終了しますか", "終了確認", MessageBoxButtons.YesNo) == DialogResult.No;
				}
			}
			catch (Exception er) {
				LogInstance.LogWrite(String.Format("Frm_StampSeal_FormClosing() {0}", er));
			}
		}

		/**********************************************************************/
		/**                                                                  **/
		/** Menu_Open_Click                                                  **/
		/**                                                                  **/
		/**  機能：ファイル　開く　メニュー実行時のイベント                          **/
		/**                                                                  **/
		/** 戻り値：                                                         **/
		/**                                                                  **/
		/** 注意事項：                                                       **/
		/**                                                                  **/
		/**********************************************************************/
		private void Menu_Open_Click(object sender, EventArgs e) {
			// Opening a new image discards the unsaved edited bitmap, so the user is asked first
			// and nothing changes on No.
			if (SW_EditStap_SavePossible) {
				if (MessageBox.Show("画像データを保存していません\r\n新たな画像データを開きますか", "読み出し確認", MessageBoxButtons.YesNo) == DialogResult.No) {
					return;
				}
			}

			if (OpnFileDlg.ShowDialog() == DialogResult.OK) {
				SrcForeColorClear();
				// The lower-cased copy is used only for the extension test. The file itself is
				// opened with the name as the dialog returned it.
				string FilePath = OpnFileDlg.FileName.ToLower();
				if (!FilePath.Contains(".jpg") && !FilePath.Contains(".jpeg") && !FilePath.Contains(".png") && !FilePath.Contains(".bmp")) {
					MessageBox.Show("画像ファイル(*.jpg or *.jpeg or *.png or *.bmp)を選択してください", "異常");
					return;
				}

				try {
					// The stream and the decoded bitmap are both disposed at the end of this
					// block. Only the ARGB copy made inside it stays in use afterwards.
					using (var fs = new FileStream(OpnFileDlg.FileName, FileMode.Open, FileAccess.Read))
					using (var FileBitmap = new Bitmap(fs)) {
						// The check runs after the whole file has been decoded, so an oversized
						// image is still read fully before it is rejected. On rejection the images
						// already open stay as they are.
						if (FileBitmap.Width > MaxPixcel || FileBitmap.Height > MaxPixcel) {
							MessageBox.Show(String.Format("読込指定された画像の幅または高さが{0}pxを超過",MaxPixcel), "取扱い規格外画像", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}

						// The panel is reset to the neutral colour before the new image is shown.
						Pnl_EditStamp.BackColor = System.Drawing.SystemColors.ControlLight;
						// The image is redrawn onto a new 32-bit ARGB bitmap so that the pixel loops
						// below can always assume 4 bytes per pixel, whatever format the file was
						// stored in. It is drawn while the file stream is still open, which the
						// decoded bitmap needs; the copy does not.
						BitMP_EditStamp = new Bitmap(FileBitmap.Width, FileBitmap.Height, Drawing.Imaging.PixelFormat.Format32bppArgb);
						using (var gr = Graphics.FromImage(BitMP_EditStamp)) {
							gr.PageUnit = GraphicsUnit.Pixel;
							gr.DrawImage(FileBitmap, new Rectangle(0, 0, FileBitmap.Width, FileBitmap.Height));
						}
					}

					// 全画素を不透明にする
					Rectangle rect = new Rectangle(0, 0, BitMP_EditStamp.Width, BitMP_EditStamp.Height);
					// The bitmap is locked in its own Format32bppArgb layout, so each pixel is 4
					// bytes in memory in B, G, R, A order, and offset 3 is alpha.
					Drawing.Imaging.BitmapData bmpData = BitMP_EditStamp.LockBits(rect, Drawing.Imaging.ImageLockMode.ReadWrite, BitMP_EditStamp.PixelFormat);
					IntPtr ptr = bmpData.Scan0;
					// The buffer holds whole rows including padding. For example, a 100 x 50 image
					// with a stride of 400 gives 20000 bytes.
					int byte_size = Math.Abs(bmpData.Stride) * BitMP_EditStamp.Height;
					byte[] img = new byte[byte_size];
					Marshal.Copy(ptr, img, 0, byte_size);
					for (int y = 0; y < bmpData.Height; y++) {
						for (int x = 0; x < bmpData.Width; x++) {
							// Rows are addressed by stride, not by width times 4. With a stride of
							// 400, pixel (5, 2) starts at 2*400 + 5*4 = 820, and its alpha is at
							// 823.
							int pos = (y * bmpData.Stride + x * 4);
							img[pos + 3] = 255;
						}
					}
					Marshal.Copy(img, 0, ptr, byte_size);
					BitMP_EditStamp.UnlockBits(bmpData);

					// After this, all three fields refer to the same Bitmap object.
					// Menu_Permeation_Click draws from BitMP_EditClone into a new bitmap, so the
					// original preview is not changed by a stamp run.
					BitMP_OrgStamp = BitMP_EditStamp;
					BitMP_EditClone = BitMP_EditStamp;

					// The original preview box takes the image size, capped at ImageOrgMaxArea on
					// each side. Zoom then scales the image to fit that box.
					Pct_OrgStamp.Width = (ImageOrgMaxArea >= BitMP_OrgStamp.Width) ? BitMP_OrgStamp.Width : ImageOrgMaxArea;
					Pct_OrgStamp.Height = (ImageOrgMaxArea >= BitMP_OrgStamp.Height) ? BitMP_OrgStamp.Height : ImageOrgMaxArea;
					Pct_OrgStamp.SizeMode = PictureBoxSizeMode.Zoom;
					Pct_OrgStamp.BorderStyle = BorderStyle.FixedSingle;

					Pct_OrgStamp.Image = BitMP_OrgStamp;

					Pnl_EditStamp.AutoScroll = false;
					// An image that reaches the edit area on either side is placed at the top-left
					// corner and scrolled. A smaller one is centred in the area.
					if (ImageEditMaxArea <= BitMP_EditStamp.Width || ImageEditMaxArea <= BitMP_EditStamp.Height) {
						Pct_EditStamp.Width = BitMP_EditStamp.Width;
						Pct_EditStamp.Height = BitMP_EditStamp.Height;
						Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
						Pct_EditStamp.Left = 0;
						Pct_EditStamp.Top = 0;
					}
					else {
						Pct_EditStamp.Width = BitMP_EditStamp.Width;
						Pct_EditStamp.Height = BitMP_EditStamp.Height;
						Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
						// For example, with an area of 600 and an image 200 wide, Left = 300 - 100
						// = 200.
						Pct_EditStamp.Left = (ImageEditMaxArea / 2) - Pct_EditStamp.Width / 2;
						Pct_EditStamp.Top = (ImageEditMaxArea / 2) - Pct_EditStamp.Height / 2;
					}

					Pct_EditStamp.Image = BitMP_EditStamp;

					Pnl_EditStamp.AutoScroll = true;
					// The scroll offset is half the size difference on each axis. For a small
					// centred image this is the same offset as the centring above.
					Pnl_EditStamp.AutoScrollPosition = new Point(Math.Abs(BitMP_EditStamp.Width - ImageEditMaxArea) / 2, Math.Abs(BitMP_EditStamp.Height - ImageEditMaxArea) / 2);

					// The zoom state is reset so the new image starts unscaled.
					ImageMultiply = 0;
					// Re-running the load handler rereads the settings file, so colours typed in
					// before opening are replaced by the stored ones.
					Frm_StampSeal_Load(sender, e);

					Cmb_ForeColor.Text = "RGB";
					Txt_ForeColor1.Text = ForeColor_R.ToString();
					Txt_ForeColor2.Text = ForeColor_G.ToString();
					Txt_ForeColor3.Text = ForeColor_B.ToString();
					Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R, ForeColor_G, ForeColor_B);

					Cmb_StampColor.Text = "RGB";
					Txt_StampColor1.Text = StmpColor_R.ToString();
					Txt_StampColor2.Text = StmpColor_G.ToString();
					Txt_StampColor3.Text = StmpColor_B.ToString();
					Lbl_StampColorSample.BackColor = Color.FromArgb(StmpColor_R, StmpColor_G, StmpColor_B);
					Btn_StampColor_ColorSelect.Enabled = true;

					ColorInfo.RGB2HSV(ForeColor_R, ForeColor_G, ForeColor_B, out ForeColor_H, out ForeColor_S, out ForeColor_V);

					Cmb_BackColor.Text = "RGB";
					Txt_BackColor1.Text = BackColor_R.ToString();
					Txt_BackColor2.Text = BackColor_G.ToString();
					Txt_BackColor3.Text = BackColor_B.ToString();
					Lbl_BackSample.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
					Lbl_BackSample.BorderStyle = BorderStyle.FixedSingle;

					// The two correction triples are the inner and outer H, S and V tolerances
					// that Menu_Permeation_Click reads back from these boxes.
					Txt_Correction1_1.Text = ReadWriteINIfile.IniFileData.Correction1_H.ToString();
					Txt_Correction1_2.Text = ReadWriteINIfile.IniFileData.Correction1_S.ToString();
					Txt_Correction1_3.Text = ReadWriteINIfile.IniFileData.Correction1_V.ToString();

					Txt_Correction2_1.Text = ReadWriteINIfile.IniFileData.Correction2_H.ToString();
					Txt_Correction2_2.Text = ReadWriteINIfile.IniFileData.Correction2_S.ToString();
					Txt_Correction2_3.Text = ReadWriteINIfile.IniFileData.Correction2_V.ToString();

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

					Pct_EditStamp.ContextMenuStrip = ContextMenu;

					TpplTip.SetToolTip(Pct_OrgStamp, "画像データ　幅:" + BitMP_OrgStamp.Width.ToString() + "px　高さ:" + BitMP_OrgStamp.Height.ToString() + "px");

					// Only the read flag stays set. Every editing and selection flag is cleared,
					// so the new image starts with no selection, no unsaved changes and no stamp
					// result.
					SW_EditStap_Read = true;
					SW_EditStap_SavePossible = false;
					SW_ImageSelectStart = false;
					SW_ImageSelect = false;
					SW_Permeation = false;
					SW_FormControlKeyDown = false;
					SW_EditStap_SpinMode = false;
					SW_AutoTrimming = false;
					SW_EditStap_WriteMode = false;
					SW_SrcIncSelect = false;
					StampDataFlg = false;

					Menu_EnabledSet();

					ImageInfo_Disp();

					SelectCoordinate_Clear();

					// Undo history belongs to the previous image and is dropped, and the rotation
					// angle starts again at zero.
					UndoObj.UndoList.Clear();
					ImageAngle = 0;

					//認証されていない場合画像作成側で強制的に色指定朱色
					if (Authentication == false) {
						//朱色以外指定不可
						Cmb_StampColor.Enabled = false;
						// Only the text boxes are changed here. Channels 1 and 3 are fixed,
						// channel 2 stays editable, and the StmpColor fields used by the pixel
						// pass keep their loaded values.
						Txt_StampColor1.Enabled = false;
						Txt_StampColor3.Enabled = false;
						Txt_StampColor1.Text = "0";
						Txt_StampColor3.Text = "255";
						Btn_StampColor_ColorSelect.Enabled = false;
					}
				}
				catch (Exception er) {
					// Any failure while decoding or laying out the image is logged and reported.
					// The fields already assigned before the failure keep their new values.
					LogInstance.LogWrite(String.Format("Menu_Open_Click() 画像データファイルの読み込みに失敗:{0}", er));
					MessageBox.Show("画像データファイルの読み込みに失敗しました。", "読込異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/**********************************************************************/
		/**                                                                  **/
		/** Menu_Save_Click                                                  **/
		/**                                                                  **/
		/**  機能：ファイル　保存　メニュー実行時のイベント                          **/
		/**                                                                  **/
		/** 戻り値：                                                         **/
		/**                                                                  **/
		/** 注意事項：                                                       **/
		/**                                                                  **/
		/**********************************************************************/
		private void Menu_Save_Click(object sender, EventArgs e) {

			try {
				// Leaving spin mode before saving means the stored image is the current bitmap,
				// not an image in mid-rotation.
				if (SW_EditStap_SpinMode) SW_EditStap_SpinMode = false;

				// An oversized image is only warned about. The save still goes ahead, because
				// Menu_Open_Click would refuse to load it later.
				if (BitMP_EditStamp.Width > MaxPixcel || BitMP_EditStamp.Height > MaxPixcel) {
					MessageBox.Show(String.Format("画像データの幅または高さが取扱い上限値({0}px)を超えています。\n保存画像は本ツールでの印影作成には使用できません。\n印影作成に使用の際は画像サイズの変更、トリミング操作後に保存して下さい。", MaxPixcel), "警告");
				}

				if (SveFileDlg.ShowDialog() == DialogResult.OK) {
					// The name only has to contain ".png". A name without it is refused and
					// nothing is written.
					if (!SveFileDlg.FileName.ToLower().Contains(".png")) {
						MessageBox.Show("画像ファイル(*.png)を選択してください", "異常");
						return;
					}
					BitMP_EditStamp.Save(SveFileDlg.FileName);
					// After saving, the original preview shows the saved bitmap, so it becomes the
					// reference that later edits are compared against.
					BitMP_OrgStamp = BitMP_EditStamp;

					Pct_OrgStamp.Width = (ImageOrgMaxArea >= BitMP_OrgStamp.Width) ? BitMP_OrgStamp.Width : ImageOrgMaxArea;
					Pct_OrgStamp.Height = (ImageOrgMaxArea >= BitMP_OrgStamp.Height) ? BitMP_OrgStamp.Height : ImageOrgMaxArea;
					Pct_OrgStamp.SizeMode = PictureBoxSizeMode.Zoom;

					Pct_OrgStamp.Image = BitMP_OrgStamp;
					TpplTip.SetToolTip(Pct_OrgStamp, "画像データ　幅:" + BitMP_OrgStamp.Width.ToString() + "px　高さ:" + BitMP_OrgStamp.Height.ToString() + "px");

					SW_EditStap_SavePossible = false;
					SW_FormControlKeyDown = false;
					SW_EditStap_SpinMode = false;
					SW_EditStap_WriteMode = false;

					Menu_EnabledSet();
				}
			}
			catch (Exception er) {
				LogInstance.LogWrite(String.Format("Menu_Save_Click() {0}", er));
				MessageBox.Show("画像データファイルの保存に失敗しました。", "保存異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/**********************************************************************/
		/**                                                                  **/
		/** Menu_End_Click                                                   **/
		/**                                                                  **/
		/**  機能：ファイル　終了　メニュー実行時のイベント                          **/
		/**                                                                  **/
		/** 戻り値：                                                         **/
		/**                                                                  **/
		/** 注意事項：                                                       **/
		/**                                                                  **/
		/**********************************************************************/
		private void Menu_End_Click(object sender, EventArgs e) {
			// The confirmation is asked only when there are unsaved changes. An exception from the
			// dialog is logged and does not stop the close below.
			try {
				//画像データを保存可能な状態の場合は終了確認メッセージ表示
				if (SW_EditStap_SavePossible) {
					if (MessageBox.Show("画像データを保存していません\r\n終了しますか", "終了確認", MessageBoxButtons.YesNo) == DialogResult.No) {
						return;
					}
				}
			}
			catch (Exception er) {
				LogInstance.LogWrite(String.Format("Menu_End_Click() {0}", er));
			}
			// Close runs even if showing the dialog threw an exception. It returns only when the
			// user answers No. The question has been asked, so FormClosing does not ask again.
			SW_EditStap_SavePossible = false;
			Close();
		}

		/**********************************************************************/
		/**                                                                  **/
		/** Menu_Permeation_Click                                            **/
		/**                                                                  **/
		/**  機能：編集　印影作成　メニュー実行時のイベント                          **/
		/**                                                                  **/
		/** 戻り値：                                                         **/
		/**                                                                  **/
		/** 注意事項：                                                       **/
		/**                                                                  **/
		/**********************************************************************/
		private void Menu_Permeation_Click(object sender, EventArgs e) {
			// Only empty boxes are rejected here. Text that is not a number passes this test and
			// makes int.Parse throw below, and the catch at the end only logs that.
			try {
				// 画像作成処理実行時の入力チェック
				if (Txt_ForeColor1.Text == "" ||
					Txt_ForeColor2.Text == "" ||
					Txt_ForeColor3.Text == "" ||
					Txt_BackColor1.Text == "" ||
					Txt_BackColor2.Text == "" ||
					Txt_BackColor3.Text == "" ||
					Txt_Correction1_1.Text == "" ||
					Txt_Correction1_2.Text == "" ||
					Txt_Correction1_3.Text == "" ||
					Txt_Correction2_1.Text == "" ||
					Txt_Correction2_2.Text == "" ||
					Txt_Correction2_3.Text == "") {
					MessageBox.Show("表示内容に空欄の項目があります\r\n表示内容は全て入力してください", "異常");
					return;
				}

				//Undo操作
				UndoObj.SetUndoData(this);

				// The undo snapshot is taken before parsing, so a parse failure leaves an undo
				// entry for an image that did not change.
				int HC1 = int.Parse(Txt_Correction1_1.Text);
				int SC1 = int.Parse(Txt_Correction1_2.Text);
				int VC1 = int.Parse(Txt_Correction1_3.Text);

				int HC2 = int.Parse(Txt_Correction2_1.Text);
				int SC2 = int.Parse(Txt_Correction2_2.Text);
				int VC2 = int.Parse(Txt_Correction2_3.Text);

				// 座標より輪郭のαを画素抽出した際の許容差を計算
				int cH = HC2 - HC1;
				int cS = SC2 - SC1;
				int cV = VC2 - VC1;
				// WC is the widest gap between the outer and inner tolerance over H, S and V. The
				// soft band's alpha ramp runs over this many steps.
				int WC = Math.Max(cH, Math.Max(cS, cV));

				// Mg converts a distance into the band into an alpha drop. For example, with WC =
				// 20, Mg = 12.75, so each step past the inner tolerance takes about 12.75 off the
				// alpha.
				double Mg = 255d / WC;

				//背景色に塗る
				Pct_EditStamp.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
				// 印影画像の表示領域をリセット
				Pct_EditStamp.Width = BitMP_EditClone.Width;
				Pct_EditStamp.Height = BitMP_EditClone.Height;
				// Each run draws the last result from BitMP_EditClone into a fresh 32-bit bitmap,
				// so the clone is not written to during the pixel pass.
				BitMP_EditStamp = new Bitmap(BitMP_EditClone.Width, BitMP_EditClone.Height, Drawing.Imaging.PixelFormat.Format32bppArgb);
				// クローンデータを用意
				using (Graphics gr = Graphics.FromImage(BitMP_EditStamp)) {
					gr.PageUnit = GraphicsUnit.Pixel;
					gr.DrawImage(BitMP_EditClone, new Rectangle(0, 0, BitMP_EditClone.Width, BitMP_EditClone.Height));
				}

				// Bitmapのロック用矩形
				Rectangle rect = new Rectangle(0, 0, BitMP_EditStamp.Width, BitMP_EditStamp.Height);
				// Bitmapをロック、読み書きを指定する
				Drawing.Imaging.BitmapData bmpData = BitMP_EditStamp.LockBits(rect, Drawing.Imaging.ImageLockMode.ReadWrite, BitMP_EditStamp.PixelFormat);
				// BitmapデータのScan0アドレスを取得
				IntPtr ptr = bmpData.Scan0;
				// The same stride-based layout as in Menu_Open_Click applies: 4 bytes per pixel,
				// with alpha at offset 3.
				int byte_size = Math.Abs(bmpData.Stride) * BitMP_EditStamp.Height;
				byte[] img = new byte[byte_size];
				// ロックした領域のptr指し値をimg配列にコピー
				Marshal.Copy(ptr, img, 0, byte_size);

				for (int y = 0; y < bmpData.Height; y++) {
					for (int x = 0; x < bmpData.Width; x++) {
						int pos = (y * bmpData.Stride + x * 4);
						byte B = img[pos];
						byte G = img[pos + 1];
						byte R = img[pos + 2];
						int H = 0;
						int S = 0;
						int V = 0;
						// The pixel's HSV is taken from its colour before the colour bytes are
						// overwritten on the next lines.
						ColorInfo.RGB2HSV(R, G, B, out H, out S, out V);

						// Every pixel gets the stamp colour from the StmpColor fields. Only alpha
						// differs from pixel to pixel, so the stamp's shape comes entirely from
						// the alpha values set below.
						img[pos] = (byte)StmpColor_B;
						img[pos + 1] = (byte)StmpColor_G;
						img[pos + 2] = (byte)StmpColor_R;

						// A pixel within the inner tolerance on all three channels is fully
						// opaque.
						if (ColorHSV_AreaCheck("H", ForeColor_H, HC1, H) && ColorHSV_AreaCheck("S", ForeColor_S, SC1, S) && ColorHSV_AreaCheck("V", ForeColor_V, VC1, V)) {
							img[pos + 3] = 255;
						}
						else if (!(ColorHSV_AreaCheck("H", ForeColor_H, HC2, H)) ||
							!(ColorHSV_AreaCheck("S", ForeColor_S, SC2, S)) ||
							!(ColorHSV_AreaCheck("V", ForeColor_V, VC2, V))) {
							// A pixel outside the outer tolerance on any one channel is fully
							// transparent.
							img[pos + 3] = 0;
						}
						else {
							// tX is how far the pixel lies beyond the inner tolerance, the largest
							// over the channels, as WC is. It is the distance into the soft band
							// between the two tolerance ranges. Hue is measured the short way round
							// 0/359, as ColorHSV_AreaCheck wraps it.
							int dH = Math.Abs(ForeColor_H - H);
							int tX = Math.Max(Math.Min(dH, 360 - dH) - HC1, Math.Max(Math.Abs(ForeColor_S - S) - SC1, Math.Abs(ForeColor_V - V) - VC1));

							// Adding 0.5 before the byte cast rounds the value. For example, with
							// Mg = 12.75 and tX = 8, 255 - 102 + 0.5 = 153.5, which becomes 153.
							img[pos + 3] = (byte)(255 - tX * Mg + 0.5);
						}
					}
				}

				// img配列をbmpDataのptrにコピー
				Marshal.Copy(img, 0, ptr, byte_size);
				// ロックを解除
				BitMP_EditStamp.UnlockBits(bmpData);

				Pnl_EditStamp.AutoScroll = false;

				// This uses the same placement rule as after opening. A box that reaches the edit
				// area goes to the corner, and a smaller one is centred.
				if (ImageEditMaxArea <= Pct_EditStamp.Width || ImageEditMaxArea <= Pct_EditStamp.Height) {
					Pct_EditStamp.Left = 0;
					Pct_EditStamp.Top = 0;
					Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
				}
				else {

					Pct_EditStamp.Left = ImageEditMaxArea / 2 - Pct_EditStamp.Width / 2;
					Pct_EditStamp.Top = ImageEditMaxArea / 2 - Pct_EditStamp.Height / 2;
					Pct_EditStamp.SizeMode = PictureBoxSizeMode.Zoom;
				}

				//HSV指定ならHSV値をRGBに変換して反映
				if (Cmb_StampColor.Text == "HSV") {
					// These fields take the stamp colour currently in the text boxes, converted
					// from HSV when that mode is selected. The pixel pass above used the StmpColor
					// fields, not these.
					ColorInfo.HSV2RGB(int.Parse(Txt_StampColor1.Text), int.Parse(Txt_StampColor2.Text), int.Parse(Txt_StampColor3.Text),
										out StmpSealColor_R, out StmpSealColor_G, out StmpSealColor_B);
				}
				else {
					StmpSealColor_R = int.Parse(Txt_StampColor1.Text);
					StmpSealColor_G = int.Parse(Txt_StampColor2.Text);
					StmpSealColor_B = int.Parse(Txt_StampColor3.Text);
				}

				Pnl_EditStamp.AutoScroll = true;

				Pct_EditStamp.Image = BitMP_EditStamp;

				// Bitmapのバックアップを更新(Undo・Redo処理用)
				BitMP_EditClone = BitMP_EditStamp;

				// The display is refreshed only after the clone and the image have both been
				// updated.
				EditStamp_Disp();

				// The result now counts as unsaved, so closing or opening asks first.
				// SW_Permeation tells Menu_Copy_Click to use the PNG path that keeps transparency.
				SW_EditStap_SavePossible = true;
				SW_ImageSelectStart = false;
				SW_ImageSelect = false;
				SW_Permeation = true;
				SW_FormControlKeyDown = false;
				SW_EditStap_SpinMode = false;
				SW_AutoTrimming = false;
				SW_EditStap_WriteMode = false;
				StampDataFlg = true;

				Menu_EnabledSet();

				SelectCoordinate_Clear();

				//背景色を元に戻す
				Pnl_EditStamp.BackColor = SystemColors.ControlLight;
			}
			catch (Exception er) {
				LogInstance.LogWrite(String.Format("Menu_Permeation_Click() {0}", er));
			}
		}

		/**********************************************************************/
		/**                                                                  **/
		/** Menu_Copy_Click                                                  **/
		/**                                                                  **/
		/**  機能：編集　コピー　メニュー実行時のイベント                          **/
		/**                                                                  **/
		/** 戻り値：                                                         **/
		/**                                                                  **/
		/** 注意事項：                                                       **/
		/**                                                                  **/
		/**********************************************************************/
		private void Menu_Copy_Click(object sender, EventArgs e) {
			try {
				if (!SW_Permeation) {
					// Before any stamp run, the bitmap is copied in the plain bitmap clipboard
					// format.
					Clipboard.SetData(System.Windows.Forms.DataFormats.Bitmap, BitMP_EditStamp);
				}
				else {
					// 透過画像が背景色と同化しないよう BitMap(Drawing)⇒BitmapImage(Media)へ変換
					System.Windows.Media.Imaging.BitmapImage src = new System.Windows.Media.Imaging.BitmapImage();
					// The bitmap is encoded as PNG and decoded as a WPF image. OnLoad reads the
					// whole stream during EndInit, so the image stays usable after the stream is
					// disposed.
					using (MemoryStream ms = new MemoryStream()) {
						BitMP_EditStamp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
						ms.Position = 0;
						src.BeginInit();
						src.StreamSource = ms;
						src.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
						src.EndInit();
						src.Freeze();
					}

					//BitmapImage⇒pngバイナリデータ変換処理
					var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
					// The frozen WPF image is encoded once more as PNG, and its bytes are placed
					// on the clipboard under the format name "PNG".
					encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(src));

					using (var outputStream = new MemoryStream()) {
						encoder.Save(outputStream);
						// クリップボードにコピーする
						Clipboard.SetData("PNG", outputStream);
					}

					// After a transparent copy, the selection is dropped and the menus are
					// refreshed to match.
					SW_ImageSelect = false;
					SW_FormControlKeyDown = false;
					Menu_EnabledSet();

					SelectCoordinate_Clear();
				}
			}
			catch (Exception er) {
				LogInstance.LogWrite(String.Format("Menu_Copy_Click() {0}", er));
			}
		}
	}
}
