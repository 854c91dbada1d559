/*
 * Validates the color numbers typed into the form's text boxes each time a box loses focus, and
 * keeps an RGB and an HSV copy of each color in step. The six color handlers share one pattern.
 * Text that is not numeric, has a decimal point or minus sign, or is out of range is rejected: the
 * handler shows a message, clears the box and pulls focus back. Otherwise the handler stores the
 * accepted component in the ForeColor_* or BackColor_* fields, recomputes the other model through
 * ColorInfo and repaints a sample label. The current text of Cmb_ForeColor or Cmb_BackColor
 * decides whether the same three boxes mean R, G, B or H, S, V. The correction handlers check the
 * fixed H, S and V ranges and require each first-correction value to be no greater than its
 * second-correction partner, logging any exception from the try blocks through LogInstance before
 * resetting the box.
 */
namespace StampSeal
{
    public partial class Frm_StampSeal : Form
    {
        /// <summary>
        /// 前景色
        /// </summary>

        #region 前景色(R)

        /// <summary>
        /// 前景色(R)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_ForeColor1_Leave(object? sender, EventArgs e)
        {
            // The message is built before the empty check so every rejection path below shows the
            // same text. Any combo text other than "RGB" gets the hue wording and its 0–359 range,
            // which matches the HSV limit tested further down.
            string message = (Cmb_ForeColor.Text == "RGB" ? "カラーコードは 0～255 の数値で入力してください" : "色相(H)は 0～359 の数値で入力してください");

            // 未入力の場合はそのまま抜ける
            if (Txt_ForeColor1.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_ForeColor1.Text, true))
            {
                // This rejection sequence repeats throughout the file. The message comes first,
                // then the text is cleared so the bad value is never parsed, and Focus pulls the
                // caret back into this box even though it is being left. Returning here leaves
                // every stored color field as it was.
                MessageBox.Show(message, "異常");
                // Clearing to "" means that when focus leaves the box again, the handler exits at
                // the empty check instead of repeating the message.
                Txt_ForeColor1.Text = "";
                Txt_ForeColor1.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_ForeColor1.Text.IndexOf(".") >= 0)
            {
                // IsNumeric receives a second argument whose effect is not visible here. Whatever
                // it allows, this check and the next one refuse any text holding "." or "-", so
                // such text never reaches int.Parse.
                MessageBox.Show(message, "異常");
                Txt_ForeColor1.Text = "";
                Txt_ForeColor1.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_ForeColor1.Text.IndexOf("-") >= 0)
            {
                // A minus sign anywhere is refused, so "-0" is cleared even though its value would
                // be in range.
                MessageBox.Show(message, "異常");
                Txt_ForeColor1.Text = "";
                Txt_ForeColor1.Focus();
                return;
            }

            // int.Parse can still throw inside this block. A digit string too long for an int,
            // such as "99999999999", raises OverflowException, and the catch below treats it like
            // any other invalid entry.
            try
            {
                int value = int.Parse(Txt_ForeColor1.Text);
                // Worked case: in RGB mode "300" fails because it is above 255, while "255"
                // passes; in HSV mode "359" passes and "360" fails. When the combo text is neither
                // "RGB" nor "HSV", neither clause applies, so any parsed value reaches the else
                // branch, where no field is updated but the sample is still repainted.
                if (((Cmb_ForeColor.Text == "RGB") && ((value < 0) || (value > 255))) ||
                    ((Cmb_ForeColor.Text == "HSV") && ((value < 0) || (value > 359))))
                {
                    MessageBox.Show(message, "異常");
                    Txt_ForeColor1.Text = "";
                    Txt_ForeColor1.Focus();
                    return;
                }
                else
                {
                    // The combo decides which model is the source. In RGB mode this box is red and
                    // H, S, V are derived from it; in HSV mode it is hue and R, G, B are derived.
                    // The text is parsed again here rather than reusing value, which gives the
                    // same number.
                    if (Cmb_ForeColor.Text == "RGB")
                    {
                        // RGBの条件式内だった場合、RGB色を保存しHSV色を算出
                        ForeColor_R = int.Parse(Txt_ForeColor1.Text);
                        // Only R comes from this box, while G and B keep whatever the other two
                        // handlers last stored. Entering 128 with stored G = 0 and B = 0 therefore
                        // recomputes from (128, 0, 0), and the out parameters overwrite all three
                        // HSV fields.
                        ColorInfo.RGB2HSV(ForeColor_R, ForeColor_G, ForeColor_B, out ForeColor_H, out ForeColor_S, out ForeColor_V);
                    }
                    else if (Cmb_ForeColor.Text == "HSV")
                    {
                        // HSVの条件式内だった場合、HSV色を保存しRGB色を算出
                        ForeColor_H = int.Parse(Txt_ForeColor1.Text);
                        // Hue comes from this box, and S and V come from the fields last stored.
                        // All three RGB fields are then overwritten, so they always reflect the
                        // latest HSV edit.
                        ColorInfo.HSV2RGB(ForeColor_H, ForeColor_S, ForeColor_V, out ForeColor_R, out ForeColor_G, out ForeColor_B);
                    }
                    // The sample label is painted from the RGB fields in both modes, which is why
                    // the HSV branch converts back to RGB first. Color.FromArgb throws
                    // ArgumentException for a component outside 0–255, and that exception would be
                    // handled by the catch below.
                    Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R, ForeColor_G, ForeColor_B);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged together with the handler name. After that, the user
                // sees the same message and reset as for a validation failure, and the stored
                // fields keep whatever was assigned before the throw.
                LogInstance.LogWrite(string.Format("Txt_ForeColor1_Leave() {0}", ex));
                MessageBox.Show(message, "異常");
                Txt_ForeColor1.Text = "";
                Txt_ForeColor1.Focus();
            }
        }

        #endregion

        #region 前景色(G)

        /// <summary>
        /// 前景色(G)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_ForeColor2_Leave(object? sender, EventArgs e)
        {
            // The second box means green in RGB mode; with any other combo text it means
            // saturation, limited to 0–100.
            string message = (Cmb_ForeColor.Text == "RGB" ? "カラーコードは 0～255 の数値で入力してください" : "彩度(S)は 0～100 の数値で入力してください");

            // 未入力の場合はそのまま抜ける
            if (Txt_ForeColor2.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_ForeColor2.Text, true))
            {
                MessageBox.Show(message, "異常");
                Txt_ForeColor2.Text = "";
                Txt_ForeColor2.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_ForeColor2.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_ForeColor2.Text = "";
                Txt_ForeColor2.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_ForeColor2.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_ForeColor2.Text = "";
                Txt_ForeColor2.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_ForeColor2.Text);
                // The limit depends on the mode: "101" is rejected as a saturation in HSV mode but
                // accepted as a green value in RGB mode.
                if (((Cmb_ForeColor.Text == "RGB") && ((value < 0) || (value > 255))) ||
                    ((Cmb_ForeColor.Text == "HSV") && ((value < 0) || (value > 100))))
                {
                    MessageBox.Show(message, "異常");
                    Txt_ForeColor2.Text = "";
                    Txt_ForeColor2.Focus();
                    return;
                }
                else
                {
                    if (Cmb_ForeColor.Text == "RGB")
                    {
                        // RGBの条件式内だった場合、RGB色を保存しHSV色を算出
                        ForeColor_G = int.Parse(Txt_ForeColor2.Text);
                        // G is replaced while R and B come from the fields, and all three HSV
                        // fields are rewritten from the new triple.
                        ColorInfo.RGB2HSV(ForeColor_R, ForeColor_G, ForeColor_B, out ForeColor_H, out ForeColor_S, out ForeColor_V);
                    }
                    else if (Cmb_ForeColor.Text == "HSV")
                    {
                        // HSVの条件式内だった場合、HSV色を保存しRGB色を算出
                        ForeColor_S = int.Parse(Txt_ForeColor2.Text);
                        // Saturation is replaced, hue and value come from the fields, and R, G, B
                        // are recomputed from them.
                        ColorInfo.HSV2RGB(ForeColor_H, ForeColor_S, ForeColor_V, out ForeColor_R, out ForeColor_G, out ForeColor_B);
                    }
                    Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R, ForeColor_G, ForeColor_B);
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_ForeColor2_Leave() {0}", ex));
                MessageBox.Show(message, "異常");
                Txt_ForeColor2.Text = "";
                Txt_ForeColor2.Focus();
            }
        }

        #endregion

        #region 前景色(B)

        /// <summary>
        /// 前景色(B)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_ForeColor3_Leave(object? sender, EventArgs e)
        {
            // The third box means blue in RGB mode; otherwise it means value (brightness), limited
            // to 0–100.
            string message = (Cmb_ForeColor.Text == "RGB" ? "カラーコードは 0～255 の数値で入力してください" : "明度(V)は 0～100 の数値で入力してください");

            // 未入力の場合はそのまま抜ける
            if (Txt_ForeColor3.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_ForeColor3.Text, true))
            {
                MessageBox.Show(message, "異常");
                Txt_ForeColor3.Text = "";
                Txt_ForeColor3.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_ForeColor3.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_ForeColor3.Text = "";
                Txt_ForeColor3.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_ForeColor3.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_ForeColor3.Text = "";
                Txt_ForeColor3.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_ForeColor3.Text);
                if (((Cmb_ForeColor.Text == "RGB") && ((value < 0) || (value > 255))) ||
                    ((Cmb_ForeColor.Text == "HSV") && ((value < 0) || (value > 100))))
                {
                    MessageBox.Show(message, "異常");
                    Txt_ForeColor3.Text = "";
                    Txt_ForeColor3.Focus();
                    return;
                }
                else
                {
                    if (Cmb_ForeColor.Text == "RGB")
                    {
                        // RGBの条件式内だった場合、RGB色を保存しHSV色を算出
                        ForeColor_B = int.Parse(Txt_ForeColor3.Text);
                        // B is replaced and H, S, V are rederived from the full stored RGB triple.
                        ColorInfo.RGB2HSV(ForeColor_R, ForeColor_G, ForeColor_B, out ForeColor_H, out ForeColor_S, out ForeColor_V);
                    }
                    else if (Cmb_ForeColor.Text == "HSV")
                    {
                        // HSVの条件式内だった場合、HSV色を保存しRGB色を算出
                        ForeColor_V = int.Parse(Txt_ForeColor3.Text);
                        // Value is replaced and the RGB fields are rederived, so the foreground
                        // sample follows the change at once.
                        ColorInfo.HSV2RGB(ForeColor_H, ForeColor_S, ForeColor_V, out ForeColor_R, out ForeColor_G, out ForeColor_B);
                    }
                    Lbl_ForeSample.BackColor = Color.FromArgb(ForeColor_R, ForeColor_G, ForeColor_B);
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_ForeColor3_Leave() {0}", ex));
                MessageBox.Show(message, "異常");
                Txt_ForeColor3.Text = "";
                Txt_ForeColor3.Focus();
            }
        }

        #endregion

        /// <summary>
        /// 背景色
        /// </summary>

        #region 背景色(R)

        /// <summary>
        /// 背景色(R)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_BackColor1_Leave(object? sender, EventArgs e)
        {
            // The background handlers repeat the foreground logic step for step. They read
            // Cmb_BackColor, write only the BackColor_* fields and repaint Lbl_BackSample, so the
            // foreground and background colors never share fields and each can be in a different
            // mode.
            string message = (Cmb_BackColor.Text == "RGB" ? "カラーコードは 0～255 の数値で入力してください" : "色相(H)は 0～359 の数値で入力してください");

            // 未入力の場合はそのまま抜ける
            if (Txt_BackColor1.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_BackColor1.Text, true))
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor1.Text = "";
                Txt_BackColor1.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_BackColor1.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor1.Text = "";
                Txt_BackColor1.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_BackColor1.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor1.Text = "";
                Txt_BackColor1.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_BackColor1.Text);
                if (((Cmb_BackColor.Text == "RGB") && ((value < 0) || (value > 255))) ||
                    ((Cmb_BackColor.Text == "HSV") && ((value < 0) || (value > 359))))
                {
                    MessageBox.Show(message, "異常");
                    Txt_BackColor1.Text = "";
                    Txt_BackColor1.Focus();
                    return;
                }
                else
                {
                    if (Cmb_BackColor.Text == "RGB")
                    {
                        // RGBの条件式内だった場合、RGB色を保存しHSV色を算出
                        BackColor_R = int.Parse(Txt_BackColor1.Text);
                        // Red comes from this box, and G and B come from the background fields
                        // last stored by the sibling handlers.
                        ColorInfo.RGB2HSV(BackColor_R, BackColor_G, BackColor_B, out BackColor_H, out BackColor_S, out BackColor_V);
                    }
                    else if (Cmb_BackColor.Text == "HSV")
                    {
                        // HSVの条件式内だった場合、HSV色を保存しRGB色を算出
                        BackColor_H = int.Parse(Txt_BackColor1.Text);
                        // Hue comes from this box; the background RGB fields are all overwritten
                        // from H, S, V.
                        ColorInfo.HSV2RGB(BackColor_H, BackColor_S, BackColor_V, out BackColor_R, out BackColor_G, out BackColor_B);
                    }
                    // The background sample is painted from RGB whichever mode is active, as with
                    // the foreground sample.
                    Lbl_BackSample.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_BackColor1_Leave() {0}", ex));
                MessageBox.Show(message, "異常");
                Txt_BackColor1.Text = "";
                Txt_BackColor1.Focus();
            }
        }

        #endregion

        #region 背景色(G)

        /// <summary>
        /// 背景色(G)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_BackColor2_Leave(object? sender, EventArgs e)
        {
            string message = (Cmb_BackColor.Text == "RGB" ? "カラーコードは 0～255 の数値で入力してください" : "彩度(S)は 0～100 の数値で入力してください");

            // 未入力の場合はそのまま抜ける
            if (Txt_BackColor2.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_BackColor2.Text, true))
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor2.Text = "";
                Txt_BackColor2.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_BackColor2.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor2.Text = "";
                Txt_BackColor2.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_BackColor2.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor2.Text = "";
                Txt_BackColor2.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_BackColor2.Text);
                // The saturation limit here is 0–100, the same as in the foreground G handler.
                if (((Cmb_BackColor.Text == "RGB") && ((value < 0) || (value > 255))) ||
                    ((Cmb_BackColor.Text == "HSV") && ((value < 0) || (value > 100))))
                {
                    MessageBox.Show(message, "異常");
                    Txt_BackColor2.Text = "";
                    Txt_BackColor2.Focus();
                    return;
                }
                else
                {
                    if (Cmb_BackColor.Text == "RGB")
                    {
                        // RGBの条件式内だった場合、RGB色を保存しHSV色を算出
                        BackColor_G = int.Parse(Txt_BackColor2.Text);
                        ColorInfo.RGB2HSV(BackColor_R, BackColor_G, BackColor_B, out BackColor_H, out BackColor_S, out BackColor_V);
                    }
                    else if (Cmb_BackColor.Text == "HSV")
                    {
                        // HSVの条件式内だった場合、HSV色を保存しRGB色を算出
                        BackColor_S = int.Parse(Txt_BackColor2.Text);
                        // Saturation comes from this box, with the background hue and value taken
                        // from the fields.
                        ColorInfo.HSV2RGB(BackColor_H, BackColor_S, BackColor_V, out BackColor_R, out BackColor_G, out BackColor_B);
                    }
                    Lbl_BackSample.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_BackColor2_Leave() {0}", ex));
                MessageBox.Show(message, "異常");
                Txt_BackColor2.Text = "";
                Txt_BackColor2.Focus();
            }
        }

        #endregion

        #region 背景色(B)

        /// <summary>
        /// 背景色(B)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_BackColor3_Leave(object? sender, EventArgs e)
        {
            string message = (Cmb_BackColor.Text == "RGB" ? "カラーコードは 0～255 の数値で入力してください" : "明度(V)は 0～100 の数値で入力してください");

            // 未入力の場合はそのまま抜ける
            if (Txt_BackColor3.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_BackColor3.Text, true))
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor3.Text = "";
                Txt_BackColor3.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_BackColor3.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor3.Text = "";
                Txt_BackColor3.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_BackColor3.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show(message, "異常");
                Txt_BackColor3.Text = "";
                Txt_BackColor3.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_BackColor3.Text);
                // The blue limit is 0–255 and the value limit is 0–100, picked by the background
                // combo text.
                if (((Cmb_BackColor.Text == "RGB") && ((value < 0) || (value > 255))) ||
                    ((Cmb_BackColor.Text == "HSV") && ((value < 0) || (value > 100))))
                {
                    MessageBox.Show(message, "異常");
                    Txt_BackColor3.Text = "";
                    Txt_BackColor3.Focus();
                    return;
                }
                else
                {
                    if (Cmb_BackColor.Text == "RGB")
                    {
                        // RGBの条件式内だった場合、RGB色を保存しHSV色を算出
                        BackColor_B = int.Parse(Txt_BackColor3.Text);
                        ColorInfo.RGB2HSV(BackColor_R, BackColor_G, BackColor_B, out BackColor_H, out BackColor_S, out BackColor_V);
                    }
                    else if (Cmb_BackColor.Text == "HSV")
                    {
                        // HSVの条件式内だった場合、HSV色を保存しRGB色を算出
                        BackColor_V = int.Parse(Txt_BackColor3.Text);
                        // The background value is updated and the RGB fields are rederived before
                        // repainting.
                        ColorInfo.HSV2RGB(BackColor_H, BackColor_S, BackColor_V, out BackColor_R, out BackColor_G, out BackColor_B);
                    }
                    Lbl_BackSample.BackColor = Color.FromArgb(BackColor_R, BackColor_G, BackColor_B);
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_BackColor3_Leave() {0}", ex));
                MessageBox.Show(message, "異常");
                Txt_BackColor3.Text = "";
                Txt_BackColor3.Focus();
            }
        }

        #endregion

        /// <summary>
        /// 補正
        /// </summary>

        #region 補正1(H)

        /// <summary>
        /// 補正1(H)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Correction1_1_Leave(object? sender, EventArgs e)
        {
            // 未入力の場合はそのまま抜ける
            if (Txt_Correction1_1.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_Correction1_1.Text, true))
            {
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction1_1.Text = "";
                Txt_Correction1_1.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_Correction1_1.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction1_1.Text = "";
                Txt_Correction1_1.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_Correction1_1.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction1_1.Text = "";
                Txt_Correction1_1.Focus();
                return;
            }

            // The correction handlers do no combo lookup: each box always has a fixed HSV range,
            // and no color field is stored, so an accepted value stays only in the text box.
            try
            {
                int value = int.Parse(Txt_Correction1_1.Text);
                if ((value < 0) || (value > 359))
                {
                    MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                    Txt_Correction1_1.Text = "";
                    Txt_Correction1_1.Focus();
                    return;
                }

                // An empty partner box leaves nothing to compare, so the value is accepted on its
                // own. The pair is compared only once both boxes hold text.
                if (Txt_Correction2_1.Text == "") return;

                // This keeps the first hue no greater than the second. With Txt_Correction2_1 at
                // 120, entering 150 here is rejected and cleared, while 120 passes because equal
                // values are allowed. If the partner's text cannot be parsed, int.Parse throws and
                // the catch clears this box with the range message.
                if (value > int.Parse(Txt_Correction2_1.Text))
                {
                    MessageBox.Show("補正1：色相(H) ≦ 補正2：色相(H)の値で入力してください", "異常");
                    Txt_Correction1_1.Text = "";
                    Txt_Correction1_1.Focus();
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_Correction1_1_Leave() {0}", ex));
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction1_1.Text = "";
                Txt_Correction1_1.Focus();
            }
        }

        #endregion

        #region 補正2(H)

        /// <summary>
        /// 補正2(H)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Correction2_1_Leave(object? sender, EventArgs e)
        {
            // 未入力の場合はそのまま抜ける
            if (Txt_Correction2_1.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_Correction2_1.Text, true))
            {
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction2_1.Text = "";
                Txt_Correction2_1.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_Correction2_1.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction2_1.Text = "";
                Txt_Correction2_1.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_Correction2_1.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction2_1.Text = "";
                Txt_Correction2_1.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_Correction2_1.Text);
                if ((value < 0) || (value > 359))
                {
                    MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                    Txt_Correction2_1.Text = "";
                    Txt_Correction2_1.Focus();
                    return;
                }

                // This checks the same ordering from the other side, so the rule holds whichever
                // of the two hue boxes is edited last.
                if (Txt_Correction1_1.Text == "") return;

                // With Txt_Correction1_1 at 200, entering 180 here is rejected because 200 > 180,
                // and entering 200 passes.
                if (int.Parse(Txt_Correction1_1.Text) > value)
                {
                    MessageBox.Show("補正1：色相(H) ≦ 補正2：色相(H)の値で入力してください", "異常");
                    Txt_Correction2_1.Text = "";
                    Txt_Correction2_1.Focus();
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_Correction2_1_Leave() {0}", ex));
                MessageBox.Show("色相(H)は 0～359 の数値で入力してください", "異常");
                Txt_Correction2_1.Text = "";
                Txt_Correction2_1.Focus();
            }
        }

        #endregion

        #region 補正1(S)

        /// <summary>
        /// 補正1(S)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Correction1_2_Leave(object? sender, EventArgs e)
        {
            // 未入力の場合はそのまま抜ける
            if (Txt_Correction1_2.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_Correction1_2.Text, true))
            {
                MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_2.Text = "";
                Txt_Correction1_2.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_Correction1_2.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_2.Text = "";
                Txt_Correction1_2.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_Correction1_2.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_2.Text = "";
                Txt_Correction1_2.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_Correction1_2.Text);
                // The saturation correction uses the 0–100 range, so "100" passes and "101" is
                // cleared.
                if ((value < 0) || (value > 100))
                {
                    MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
                    Txt_Correction1_2.Text = "";
                    Txt_Correction1_2.Focus();
                    return;
                }

                // The saturation pair is compared only when Txt_Correction2_2 also holds text.
                if (Txt_Correction2_2.Text == "") return;

                // Worked case: with Txt_Correction2_2 at 50, entering 60 here is rejected and
                // cleared, while 50 or less is kept.
                if (value > int.Parse(Txt_Correction2_2.Text))
                {
                    MessageBox.Show("補正1：彩度(S) ≦ 彩度2：色相(S)の値で入力してください", "異常");
                    Txt_Correction1_2.Text = "";
                    Txt_Correction1_2.Focus();
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_Correction1_2_Leave() {0}", ex));
                MessageBox.Show("彩度(S)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_2.Text = "";
                Txt_Correction1_2.Focus();
            }
        }

        #endregion

        #region 補正1(V)

        /// <summary>
        /// 補正1(V)フォーカスアウト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Correction1_3_Leave(object? sender, EventArgs e)
        {
            // 未入力の場合はそのまま抜ける
            if (Txt_Correction1_3.Text == "") return;

            // 数値のチェック
            if (!Common.IsNumeric(Txt_Correction1_3.Text, true))
            {
                MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_3.Text = "";
                Txt_Correction1_3.Focus();
                return;
            }

            // 小数点が含まれていた場合
            if (Txt_Correction1_3.Text.IndexOf(".") >= 0)
            {
                MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_3.Text = "";
                Txt_Correction1_3.Focus();
                return;
            }

            // 負数が含まれていた場合
            if (Txt_Correction1_3.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_3.Text = "";
                Txt_Correction1_3.Focus();
                return;
            }

            try
            {
                int value = int.Parse(Txt_Correction1_3.Text);
                // The value correction also uses 0–100, independent of any combo.
                if ((value < 0) || (value > 100))
                {
                    MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
                    Txt_Correction1_3.Text = "";
                    Txt_Correction1_3.Focus();
                    return;
                }

                // As with hue and saturation, an empty second value box skips the ordering check.
                if (Txt_Correction2_3.Text == "") return;

                // Worked case: with Txt_Correction2_3 at 80, entering 90 here fails the ordering
                // and this box is cleared. A partner text that int.Parse rejects sends control to
                // the catch, which clears this box with the range message.
                if (value > int.Parse(Txt_Correction2_3.Text))
                {
                    MessageBox.Show("補正1：明度(V) ≦ 彩度2：明度(V)の値で入力してください", "異常");
                    Txt_Correction1_3.Text = "";
                    Txt_Correction1_3.Focus();
                }
            }
            catch (Exception ex)
            {
                LogInstance.LogWrite(string.Format("Txt_Correction1_3_Leave() {0}", ex));
                MessageBox.Show("明度(V)は 0～100 の数値で入力してください", "異常");
                Txt_Correction1_3.Text = "";
                Txt_Correction1_3.Focus();
            }
        }

        #endregion
    }
}
