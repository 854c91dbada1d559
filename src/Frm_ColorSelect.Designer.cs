namespace StampSeal
{
    partial class Frm_ColorSelect
    {
        /// <summary>
        /// デザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ColorSelect));
            this.Lbl_Hue = new System.Windows.Forms.Label();
            this.Txt_Hue = new System.Windows.Forms.TextBox();
            this.Pct_Hue = new System.Windows.Forms.PictureBox();
            this.Pct_MarkHue = new System.Windows.Forms.PictureBox();
            this.Lbl_Saturation = new System.Windows.Forms.Label();
            this.Txt_Saturation = new System.Windows.Forms.TextBox();
            this.Pct_Saturation = new System.Windows.Forms.PictureBox();
            this.Pct_MarkSaturation = new System.Windows.Forms.PictureBox();
            this.Lbl_Value = new System.Windows.Forms.Label();
            this.Txt_Value = new System.Windows.Forms.TextBox();
            this.Pct_Value = new System.Windows.Forms.PictureBox();
            this.Pct_MarkValue = new System.Windows.Forms.PictureBox();
            this.Lbl_ColorR = new System.Windows.Forms.Label();
            this.Txt_ColorR = new System.Windows.Forms.TextBox();
            this.Lbl_ColorG = new System.Windows.Forms.Label();
            this.Txt_ColorG = new System.Windows.Forms.TextBox();
            this.Lbl_ColorB = new System.Windows.Forms.Label();
            this.Txt_ColorB = new System.Windows.Forms.TextBox();
            this.Lbl_Sample = new System.Windows.Forms.Label();
            this.Pct_Sample = new System.Windows.Forms.PictureBox();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.trackBarH = new System.Windows.Forms.TrackBar();
            this.trackBarS = new System.Windows.Forms.TrackBar();
            this.trackBarV = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Hue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_MarkHue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_MarkSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_MarkValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Sample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarV)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_Hue
            // 
            this.Lbl_Hue.AutoSize = true;
            this.Lbl_Hue.Location = new System.Drawing.Point(15, 21);
            this.Lbl_Hue.Name = "Lbl_Hue";
            this.Lbl_Hue.Size = new System.Drawing.Size(62, 15);
            this.Lbl_Hue.TabIndex = 0;
            this.Lbl_Hue.Text = "色相(H)：";
            // 
            // Txt_Hue
            // 
            this.Txt_Hue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Hue.Location = new System.Drawing.Point(80, 20);
            this.Txt_Hue.Name = "Txt_Hue";
            this.Txt_Hue.ShortcutsEnabled = false;
            this.Txt_Hue.Size = new System.Drawing.Size(30, 23);
            this.Txt_Hue.TabIndex = 1;
            this.Txt_Hue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Hue.Leave += new System.EventHandler(this.Txt_Hue_Leave);
            // 
            // Pct_Hue
            // 
            this.Pct_Hue.Location = new System.Drawing.Point(144, 15);
            this.Pct_Hue.Name = "Pct_Hue";
            this.Pct_Hue.Size = new System.Drawing.Size(361, 34);
            this.Pct_Hue.TabIndex = 2;
            this.Pct_Hue.TabStop = false;
            this.Pct_Hue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pct_Hue_MouseDown);
            // 
            // Pct_MarkHue
            // 
            this.Pct_MarkHue.BackColor = System.Drawing.Color.Transparent;
            this.Pct_MarkHue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pct_MarkHue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pct_MarkHue.Location = new System.Drawing.Point(90, 49);
            this.Pct_MarkHue.Name = "Pct_MarkHue";
            this.Pct_MarkHue.Size = new System.Drawing.Size(20, 20);
            this.Pct_MarkHue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pct_MarkHue.TabIndex = 3;
            this.Pct_MarkHue.TabStop = false;
            // 
            // Lbl_Saturation
            // 
            this.Lbl_Saturation.AutoSize = true;
            this.Lbl_Saturation.Location = new System.Drawing.Point(14, 100);
            this.Lbl_Saturation.Name = "Lbl_Saturation";
            this.Lbl_Saturation.Size = new System.Drawing.Size(61, 15);
            this.Lbl_Saturation.TabIndex = 4;
            this.Lbl_Saturation.Text = "彩度(S)：";
            // 
            // Txt_Saturation
            // 
            this.Txt_Saturation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Saturation.Location = new System.Drawing.Point(79, 99);
            this.Txt_Saturation.Name = "Txt_Saturation";
            this.Txt_Saturation.ShortcutsEnabled = false;
            this.Txt_Saturation.Size = new System.Drawing.Size(30, 23);
            this.Txt_Saturation.TabIndex = 5;
            this.Txt_Saturation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Saturation.Leave += new System.EventHandler(this.Txt_Saturation_Leave);
            // 
            // Pct_Saturation
            // 
            this.Pct_Saturation.Location = new System.Drawing.Point(144, 96);
            this.Pct_Saturation.Name = "Pct_Saturation";
            this.Pct_Saturation.Size = new System.Drawing.Size(361, 34);
            this.Pct_Saturation.TabIndex = 6;
            this.Pct_Saturation.TabStop = false;
            this.Pct_Saturation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pct_Saturation_MouseDown);
            // 
            // Pct_MarkSaturation
            // 
            this.Pct_MarkSaturation.BackColor = System.Drawing.Color.Transparent;
            this.Pct_MarkSaturation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pct_MarkSaturation.Location = new System.Drawing.Point(89, 128);
            this.Pct_MarkSaturation.Name = "Pct_MarkSaturation";
            this.Pct_MarkSaturation.Size = new System.Drawing.Size(20, 20);
            this.Pct_MarkSaturation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pct_MarkSaturation.TabIndex = 7;
            this.Pct_MarkSaturation.TabStop = false;
            // 
            // Lbl_Value
            // 
            this.Lbl_Value.AutoSize = true;
            this.Lbl_Value.Location = new System.Drawing.Point(15, 185);
            this.Lbl_Value.Name = "Lbl_Value";
            this.Lbl_Value.Size = new System.Drawing.Size(61, 15);
            this.Lbl_Value.TabIndex = 8;
            this.Lbl_Value.Text = "明度(V)：";
            // 
            // Txt_Value
            // 
            this.Txt_Value.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Value.Location = new System.Drawing.Point(80, 184);
            this.Txt_Value.Name = "Txt_Value";
            this.Txt_Value.ShortcutsEnabled = false;
            this.Txt_Value.Size = new System.Drawing.Size(30, 23);
            this.Txt_Value.TabIndex = 9;
            this.Txt_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Value.Leave += new System.EventHandler(this.Txt_Value_Leave);
            // 
            // Pct_Value
            // 
            this.Pct_Value.Location = new System.Drawing.Point(144, 184);
            this.Pct_Value.Name = "Pct_Value";
            this.Pct_Value.Size = new System.Drawing.Size(361, 34);
            this.Pct_Value.TabIndex = 10;
            this.Pct_Value.TabStop = false;
            this.Pct_Value.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pct_Value_MouseDown);
            // 
            // Pct_MarkValue
            // 
            this.Pct_MarkValue.BackColor = System.Drawing.Color.Transparent;
            this.Pct_MarkValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pct_MarkValue.Location = new System.Drawing.Point(90, 213);
            this.Pct_MarkValue.Name = "Pct_MarkValue";
            this.Pct_MarkValue.Size = new System.Drawing.Size(20, 20);
            this.Pct_MarkValue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pct_MarkValue.TabIndex = 11;
            this.Pct_MarkValue.TabStop = false;
            // 
            // Lbl_ColorR
            // 
            this.Lbl_ColorR.AutoSize = true;
            this.Lbl_ColorR.Location = new System.Drawing.Point(15, 290);
            this.Lbl_ColorR.Name = "Lbl_ColorR";
            this.Lbl_ColorR.Size = new System.Drawing.Size(49, 15);
            this.Lbl_ColorR.TabIndex = 12;
            this.Lbl_ColorR.Text = "赤(R)：";
            // 
            // Txt_ColorR
            // 
            this.Txt_ColorR.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_ColorR.Location = new System.Drawing.Point(80, 289);
            this.Txt_ColorR.Name = "Txt_ColorR";
            this.Txt_ColorR.ShortcutsEnabled = false;
            this.Txt_ColorR.Size = new System.Drawing.Size(30, 23);
            this.Txt_ColorR.TabIndex = 13;
            this.Txt_ColorR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_ColorR.Leave += new System.EventHandler(this.Txt_ColorR_Leave);
            // 
            // Lbl_ColorG
            // 
            this.Lbl_ColorG.AutoSize = true;
            this.Lbl_ColorG.Location = new System.Drawing.Point(15, 345);
            this.Lbl_ColorG.Name = "Lbl_ColorG";
            this.Lbl_ColorG.Size = new System.Drawing.Size(50, 15);
            this.Lbl_ColorG.TabIndex = 14;
            this.Lbl_ColorG.Text = "緑(G)：";
            // 
            // Txt_ColorG
            // 
            this.Txt_ColorG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_ColorG.Location = new System.Drawing.Point(80, 344);
            this.Txt_ColorG.Name = "Txt_ColorG";
            this.Txt_ColorG.ShortcutsEnabled = false;
            this.Txt_ColorG.Size = new System.Drawing.Size(30, 23);
            this.Txt_ColorG.TabIndex = 15;
            this.Txt_ColorG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_ColorG.Leave += new System.EventHandler(this.Txt_ColorG_Leave);
            // 
            // Lbl_ColorB
            // 
            this.Lbl_ColorB.AutoSize = true;
            this.Lbl_ColorB.Location = new System.Drawing.Point(15, 400);
            this.Lbl_ColorB.Name = "Lbl_ColorB";
            this.Lbl_ColorB.Size = new System.Drawing.Size(49, 15);
            this.Lbl_ColorB.TabIndex = 16;
            this.Lbl_ColorB.Text = "青(B)：";
            // 
            // Txt_ColorB
            // 
            this.Txt_ColorB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_ColorB.Location = new System.Drawing.Point(80, 399);
            this.Txt_ColorB.Name = "Txt_ColorB";
            this.Txt_ColorB.ShortcutsEnabled = false;
            this.Txt_ColorB.Size = new System.Drawing.Size(30, 23);
            this.Txt_ColorB.TabIndex = 17;
            this.Txt_ColorB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_ColorB.Leave += new System.EventHandler(this.Txt_ColorB_Leave);
            // 
            // Lbl_Sample
            // 
            this.Lbl_Sample.AutoSize = true;
            this.Lbl_Sample.Location = new System.Drawing.Point(343, 272);
            this.Lbl_Sample.Name = "Lbl_Sample";
            this.Lbl_Sample.Size = new System.Drawing.Size(43, 15);
            this.Lbl_Sample.TabIndex = 18;
            this.Lbl_Sample.Text = "色見本";
            // 
            // Pct_Sample
            // 
            this.Pct_Sample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pct_Sample.Location = new System.Drawing.Point(343, 290);
            this.Pct_Sample.Name = "Pct_Sample";
            this.Pct_Sample.Size = new System.Drawing.Size(147, 133);
            this.Pct_Sample.TabIndex = 19;
            this.Pct_Sample.TabStop = false;
            // 
            // Btn_OK
            // 
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_OK.Location = new System.Drawing.Point(130, 449);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 20;
            this.Btn_OK.Text = "ＯＫ";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(267, 449);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 21;
            this.Btn_Cancel.Text = "キャンセル";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // trackBarH
            // 
            this.trackBarH.Location = new System.Drawing.Point(130, 46);
            this.trackBarH.Maximum = 359;
            this.trackBarH.Name = "trackBarH";
            this.trackBarH.Size = new System.Drawing.Size(386, 45);
            this.trackBarH.TabIndex = 22;
            this.trackBarH.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarH.Scroll += new System.EventHandler(this.trackBarH_Scroll);
            // 
            // trackBarS
            // 
            this.trackBarS.Location = new System.Drawing.Point(130, 134);
            this.trackBarS.Maximum = 100;
            this.trackBarS.Name = "trackBarS";
            this.trackBarS.Size = new System.Drawing.Size(387, 45);
            this.trackBarS.TabIndex = 23;
            this.trackBarS.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarS.Scroll += new System.EventHandler(this.trackBarS_Scroll);
            // 
            // trackBarV
            // 
            this.trackBarV.Location = new System.Drawing.Point(130, 224);
            this.trackBarV.Maximum = 100;
            this.trackBarV.Name = "trackBarV";
            this.trackBarV.Size = new System.Drawing.Size(387, 45);
            this.trackBarV.TabIndex = 24;
            this.trackBarV.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarV.Scroll += new System.EventHandler(this.trackBarV_Scroll);
            // 
            // Frm_ColorSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 481);
            this.Controls.Add(this.trackBarV);
            this.Controls.Add(this.trackBarS);
            this.Controls.Add(this.trackBarH);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Pct_Sample);
            this.Controls.Add(this.Lbl_Sample);
            this.Controls.Add(this.Txt_ColorB);
            this.Controls.Add(this.Lbl_ColorB);
            this.Controls.Add(this.Txt_ColorG);
            this.Controls.Add(this.Lbl_ColorG);
            this.Controls.Add(this.Txt_ColorR);
            this.Controls.Add(this.Lbl_ColorR);
            this.Controls.Add(this.Pct_MarkValue);
            this.Controls.Add(this.Pct_Value);
            this.Controls.Add(this.Txt_Value);
            this.Controls.Add(this.Lbl_Value);
            this.Controls.Add(this.Pct_MarkSaturation);
            this.Controls.Add(this.Pct_Saturation);
            this.Controls.Add(this.Txt_Saturation);
            this.Controls.Add(this.Lbl_Saturation);
            this.Controls.Add(this.Pct_MarkHue);
            this.Controls.Add(this.Pct_Hue);
            this.Controls.Add(this.Txt_Hue);
            this.Controls.Add(this.Lbl_Hue);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ColorSelect";
            this.ShowIcon = false;
            this.Text = "色の選択";
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Hue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_MarkHue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_MarkSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_MarkValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_Sample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lbl_Hue;
        private System.Windows.Forms.TextBox Txt_Hue;
        private System.Windows.Forms.PictureBox Pct_Hue;
        private System.Windows.Forms.PictureBox Pct_MarkHue;
        private System.Windows.Forms.Label Lbl_Saturation;
        private System.Windows.Forms.TextBox Txt_Saturation;
        private System.Windows.Forms.PictureBox Pct_Saturation;
        private System.Windows.Forms.PictureBox Pct_MarkSaturation;
        private System.Windows.Forms.Label Lbl_Value;
        private System.Windows.Forms.TextBox Txt_Value;
        private System.Windows.Forms.PictureBox Pct_Value;
        private System.Windows.Forms.PictureBox Pct_MarkValue;
        private System.Windows.Forms.Label Lbl_ColorR;
        private System.Windows.Forms.TextBox Txt_ColorR;
        private System.Windows.Forms.Label Lbl_ColorG;
        private System.Windows.Forms.TextBox Txt_ColorG;
        private System.Windows.Forms.Label Lbl_ColorB;
        private System.Windows.Forms.TextBox Txt_ColorB;
        private System.Windows.Forms.Label Lbl_Sample;
        private System.Windows.Forms.PictureBox Pct_Sample;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.TrackBar trackBarH;
        private System.Windows.Forms.TrackBar trackBarS;
        private System.Windows.Forms.TrackBar trackBarV;
    }
}
