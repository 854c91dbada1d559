namespace StampSeal
{
    public partial class Frm_StampSeal : System.Windows.Forms.Form
    {
        #region Windowsフォーム デザイナによって生成されたコード
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_StampSeal));
            this.Lbl_EditStamp = new System.Windows.Forms.Label();
            this.Pct_EditStamp = new System.Windows.Forms.PictureBox();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Context_Permeation = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_StmpColorChg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Context_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSrcInc = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_Spin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Context_Trimming = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_AutoTrimming = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_SizeChange = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.Context_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.Context_ColorChange = new System.Windows.Forms.ToolStripMenuItem();
            this.Lbl_OrgStamp = new System.Windows.Forms.Label();
            this.Pct_OrgStamp = new System.Windows.Forms.PictureBox();
            this.Lbl_ForeColor = new System.Windows.Forms.Label();
            this.Cmb_ForeColor = new System.Windows.Forms.ComboBox();
            this.Lbl_ForeColor1 = new System.Windows.Forms.Label();
            this.Txt_ForeColor1 = new System.Windows.Forms.TextBox();
            this.Lbl_ForeColor2 = new System.Windows.Forms.Label();
            this.Txt_ForeColor2 = new System.Windows.Forms.TextBox();
            this.Lbl_ForeColor3 = new System.Windows.Forms.Label();
            this.Txt_ForeColor3 = new System.Windows.Forms.TextBox();
            this.Btn_ForeColor_ColorSelect = new System.Windows.Forms.Button();
            this.Lbl_BackColor = new System.Windows.Forms.Label();
            this.Cmb_BackColor = new System.Windows.Forms.ComboBox();
            this.Lbl_BackColor1 = new System.Windows.Forms.Label();
            this.Txt_BackColor1 = new System.Windows.Forms.TextBox();
            this.Lbl_BackColor2 = new System.Windows.Forms.Label();
            this.Txt_BackColor2 = new System.Windows.Forms.TextBox();
            this.Lbl_BackColor3 = new System.Windows.Forms.Label();
            this.Txt_BackColor3 = new System.Windows.Forms.TextBox();
            this.Btn_BackColor_ColorSelect = new System.Windows.Forms.Button();
            this.Lbl_Correction1 = new System.Windows.Forms.Label();
            this.Lbl_Correction1_1 = new System.Windows.Forms.Label();
            this.Txt_Correction1_1 = new System.Windows.Forms.TextBox();
            this.Lbl_Correction1_2 = new System.Windows.Forms.Label();
            this.Txt_Correction1_2 = new System.Windows.Forms.TextBox();
            this.Lbl_Correction1_3 = new System.Windows.Forms.Label();
            this.Txt_Correction1_3 = new System.Windows.Forms.TextBox();
            this.Lbl_Correction2 = new System.Windows.Forms.Label();
            this.Lbl_Correction2_1 = new System.Windows.Forms.Label();
            this.Txt_Correction2_1 = new System.Windows.Forms.TextBox();
            this.Lbl_Correction2_2 = new System.Windows.Forms.Label();
            this.Txt_Correction2_2 = new System.Windows.Forms.TextBox();
            this.Lbl_Correction2_3 = new System.Windows.Forms.Label();
            this.Txt_Correction2_3 = new System.Windows.Forms.TextBox();
            this.Lbl_ImageInfo = new System.Windows.Forms.Label();
            this.Lbl_ImageSize = new System.Windows.Forms.Label();
            this.Lbl_ImageWidth = new System.Windows.Forms.Label();
            this.Txt_ImageWidth = new System.Windows.Forms.Label();
            this.Lbl_ImegeHeight = new System.Windows.Forms.Label();
            this.Txt_ImageHeight = new System.Windows.Forms.Label();
            this.Lbl_Magnification = new System.Windows.Forms.Label();
            this.Txt_Magnification = new System.Windows.Forms.Label();
            this.Lbl_SelectSize = new System.Windows.Forms.Label();
            this.Lbl_SelectCoordinate = new System.Windows.Forms.Label();
            this.Txt_SelectCoordinate = new System.Windows.Forms.Label();
            this.Lbl_SelectWidth = new System.Windows.Forms.Label();
            this.Txt_SelectWidth = new System.Windows.Forms.Label();
            this.Lbl_SelectHeight = new System.Windows.Forms.Label();
            this.Txt_SelectHeight = new System.Windows.Forms.Label();
            this.OpnFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.SveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.OpnFileDlgStp = new System.Windows.Forms.OpenFileDialog();
            this.SveFileDlgStp = new System.Windows.Forms.SaveFileDialog();
            this.ExportFileDlgStp = new System.Windows.Forms.SaveFileDialog();
            this.TpplTip = new System.Windows.Forms.ToolTip(this.components);
            this.MenuBar = new System.Windows.Forms.MenuStrip();
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_StmpOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_StmpSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFile_End = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit_Permeation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit_StmpColorChg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEdit_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEdit_GetColor = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit_Spin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEdit_Trimming = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit_AutoTrimming = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit_SizeChange = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuEdit_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ohter = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOhter_IniFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOhter_StmpExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.製品情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ライセンス認証ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Pnl_EditStamp = new System.Windows.Forms.Panel();
            this.Lbl_ForeSample = new System.Windows.Forms.Label();
            this.Lbl_BackSample = new System.Windows.Forms.Label();
            this.Lbl_StampColorSample = new System.Windows.Forms.Label();
            this.Btn_StampColor_ColorSelect = new System.Windows.Forms.Button();
            this.Txt_StampColor3 = new System.Windows.Forms.TextBox();
            this.Lbl_StampColor3 = new System.Windows.Forms.Label();
            this.Txt_StampColor2 = new System.Windows.Forms.TextBox();
            this.Lbl_StampColor2 = new System.Windows.Forms.Label();
            this.Txt_StampColor1 = new System.Windows.Forms.TextBox();
            this.Lbl_StampColor1 = new System.Windows.Forms.Label();
            this.Cmb_StampColor = new System.Windows.Forms.ComboBox();
            this.Lbl_StampColor = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_EditStamp)).BeginInit();
            this.ContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pct_OrgStamp)).BeginInit();
            this.MenuBar.SuspendLayout();
            this.Pnl_EditStamp.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_EditStamp
            // 
            this.Lbl_EditStamp.AutoSize = true;
            this.Lbl_EditStamp.Location = new System.Drawing.Point(20, 30);
            this.Lbl_EditStamp.Name = "Lbl_EditStamp";
            this.Lbl_EditStamp.Size = new System.Drawing.Size(67, 15);
            this.Lbl_EditStamp.TabIndex = 0;
            this.Lbl_EditStamp.Text = "編集画像：";
            // 
            // Pct_EditStamp
            // 
            this.Pct_EditStamp.BackColor = System.Drawing.SystemColors.Control;
            this.Pct_EditStamp.Location = new System.Drawing.Point(0, 0);
            this.Pct_EditStamp.Name = "Pct_EditStamp";
            this.Pct_EditStamp.Size = new System.Drawing.Size(10, 10);
            this.Pct_EditStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pct_EditStamp.TabIndex = 1;
            this.Pct_EditStamp.TabStop = false;
            this.Pct_EditStamp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pct_EditStamp_MouseDown);
            this.Pct_EditStamp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pct_EditStamp_MouseMove);
            this.Pct_EditStamp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pct_EditStamp_MouseUp);
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Context_Permeation,
            this.Context_StmpColorChg,
            this.toolStripSeparator3,
            this.Context_Copy,
            this.toolStripSeparator2,
            this.toolStripMenuItemSrcInc,
            this.Context_Spin,
            this.toolStripSeparator1,
            this.Context_Trimming,
            this.Context_AutoTrimming,
            this.Context_SizeChange,
            this.Context_Write,
            this.Context_Delete,
            this.toolStripSeparator10,
            this.Context_Undo});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(225, 270);
            // 
            // Context_Permeation
            // 
            this.Context_Permeation.Enabled = false;
            this.Context_Permeation.Name = "Context_Permeation";
            this.Context_Permeation.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.Context_Permeation.Size = new System.Drawing.Size(224, 22);
            this.Context_Permeation.Text = "印影画像データの作成";
            this.Context_Permeation.Click += new System.EventHandler(this.Menu_Permeation_Click);
            // 
            // Context_StmpColorChg
            // 
            this.Context_StmpColorChg.Enabled = false;
            this.Context_StmpColorChg.Name = "Context_StmpColorChg";
            this.Context_StmpColorChg.Size = new System.Drawing.Size(224, 22);
            this.Context_StmpColorChg.Text = "印影画像の色を変更";
            this.Context_StmpColorChg.Click += new System.EventHandler(this.MenuEdit_StmpColorChg_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(221, 6);
            // 
            // Context_Copy
            // 
            this.Context_Copy.Enabled = false;
            this.Context_Copy.Name = "Context_Copy";
            this.Context_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.Context_Copy.Size = new System.Drawing.Size(224, 22);
            this.Context_Copy.Text = "画像データのコピー";
            this.Context_Copy.Click += new System.EventHandler(this.Menu_Copy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(221, 6);
            // 
            // toolStripMenuItemSrcInc
            // 
            this.toolStripMenuItemSrcInc.Enabled = false;
            this.toolStripMenuItemSrcInc.Name = "toolStripMenuItemSrcInc";
            this.toolStripMenuItemSrcInc.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItemSrcInc.Text = "抽出色の取込み";
            this.toolStripMenuItemSrcInc.Click += new System.EventHandler(this.toolStripMenuItemSrcInc_Click);
            // 
            // Context_Spin
            // 
            this.Context_Spin.CheckOnClick = true;
            this.Context_Spin.Enabled = false;
            this.Context_Spin.Name = "Context_Spin";
            this.Context_Spin.Size = new System.Drawing.Size(224, 22);
            this.Context_Spin.Text = "画像データの回転";
            this.Context_Spin.Click += new System.EventHandler(this.Menu_Spin_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // Context_Trimming
            // 
            this.Context_Trimming.Enabled = false;
            this.Context_Trimming.Name = "Context_Trimming";
            this.Context_Trimming.Size = new System.Drawing.Size(224, 22);
            this.Context_Trimming.Text = "トリミング";
            this.Context_Trimming.Click += new System.EventHandler(this.Menu_Trimming_Click);
            // 
            // Context_AutoTrimming
            // 
            this.Context_AutoTrimming.Enabled = false;
            this.Context_AutoTrimming.Name = "Context_AutoTrimming";
            this.Context_AutoTrimming.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.Context_AutoTrimming.Size = new System.Drawing.Size(224, 22);
            this.Context_AutoTrimming.Text = "オートトリミング";
            this.Context_AutoTrimming.Click += new System.EventHandler(this.Menu_AutoTrimming_Click);
            // 
            // Context_SizeChange
            // 
            this.Context_SizeChange.Enabled = false;
            this.Context_SizeChange.Name = "Context_SizeChange";
            this.Context_SizeChange.Size = new System.Drawing.Size(224, 22);
            this.Context_SizeChange.Text = "印影サイズの変更...";
            this.Context_SizeChange.Click += new System.EventHandler(this.Menu_SizeChange_Click);
            // 
            // Context_Write
            // 
            this.Context_Write.Enabled = false;
            this.Context_Write.Name = "Context_Write";
            this.Context_Write.Size = new System.Drawing.Size(224, 22);
            this.Context_Write.Text = "点描画(&W)";
            this.Context_Write.Click += new System.EventHandler(this.Menu_Write_Click);
            // 
            // Context_Delete
            // 
            this.Context_Delete.Enabled = false;
            this.Context_Delete.Name = "Context_Delete";
            this.Context_Delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.Context_Delete.Size = new System.Drawing.Size(224, 22);
            this.Context_Delete.Text = "削除";
            this.Context_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(221, 6);
            // 
            // Context_Undo
            // 
            this.Context_Undo.Enabled = false;
            this.Context_Undo.Name = "Context_Undo";
            this.Context_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.Context_Undo.Size = new System.Drawing.Size(224, 22);
            this.Context_Undo.Text = "元に戻す";
            this.Context_Undo.Click += new System.EventHandler(this.MenuEdit_Undo_Click);
            // 
            // Context_ColorChange
            // 
            this.Context_ColorChange.Enabled = false;
            this.Context_ColorChange.Name = "Context_ColorChange";
            this.Context_ColorChange.Size = new System.Drawing.Size(224, 22);
            this.Context_ColorChange.Text = "印影インク色の変更...";
            this.Context_ColorChange.Click += new System.EventHandler(this.Menu_ColorChange_Click);
            // 
            // Lbl_OrgStamp
            // 
            this.Lbl_OrgStamp.AutoSize = true;
            this.Lbl_OrgStamp.Location = new System.Drawing.Point(560, 30);
            this.Lbl_OrgStamp.Name = "Lbl_OrgStamp";
            this.Lbl_OrgStamp.Size = new System.Drawing.Size(99, 15);
            this.Lbl_OrgStamp.TabIndex = 5;
            this.Lbl_OrgStamp.Text = "編集前、元画像：";
            // 
            // Pct_OrgStamp
            // 
            this.Pct_OrgStamp.Location = new System.Drawing.Point(560, 50);
            this.Pct_OrgStamp.Name = "Pct_OrgStamp";
            this.Pct_OrgStamp.Size = new System.Drawing.Size(10, 10);
            this.Pct_OrgStamp.TabIndex = 6;
            this.Pct_OrgStamp.TabStop = false;
            // 
            // Lbl_ForeColor
            // 
            this.Lbl_ForeColor.AutoSize = true;
            this.Lbl_ForeColor.Enabled = false;
            this.Lbl_ForeColor.Location = new System.Drawing.Point(560, 244);
            this.Lbl_ForeColor.Name = "Lbl_ForeColor";
            this.Lbl_ForeColor.Size = new System.Drawing.Size(55, 15);
            this.Lbl_ForeColor.TabIndex = 9;
            this.Lbl_ForeColor.Text = "抽出色：";
            // 
            // Cmb_ForeColor
            // 
            this.Cmb_ForeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_ForeColor.Enabled = false;
            this.Cmb_ForeColor.FormattingEnabled = true;
            this.Cmb_ForeColor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Cmb_ForeColor.Items.AddRange(new object[] {
            "RGB",
            "HSV"});
            this.Cmb_ForeColor.Location = new System.Drawing.Point(650, 241);
            this.Cmb_ForeColor.Name = "Cmb_ForeColor";
            this.Cmb_ForeColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Cmb_ForeColor.Size = new System.Drawing.Size(50, 23);
            this.Cmb_ForeColor.TabIndex = 10;
            this.Cmb_ForeColor.DropDownClosed += new System.EventHandler(this.Cmb_ForeColor_DropDownClosed);
            // 
            // Lbl_ForeColor1
            // 
            this.Lbl_ForeColor1.AutoSize = true;
            this.Lbl_ForeColor1.Enabled = false;
            this.Lbl_ForeColor1.Location = new System.Drawing.Point(710, 244);
            this.Lbl_ForeColor1.Name = "Lbl_ForeColor1";
            this.Lbl_ForeColor1.Size = new System.Drawing.Size(26, 15);
            this.Lbl_ForeColor1.TabIndex = 11;
            this.Lbl_ForeColor1.Text = "R：";
            // 
            // Txt_ForeColor1
            // 
            this.Txt_ForeColor1.Enabled = false;
            this.Txt_ForeColor1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_ForeColor1.Location = new System.Drawing.Point(730, 241);
            this.Txt_ForeColor1.Name = "Txt_ForeColor1";
            this.Txt_ForeColor1.ShortcutsEnabled = false;
            this.Txt_ForeColor1.Size = new System.Drawing.Size(30, 23);
            this.Txt_ForeColor1.TabIndex = 12;
            this.Txt_ForeColor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_ForeColor1.Leave += new System.EventHandler(this.Txt_ForeColor1_Leave);
            // 
            // Lbl_ForeColor2
            // 
            this.Lbl_ForeColor2.AutoSize = true;
            this.Lbl_ForeColor2.Enabled = false;
            this.Lbl_ForeColor2.Location = new System.Drawing.Point(770, 244);
            this.Lbl_ForeColor2.Name = "Lbl_ForeColor2";
            this.Lbl_ForeColor2.Size = new System.Drawing.Size(27, 15);
            this.Lbl_ForeColor2.TabIndex = 13;
            this.Lbl_ForeColor2.Text = "G：";
            // 
            // Txt_ForeColor2
            // 
            this.Txt_ForeColor2.Enabled = false;
            this.Txt_ForeColor2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_ForeColor2.Location = new System.Drawing.Point(790, 241);
            this.Txt_ForeColor2.Name = "Txt_ForeColor2";
            this.Txt_ForeColor2.ShortcutsEnabled = false;
            this.Txt_ForeColor2.Size = new System.Drawing.Size(30, 23);
            this.Txt_ForeColor2.TabIndex = 14;
            this.Txt_ForeColor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_ForeColor2.Leave += new System.EventHandler(this.Txt_ForeColor2_Leave);
            // 
            // Lbl_ForeColor3
            // 
            this.Lbl_ForeColor3.AutoSize = true;
            this.Lbl_ForeColor3.Enabled = false;
            this.Lbl_ForeColor3.Location = new System.Drawing.Point(830, 244);
            this.Lbl_ForeColor3.Name = "Lbl_ForeColor3";
            this.Lbl_ForeColor3.Size = new System.Drawing.Size(26, 15);
            this.Lbl_ForeColor3.TabIndex = 15;
            this.Lbl_ForeColor3.Text = "B：";
            // 
            // Txt_ForeColor3
            // 
            this.Txt_ForeColor3.Enabled = false;
            this.Txt_ForeColor3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_ForeColor3.Location = new System.Drawing.Point(850, 241);
            this.Txt_ForeColor3.Name = "Txt_ForeColor3";
            this.Txt_ForeColor3.ShortcutsEnabled = false;
            this.Txt_ForeColor3.Size = new System.Drawing.Size(30, 23);
            this.Txt_ForeColor3.TabIndex = 16;
            this.Txt_ForeColor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_ForeColor3.Leave += new System.EventHandler(this.Txt_ForeColor3_Leave);
            // 
            // Btn_ForeColor_ColorSelect
            // 
            this.Btn_ForeColor_ColorSelect.Enabled = false;
            this.Btn_ForeColor_ColorSelect.Location = new System.Drawing.Point(900, 241);
            this.Btn_ForeColor_ColorSelect.Name = "Btn_ForeColor_ColorSelect";
            this.Btn_ForeColor_ColorSelect.Size = new System.Drawing.Size(75, 23);
            this.Btn_ForeColor_ColorSelect.TabIndex = 17;
            this.Btn_ForeColor_ColorSelect.Text = "色選択";
            this.Btn_ForeColor_ColorSelect.UseVisualStyleBackColor = true;
            this.Btn_ForeColor_ColorSelect.Visible = false;
            this.Btn_ForeColor_ColorSelect.Click += new System.EventHandler(this.Btn_ForeColorSelect_Click);
            // 
            // Lbl_BackColor
            // 
            this.Lbl_BackColor.AutoSize = true;
            this.Lbl_BackColor.Enabled = false;
            this.Lbl_BackColor.Location = new System.Drawing.Point(560, 297);
            this.Lbl_BackColor.Name = "Lbl_BackColor";
            this.Lbl_BackColor.Size = new System.Drawing.Size(55, 15);
            this.Lbl_BackColor.TabIndex = 18;
            this.Lbl_BackColor.Text = "背景色：";
            // 
            // Cmb_BackColor
            // 
            this.Cmb_BackColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_BackColor.Enabled = false;
            this.Cmb_BackColor.FormattingEnabled = true;
            this.Cmb_BackColor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Cmb_BackColor.Items.AddRange(new object[] {
            "RGB",
            "HSV"});
            this.Cmb_BackColor.Location = new System.Drawing.Point(650, 294);
            this.Cmb_BackColor.Name = "Cmb_BackColor";
            this.Cmb_BackColor.Size = new System.Drawing.Size(50, 23);
            this.Cmb_BackColor.TabIndex = 26;
            this.Cmb_BackColor.DropDownClosed += new System.EventHandler(this.Cmb_BackColor_DropDownClosed);
            // 
            // Lbl_BackColor1
            // 
            this.Lbl_BackColor1.AutoSize = true;
            this.Lbl_BackColor1.Enabled = false;
            this.Lbl_BackColor1.Location = new System.Drawing.Point(710, 297);
            this.Lbl_BackColor1.Name = "Lbl_BackColor1";
            this.Lbl_BackColor1.Size = new System.Drawing.Size(26, 15);
            this.Lbl_BackColor1.TabIndex = 27;
            this.Lbl_BackColor1.Text = "R：";
            // 
            // Txt_BackColor1
            // 
            this.Txt_BackColor1.Enabled = false;
            this.Txt_BackColor1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_BackColor1.Location = new System.Drawing.Point(730, 294);
            this.Txt_BackColor1.Name = "Txt_BackColor1";
            this.Txt_BackColor1.ShortcutsEnabled = false;
            this.Txt_BackColor1.Size = new System.Drawing.Size(30, 23);
            this.Txt_BackColor1.TabIndex = 28;
            this.Txt_BackColor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_BackColor1.Leave += new System.EventHandler(this.Txt_BackColor1_Leave);
            // 
            // Lbl_BackColor2
            // 
            this.Lbl_BackColor2.AutoSize = true;
            this.Lbl_BackColor2.Enabled = false;
            this.Lbl_BackColor2.Location = new System.Drawing.Point(770, 297);
            this.Lbl_BackColor2.Name = "Lbl_BackColor2";
            this.Lbl_BackColor2.Size = new System.Drawing.Size(27, 15);
            this.Lbl_BackColor2.TabIndex = 29;
            this.Lbl_BackColor2.Text = "G：";
            // 
            // Txt_BackColor2
            // 
            this.Txt_BackColor2.Enabled = false;
            this.Txt_BackColor2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_BackColor2.Location = new System.Drawing.Point(790, 294);
            this.Txt_BackColor2.Name = "Txt_BackColor2";
            this.Txt_BackColor2.ShortcutsEnabled = false;
            this.Txt_BackColor2.Size = new System.Drawing.Size(30, 23);
            this.Txt_BackColor2.TabIndex = 30;
            this.Txt_BackColor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_BackColor2.Leave += new System.EventHandler(this.Txt_BackColor2_Leave);
            // 
            // Lbl_BackColor3
            // 
            this.Lbl_BackColor3.AutoSize = true;
            this.Lbl_BackColor3.Enabled = false;
            this.Lbl_BackColor3.Location = new System.Drawing.Point(830, 297);
            this.Lbl_BackColor3.Name = "Lbl_BackColor3";
            this.Lbl_BackColor3.Size = new System.Drawing.Size(26, 15);
            this.Lbl_BackColor3.TabIndex = 31;
            this.Lbl_BackColor3.Text = "B：";
            // 
            // Txt_BackColor3
            // 
            this.Txt_BackColor3.Enabled = false;
            this.Txt_BackColor3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_BackColor3.Location = new System.Drawing.Point(850, 294);
            this.Txt_BackColor3.Name = "Txt_BackColor3";
            this.Txt_BackColor3.ShortcutsEnabled = false;
            this.Txt_BackColor3.Size = new System.Drawing.Size(30, 23);
            this.Txt_BackColor3.TabIndex = 32;
            this.Txt_BackColor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_BackColor3.Leave += new System.EventHandler(this.Txt_BackColor3_Leave);
            // 
            // Btn_BackColor_ColorSelect
            // 
            this.Btn_BackColor_ColorSelect.Enabled = false;
            this.Btn_BackColor_ColorSelect.Location = new System.Drawing.Point(900, 294);
            this.Btn_BackColor_ColorSelect.Name = "Btn_BackColor_ColorSelect";
            this.Btn_BackColor_ColorSelect.Size = new System.Drawing.Size(75, 23);
            this.Btn_BackColor_ColorSelect.TabIndex = 33;
            this.Btn_BackColor_ColorSelect.Text = "色選択";
            this.Btn_BackColor_ColorSelect.UseVisualStyleBackColor = true;
            this.Btn_BackColor_ColorSelect.Click += new System.EventHandler(this.Btn_BackColorSelect_Click);
            // 
            // Lbl_Correction1
            // 
            this.Lbl_Correction1.AutoSize = true;
            this.Lbl_Correction1.Enabled = false;
            this.Lbl_Correction1.Location = new System.Drawing.Point(560, 323);
            this.Lbl_Correction1.Name = "Lbl_Correction1";
            this.Lbl_Correction1.Size = new System.Drawing.Size(49, 15);
            this.Lbl_Correction1.TabIndex = 27;
            this.Lbl_Correction1.Text = "補正1：";
            // 
            // Lbl_Correction1_1
            // 
            this.Lbl_Correction1_1.AutoSize = true;
            this.Lbl_Correction1_1.Enabled = false;
            this.Lbl_Correction1_1.Location = new System.Drawing.Point(710, 323);
            this.Lbl_Correction1_1.Name = "Lbl_Correction1_1";
            this.Lbl_Correction1_1.Size = new System.Drawing.Size(28, 15);
            this.Lbl_Correction1_1.TabIndex = 35;
            this.Lbl_Correction1_1.Text = "H：";
            // 
            // Txt_Correction1_1
            // 
            this.Txt_Correction1_1.Enabled = false;
            this.Txt_Correction1_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Correction1_1.Location = new System.Drawing.Point(730, 320);
            this.Txt_Correction1_1.Name = "Txt_Correction1_1";
            this.Txt_Correction1_1.ShortcutsEnabled = false;
            this.Txt_Correction1_1.Size = new System.Drawing.Size(30, 23);
            this.Txt_Correction1_1.TabIndex = 36;
            this.Txt_Correction1_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Correction1_1.Leave += new System.EventHandler(this.Txt_Correction1_1_Leave);
            // 
            // Lbl_Correction1_2
            // 
            this.Lbl_Correction1_2.AutoSize = true;
            this.Lbl_Correction1_2.Enabled = false;
            this.Lbl_Correction1_2.Location = new System.Drawing.Point(770, 323);
            this.Lbl_Correction1_2.Name = "Lbl_Correction1_2";
            this.Lbl_Correction1_2.Size = new System.Drawing.Size(25, 15);
            this.Lbl_Correction1_2.TabIndex = 37;
            this.Lbl_Correction1_2.Text = "S：";
            // 
            // Txt_Correction1_2
            // 
            this.Txt_Correction1_2.Enabled = false;
            this.Txt_Correction1_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Correction1_2.Location = new System.Drawing.Point(790, 320);
            this.Txt_Correction1_2.Name = "Txt_Correction1_2";
            this.Txt_Correction1_2.ShortcutsEnabled = false;
            this.Txt_Correction1_2.Size = new System.Drawing.Size(30, 23);
            this.Txt_Correction1_2.TabIndex = 38;
            this.Txt_Correction1_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Correction1_2.Leave += new System.EventHandler(this.Txt_Correction1_2_Leave);
            // 
            // Lbl_Correction1_3
            // 
            this.Lbl_Correction1_3.AutoSize = true;
            this.Lbl_Correction1_3.Enabled = false;
            this.Lbl_Correction1_3.Location = new System.Drawing.Point(830, 323);
            this.Lbl_Correction1_3.Name = "Lbl_Correction1_3";
            this.Lbl_Correction1_3.Size = new System.Drawing.Size(26, 15);
            this.Lbl_Correction1_3.TabIndex = 39;
            this.Lbl_Correction1_3.Text = "V：";
            // 
            // Txt_Correction1_3
            // 
            this.Txt_Correction1_3.Enabled = false;
            this.Txt_Correction1_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Correction1_3.Location = new System.Drawing.Point(850, 320);
            this.Txt_Correction1_3.Name = "Txt_Correction1_3";
            this.Txt_Correction1_3.ShortcutsEnabled = false;
            this.Txt_Correction1_3.Size = new System.Drawing.Size(30, 23);
            this.Txt_Correction1_3.TabIndex = 40;
            this.Txt_Correction1_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Correction1_3.Leave += new System.EventHandler(this.Txt_Correction1_3_Leave);
            // 
            // Lbl_Correction2
            // 
            this.Lbl_Correction2.AutoSize = true;
            this.Lbl_Correction2.Enabled = false;
            this.Lbl_Correction2.Location = new System.Drawing.Point(560, 350);
            this.Lbl_Correction2.Name = "Lbl_Correction2";
            this.Lbl_Correction2.Size = new System.Drawing.Size(49, 15);
            this.Lbl_Correction2.TabIndex = 35;
            this.Lbl_Correction2.Text = "補正2：";
            // 
            // Lbl_Correction2_1
            // 
            this.Lbl_Correction2_1.AutoSize = true;
            this.Lbl_Correction2_1.Enabled = false;
            this.Lbl_Correction2_1.Location = new System.Drawing.Point(710, 350);
            this.Lbl_Correction2_1.Name = "Lbl_Correction2_1";
            this.Lbl_Correction2_1.Size = new System.Drawing.Size(28, 15);
            this.Lbl_Correction2_1.TabIndex = 42;
            this.Lbl_Correction2_1.Text = "H：";
            // 
            // Txt_Correction2_1
            // 
            this.Txt_Correction2_1.Enabled = false;
            this.Txt_Correction2_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Correction2_1.Location = new System.Drawing.Point(730, 347);
            this.Txt_Correction2_1.Name = "Txt_Correction2_1";
            this.Txt_Correction2_1.ShortcutsEnabled = false;
            this.Txt_Correction2_1.Size = new System.Drawing.Size(30, 23);
            this.Txt_Correction2_1.TabIndex = 43;
            this.Txt_Correction2_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Correction2_1.Leave += new System.EventHandler(this.Txt_Correction2_1_Leave);
            // 
            // Lbl_Correction2_2
            // 
            this.Lbl_Correction2_2.AutoSize = true;
            this.Lbl_Correction2_2.Enabled = false;
            this.Lbl_Correction2_2.Location = new System.Drawing.Point(770, 350);
            this.Lbl_Correction2_2.Name = "Lbl_Correction2_2";
            this.Lbl_Correction2_2.Size = new System.Drawing.Size(25, 15);
            this.Lbl_Correction2_2.TabIndex = 44;
            this.Lbl_Correction2_2.Text = "S：";
            // 
            // Txt_Correction2_2
            // 
            this.Txt_Correction2_2.Enabled = false;
            this.Txt_Correction2_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Correction2_2.Location = new System.Drawing.Point(790, 347);
            this.Txt_Correction2_2.Name = "Txt_Correction2_2";
            this.Txt_Correction2_2.ShortcutsEnabled = false;
            this.Txt_Correction2_2.Size = new System.Drawing.Size(30, 23);
            this.Txt_Correction2_2.TabIndex = 45;
            this.Txt_Correction2_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Correction2_2.Leave += new System.EventHandler(this.Txt_Correction2_2_Leave);
            // 
            // Lbl_Correction2_3
            // 
            this.Lbl_Correction2_3.AutoSize = true;
            this.Lbl_Correction2_3.Enabled = false;
            this.Lbl_Correction2_3.Location = new System.Drawing.Point(830, 350);
            this.Lbl_Correction2_3.Name = "Lbl_Correction2_3";
            this.Lbl_Correction2_3.Size = new System.Drawing.Size(26, 15);
            this.Lbl_Correction2_3.TabIndex = 46;
            this.Lbl_Correction2_3.Text = "V：";
            // 
            // Txt_Correction2_3
            // 
            this.Txt_Correction2_3.Enabled = false;
            this.Txt_Correction2_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_Correction2_3.Location = new System.Drawing.Point(850, 347);
            this.Txt_Correction2_3.Name = "Txt_Correction2_3";
            this.Txt_Correction2_3.ShortcutsEnabled = false;
            this.Txt_Correction2_3.Size = new System.Drawing.Size(30, 23);
            this.Txt_Correction2_3.TabIndex = 47;
            this.Txt_Correction2_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_Correction2_3.Leave += new System.EventHandler(this.Txt_Correction2_3_Leave);
            // 
            // Lbl_ImageInfo
            // 
            this.Lbl_ImageInfo.AutoSize = true;
            this.Lbl_ImageInfo.Enabled = false;
            this.Lbl_ImageInfo.Location = new System.Drawing.Point(526, 389);
            this.Lbl_ImageInfo.Name = "Lbl_ImageInfo";
            this.Lbl_ImageInfo.Size = new System.Drawing.Size(69, 15);
            this.Lbl_ImageInfo.TabIndex = 43;
            this.Lbl_ImageInfo.Text = "画像データ：";
            // 
            // Lbl_ImageSize
            // 
            this.Lbl_ImageSize.AutoSize = true;
            this.Lbl_ImageSize.Enabled = false;
            this.Lbl_ImageSize.Location = new System.Drawing.Point(580, 407);
            this.Lbl_ImageSize.Name = "Lbl_ImageSize";
            this.Lbl_ImageSize.Size = new System.Drawing.Size(47, 15);
            this.Lbl_ImageSize.TabIndex = 44;
            this.Lbl_ImageSize.Text = "サイズ：";
            // 
            // Lbl_ImageWidth
            // 
            this.Lbl_ImageWidth.AutoSize = true;
            this.Lbl_ImageWidth.Enabled = false;
            this.Lbl_ImageWidth.Location = new System.Drawing.Point(792, 412);
            this.Lbl_ImageWidth.Name = "Lbl_ImageWidth";
            this.Lbl_ImageWidth.Size = new System.Drawing.Size(31, 15);
            this.Lbl_ImageWidth.TabIndex = 45;
            this.Lbl_ImageWidth.Text = "幅：";
            // 
            // Txt_ImageWidth
            // 
            this.Txt_ImageWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Txt_ImageWidth.Enabled = false;
            this.Txt_ImageWidth.Location = new System.Drawing.Point(827, 409);
            this.Txt_ImageWidth.Name = "Txt_ImageWidth";
            this.Txt_ImageWidth.Size = new System.Drawing.Size(53, 23);
            this.Txt_ImageWidth.TabIndex = 46;
            this.Txt_ImageWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_ImegeHeight
            // 
            this.Lbl_ImegeHeight.AutoSize = true;
            this.Lbl_ImegeHeight.Enabled = false;
            this.Lbl_ImegeHeight.Location = new System.Drawing.Point(784, 445);
            this.Lbl_ImegeHeight.Name = "Lbl_ImegeHeight";
            this.Lbl_ImegeHeight.Size = new System.Drawing.Size(39, 15);
            this.Lbl_ImegeHeight.TabIndex = 47;
            this.Lbl_ImegeHeight.Text = "高さ：";
            // 
            // Txt_ImageHeight
            // 
            this.Txt_ImageHeight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Txt_ImageHeight.Enabled = false;
            this.Txt_ImageHeight.Location = new System.Drawing.Point(827, 442);
            this.Txt_ImageHeight.Name = "Txt_ImageHeight";
            this.Txt_ImageHeight.Size = new System.Drawing.Size(53, 23);
            this.Txt_ImageHeight.TabIndex = 48;
            this.Txt_ImageHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Magnification
            // 
            this.Lbl_Magnification.AutoSize = true;
            this.Lbl_Magnification.Enabled = false;
            this.Lbl_Magnification.Location = new System.Drawing.Point(640, 410);
            this.Lbl_Magnification.Name = "Lbl_Magnification";
            this.Lbl_Magnification.Size = new System.Drawing.Size(43, 15);
            this.Lbl_Magnification.TabIndex = 49;
            this.Lbl_Magnification.Text = "倍率：";
            // 
            // Txt_Magnification
            // 
            this.Txt_Magnification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Txt_Magnification.Enabled = false;
            this.Txt_Magnification.Location = new System.Drawing.Point(685, 407);
            this.Txt_Magnification.Name = "Txt_Magnification";
            this.Txt_Magnification.Size = new System.Drawing.Size(50, 23);
            this.Txt_Magnification.TabIndex = 50;
            this.Txt_Magnification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_SelectSize
            // 
            this.Lbl_SelectSize.AutoSize = true;
            this.Lbl_SelectSize.Enabled = false;
            this.Lbl_SelectSize.Location = new System.Drawing.Point(560, 489);
            this.Lbl_SelectSize.Name = "Lbl_SelectSize";
            this.Lbl_SelectSize.Size = new System.Drawing.Size(67, 15);
            this.Lbl_SelectSize.TabIndex = 51;
            this.Lbl_SelectSize.Text = "選択範囲：";
            // 
            // Lbl_SelectCoordinate
            // 
            this.Lbl_SelectCoordinate.AutoSize = true;
            this.Lbl_SelectCoordinate.Enabled = false;
            this.Lbl_SelectCoordinate.Location = new System.Drawing.Point(640, 489);
            this.Lbl_SelectCoordinate.Name = "Lbl_SelectCoordinate";
            this.Lbl_SelectCoordinate.Size = new System.Drawing.Size(43, 15);
            this.Lbl_SelectCoordinate.TabIndex = 52;
            this.Lbl_SelectCoordinate.Text = "座標：";
            // 
            // Txt_SelectCoordinate
            // 
            this.Txt_SelectCoordinate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Txt_SelectCoordinate.Enabled = false;
            this.Txt_SelectCoordinate.Location = new System.Drawing.Point(685, 486);
            this.Txt_SelectCoordinate.Name = "Txt_SelectCoordinate";
            this.Txt_SelectCoordinate.Size = new System.Drawing.Size(70, 23);
            this.Txt_SelectCoordinate.TabIndex = 53;
            // 
            // Lbl_SelectWidth
            // 
            this.Lbl_SelectWidth.AutoSize = true;
            this.Lbl_SelectWidth.Enabled = false;
            this.Lbl_SelectWidth.Location = new System.Drawing.Point(790, 490);
            this.Lbl_SelectWidth.Name = "Lbl_SelectWidth";
            this.Lbl_SelectWidth.Size = new System.Drawing.Size(31, 15);
            this.Lbl_SelectWidth.TabIndex = 54;
            this.Lbl_SelectWidth.Text = "幅：";
            // 
            // Txt_SelectWidth
            // 
            this.Txt_SelectWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Txt_SelectWidth.Enabled = false;
            this.Txt_SelectWidth.Location = new System.Drawing.Point(827, 487);
            this.Txt_SelectWidth.Name = "Txt_SelectWidth";
            this.Txt_SelectWidth.Size = new System.Drawing.Size(53, 23);
            this.Txt_SelectWidth.TabIndex = 55;
            this.Txt_SelectWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_SelectHeight
            // 
            this.Lbl_SelectHeight.AutoSize = true;
            this.Lbl_SelectHeight.Enabled = false;
            this.Lbl_SelectHeight.Location = new System.Drawing.Point(781, 525);
            this.Lbl_SelectHeight.Name = "Lbl_SelectHeight";
            this.Lbl_SelectHeight.Size = new System.Drawing.Size(39, 15);
            this.Lbl_SelectHeight.TabIndex = 56;
            this.Lbl_SelectHeight.Text = "高さ：";
            // 
            // Txt_SelectHeight
            // 
            this.Txt_SelectHeight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Txt_SelectHeight.Enabled = false;
            this.Txt_SelectHeight.Location = new System.Drawing.Point(827, 522);
            this.Txt_SelectHeight.Name = "Txt_SelectHeight";
            this.Txt_SelectHeight.Size = new System.Drawing.Size(53, 23);
            this.Txt_SelectHeight.TabIndex = 57;
            this.Txt_SelectHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OpnFileDlg
            // 
            this.OpnFileDlg.Filter = "画像ファイル(*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
            this.OpnFileDlg.Title = "画像データを選択してください";
            // 
            // SveFileDlg
            // 
            this.SveFileDlg.Filter = "画像ファイル(*.png)|*.png";
            this.SveFileDlg.Title = "画像データを選択してください";
            // 
            // OpnFileDlgStp
            // 
            this.OpnFileDlgStp.Filter = "印影データファイル(*.stp)|*.stp";
            this.OpnFileDlgStp.Title = "印影データファイルを選択してください";
            // 
            // SveFileDlgStp
            // 
            this.SveFileDlgStp.Filter = "印影データファイル(*.stp)|*.stp";
            this.SveFileDlgStp.Title = "印影データファイルを選択してください";
            // 
            // ExportFileDlgStp
            // 
            this.ExportFileDlgStp.Filter = "印影エクスポートファイル(*.png)|*.png";
            this.ExportFileDlgStp.Title = "印影エクスポートファイルを選択してください";
            // 
            // TpplTip
            // 
            this.TpplTip.ShowAlways = true;
            // 
            // MenuBar
            // 
            this.MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File,
            this.Menu_Edit,
            this.Menu_Ohter,
            this.ヘルプHToolStripMenuItem});
            this.MenuBar.Location = new System.Drawing.Point(0, 0);
            this.MenuBar.Name = "MenuBar";
            this.MenuBar.Size = new System.Drawing.Size(984, 24);
            this.MenuBar.TabIndex = 61;
            this.MenuBar.Text = "menuStrip1";
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile_Open,
            this.MenuFile_StmpOpen,
            this.MenuFile_Save,
            this.MenuFile_StmpSave,
            this.toolStripMenuItem1,
            this.MenuFile_End});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(67, 20);
            this.Menu_File.Text = "ファイル(&F)";
            // 
            // MenuFile_Open
            // 
            this.MenuFile_Open.Name = "MenuFile_Open";
            this.MenuFile_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.MenuFile_Open.Size = new System.Drawing.Size(223, 22);
            this.MenuFile_Open.Text = "画像データを開く(&O)...";
            this.MenuFile_Open.Click += new System.EventHandler(this.Menu_Open_Click);
            // 
            // MenuFile_StmpOpen
            // 
            this.MenuFile_StmpOpen.Name = "MenuFile_StmpOpen";
            this.MenuFile_StmpOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.MenuFile_StmpOpen.Size = new System.Drawing.Size(223, 22);
            this.MenuFile_StmpOpen.Text = "印影データを開く(&P)...";
            this.MenuFile_StmpOpen.Click += new System.EventHandler(this.MenuFile_StmpOpen_Click);
            // 
            // MenuFile_Save
            // 
            this.MenuFile_Save.Enabled = false;
            this.MenuFile_Save.Name = "MenuFile_Save";
            this.MenuFile_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.MenuFile_Save.Size = new System.Drawing.Size(223, 22);
            this.MenuFile_Save.Text = "名前を付けて保存(&S)...";
            this.MenuFile_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            // 
            // MenuFile_StmpSave
            // 
            this.MenuFile_StmpSave.Enabled = false;
            this.MenuFile_StmpSave.Name = "MenuFile_StmpSave";
            this.MenuFile_StmpSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.MenuFile_StmpSave.Size = new System.Drawing.Size(223, 22);
            this.MenuFile_StmpSave.Text = "印影データを保存(&I)...";
            this.MenuFile_StmpSave.Click += new System.EventHandler(this.MenuFile_StmpSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 6);
            // 
            // MenuFile_End
            // 
            this.MenuFile_End.Name = "MenuFile_End";
            this.MenuFile_End.Size = new System.Drawing.Size(223, 22);
            this.MenuFile_End.Text = "終了(&X)";
            this.MenuFile_End.Click += new System.EventHandler(this.Menu_End_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEdit_Permeation,
            this.MenuEdit_StmpColorChg,
            this.toolStripMenuItem7,
            this.MenuEdit_Copy,
            this.toolStripMenuItem6,
            this.MenuEdit_GetColor,
            this.MenuEdit_Spin,
            this.toolStripMenuItem5,
            this.MenuEdit_Trimming,
            this.MenuEdit_AutoTrimming,
            this.MenuEdit_SizeChange,
            this.MenuEdit_Write,
            this.MenuEdit_Delete,
            this.toolStripMenuItem10,
            this.MenuEdit_Undo});
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(57, 20);
            this.Menu_Edit.Text = "編集(&E)";
            // 
            // MenuEdit_Permeation
            // 
            this.MenuEdit_Permeation.Enabled = false;
            this.MenuEdit_Permeation.Name = "MenuEdit_Permeation";
            this.MenuEdit_Permeation.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.MenuEdit_Permeation.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_Permeation.Text = "印影画像データの作成(&H)";
            this.MenuEdit_Permeation.Click += new System.EventHandler(this.Menu_Permeation_Click);
            // 
            // MenuEdit_StmpColorChg
            // 
            this.MenuEdit_StmpColorChg.Enabled = false;
            this.MenuEdit_StmpColorChg.Name = "MenuEdit_StmpColorChg";
            this.MenuEdit_StmpColorChg.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_StmpColorChg.Text = "印影画像の色を変更";
            this.MenuEdit_StmpColorChg.Click += new System.EventHandler(this.MenuEdit_StmpColorChg_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(238, 6);
            // 
            // MenuEdit_Copy
            // 
            this.MenuEdit_Copy.Enabled = false;
            this.MenuEdit_Copy.Name = "MenuEdit_Copy";
            this.MenuEdit_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.MenuEdit_Copy.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_Copy.Text = "画像データのコピー(&C)";
            this.MenuEdit_Copy.Click += new System.EventHandler(this.Menu_Copy_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(238, 6);
            // 
            // MenuEdit_GetColor
            // 
            this.MenuEdit_GetColor.Enabled = false;
            this.MenuEdit_GetColor.Name = "MenuEdit_GetColor";
            this.MenuEdit_GetColor.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_GetColor.Text = "抽出色の取込み(&I)";
            this.MenuEdit_GetColor.Click += new System.EventHandler(this.toolStripMenuItemSrcInc_Click);
            // 
            // MenuEdit_Spin
            // 
            this.MenuEdit_Spin.CheckOnClick = true;
            this.MenuEdit_Spin.Enabled = false;
            this.MenuEdit_Spin.Name = "MenuEdit_Spin";
            this.MenuEdit_Spin.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_Spin.Text = "画像データの回転(&R)";
            this.MenuEdit_Spin.Click += new System.EventHandler(this.Menu_Spin_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(238, 6);
            // 
            // MenuEdit_Trimming
            // 
            this.MenuEdit_Trimming.Enabled = false;
            this.MenuEdit_Trimming.Name = "MenuEdit_Trimming";
            this.MenuEdit_Trimming.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_Trimming.Text = "トリミング(&T)";
            this.MenuEdit_Trimming.Click += new System.EventHandler(this.Menu_Trimming_Click);
            // 
            // MenuEdit_AutoTrimming
            // 
            this.MenuEdit_AutoTrimming.Enabled = false;
            this.MenuEdit_AutoTrimming.Name = "MenuEdit_AutoTrimming";
            this.MenuEdit_AutoTrimming.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.MenuEdit_AutoTrimming.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_AutoTrimming.Text = "オートトリミング(&Y)";
            this.MenuEdit_AutoTrimming.Click += new System.EventHandler(this.Menu_AutoTrimming_Click);
            // 
            // MenuEdit_SizeChange
            // 
            this.MenuEdit_SizeChange.Enabled = false;
            this.MenuEdit_SizeChange.Name = "MenuEdit_SizeChange";
            this.MenuEdit_SizeChange.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_SizeChange.Text = "画像サイズの変更(&Z)...";
            this.MenuEdit_SizeChange.Click += new System.EventHandler(this.Menu_SizeChange_Click);
            // 
            // MenuEdit_Write
            // 
            this.MenuEdit_Write.Enabled = false;
            this.MenuEdit_Write.Name = "MenuEdit_Write";
            this.MenuEdit_Write.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_Write.Text = "点描画(&W)";
            this.MenuEdit_Write.Click += new System.EventHandler(this.Menu_Write_Click);
            // 
            // MenuEdit_Delete
            // 
            this.MenuEdit_Delete.Enabled = false;
            this.MenuEdit_Delete.Name = "MenuEdit_Delete";
            this.MenuEdit_Delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.MenuEdit_Delete.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_Delete.Text = "削除(&L)";
            this.MenuEdit_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(238, 6);
            // 
            // MenuEdit_Undo
            // 
            this.MenuEdit_Undo.Enabled = false;
            this.MenuEdit_Undo.Name = "MenuEdit_Undo";
            this.MenuEdit_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.MenuEdit_Undo.Size = new System.Drawing.Size(241, 22);
            this.MenuEdit_Undo.Text = "元に戻す(&U)";
            this.MenuEdit_Undo.Click += new System.EventHandler(this.MenuEdit_Undo_Click);
            // 
            // Menu_Ohter
            // 
            this.Menu_Ohter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOhter_IniFileSave,
            this.MenuOhter_StmpExport});
            this.Menu_Ohter.Name = "Menu_Ohter";
            this.Menu_Ohter.Size = new System.Drawing.Size(67, 20);
            this.Menu_Ohter.Text = "その他(&O)";
            // 
            // MenuOhter_IniFileSave
            // 
            this.MenuOhter_IniFileSave.Enabled = false;
            this.MenuOhter_IniFileSave.Name = "MenuOhter_IniFileSave";
            this.MenuOhter_IniFileSave.Size = new System.Drawing.Size(210, 22);
            this.MenuOhter_IniFileSave.Text = "設定データの保存(&S)";
            this.MenuOhter_IniFileSave.Click += new System.EventHandler(this.Menu_IniFileSave_Click);
            // 
            // MenuOhter_StmpExport
            // 
            this.MenuOhter_StmpExport.Enabled = false;
            this.MenuOhter_StmpExport.Name = "MenuOhter_StmpExport";
            this.MenuOhter_StmpExport.Size = new System.Drawing.Size(210, 22);
            this.MenuOhter_StmpExport.Text = "印影データのエクスポート(&E)...";
            this.MenuOhter_StmpExport.Click += new System.EventHandler(this.MenuOhter_StmpExport_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.製品情報ToolStripMenuItem,
            this.ライセンス認証ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // 製品情報ToolStripMenuItem
            // 
            this.製品情報ToolStripMenuItem.Name = "製品情報ToolStripMenuItem";
            this.製品情報ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.製品情報ToolStripMenuItem.Text = "製品情報(&I)";
            this.製品情報ToolStripMenuItem.Click += new System.EventHandler(this.製品情報ToolStripMenuItem_Click);
            // 
            // ライセンス認証ToolStripMenuItem
            // 
            this.ライセンス認証ToolStripMenuItem.Name = "ライセンス認証ToolStripMenuItem";
            this.ライセンス認証ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.ライセンス認証ToolStripMenuItem.Text = "ライセンス認証(&N)";
            this.ライセンス認証ToolStripMenuItem.Click += new System.EventHandler(this.ライセンス認証ToolStripMenuItem_Click);
            // 
            // Pnl_EditStamp
            // 
            this.Pnl_EditStamp.AutoScroll = true;
            this.Pnl_EditStamp.BackColor = System.Drawing.SystemColors.Control;
            this.Pnl_EditStamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_EditStamp.Controls.Add(this.Pct_EditStamp);
            this.Pnl_EditStamp.Location = new System.Drawing.Point(20, 50);
            this.Pnl_EditStamp.Name = "Pnl_EditStamp";
            this.Pnl_EditStamp.Size = new System.Drawing.Size(500, 500);
            this.Pnl_EditStamp.TabIndex = 63;
            // 
            // Lbl_ForeSample
            // 
            this.Lbl_ForeSample.AutoSize = true;
            this.Lbl_ForeSample.BackColor = System.Drawing.SystemColors.Control;
            this.Lbl_ForeSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl_ForeSample.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Lbl_ForeSample.Location = new System.Drawing.Point(626, 245);
            this.Lbl_ForeSample.Name = "Lbl_ForeSample";
            this.Lbl_ForeSample.Size = new System.Drawing.Size(17, 17);
            this.Lbl_ForeSample.TabIndex = 64;
            this.Lbl_ForeSample.Text = "　";
            // 
            // Lbl_BackSample
            // 
            this.Lbl_BackSample.AutoSize = true;
            this.Lbl_BackSample.BackColor = System.Drawing.SystemColors.Control;
            this.Lbl_BackSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl_BackSample.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Lbl_BackSample.Location = new System.Drawing.Point(626, 298);
            this.Lbl_BackSample.Name = "Lbl_BackSample";
            this.Lbl_BackSample.Size = new System.Drawing.Size(17, 17);
            this.Lbl_BackSample.TabIndex = 65;
            this.Lbl_BackSample.Text = "　";
            // 
            // Lbl_StampColorSample
            // 
            this.Lbl_StampColorSample.AutoSize = true;
            this.Lbl_StampColorSample.BackColor = System.Drawing.SystemColors.Control;
            this.Lbl_StampColorSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl_StampColorSample.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Lbl_StampColorSample.Location = new System.Drawing.Point(626, 272);
            this.Lbl_StampColorSample.Name = "Lbl_StampColorSample";
            this.Lbl_StampColorSample.Size = new System.Drawing.Size(17, 17);
            this.Lbl_StampColorSample.TabIndex = 75;
            this.Lbl_StampColorSample.Text = "　";
            // 
            // Btn_StampColor_ColorSelect
            // 
            this.Btn_StampColor_ColorSelect.Enabled = false;
            this.Btn_StampColor_ColorSelect.Location = new System.Drawing.Point(900, 268);
            this.Btn_StampColor_ColorSelect.Name = "Btn_StampColor_ColorSelect";
            this.Btn_StampColor_ColorSelect.Size = new System.Drawing.Size(75, 23);
            this.Btn_StampColor_ColorSelect.TabIndex = 25;
            this.Btn_StampColor_ColorSelect.Text = "色選択";
            this.Btn_StampColor_ColorSelect.UseVisualStyleBackColor = true;
            this.Btn_StampColor_ColorSelect.Click += new System.EventHandler(this.Btn_StampColor_ColorSelect_Click);
            // 
            // Txt_StampColor3
            // 
            this.Txt_StampColor3.Enabled = false;
            this.Txt_StampColor3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_StampColor3.Location = new System.Drawing.Point(850, 268);
            this.Txt_StampColor3.Name = "Txt_StampColor3";
            this.Txt_StampColor3.ShortcutsEnabled = false;
            this.Txt_StampColor3.Size = new System.Drawing.Size(30, 23);
            this.Txt_StampColor3.TabIndex = 24;
            this.Txt_StampColor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_StampColor3.Leave += new System.EventHandler(this.Txt_StampColor_Leave);
            // 
            // Lbl_StampColor3
            // 
            this.Lbl_StampColor3.AutoSize = true;
            this.Lbl_StampColor3.Enabled = false;
            this.Lbl_StampColor3.Location = new System.Drawing.Point(830, 271);
            this.Lbl_StampColor3.Name = "Lbl_StampColor3";
            this.Lbl_StampColor3.Size = new System.Drawing.Size(26, 15);
            this.Lbl_StampColor3.TabIndex = 23;
            this.Lbl_StampColor3.Text = "B：";
            // 
            // Txt_StampColor2
            // 
            this.Txt_StampColor2.Enabled = false;
            this.Txt_StampColor2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_StampColor2.Location = new System.Drawing.Point(790, 268);
            this.Txt_StampColor2.Name = "Txt_StampColor2";
            this.Txt_StampColor2.ShortcutsEnabled = false;
            this.Txt_StampColor2.Size = new System.Drawing.Size(30, 23);
            this.Txt_StampColor2.TabIndex = 22;
            this.Txt_StampColor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_StampColor2.Leave += new System.EventHandler(this.Txt_StampColor_Leave);
            // 
            // Lbl_StampColor2
            // 
            this.Lbl_StampColor2.AutoSize = true;
            this.Lbl_StampColor2.Enabled = false;
            this.Lbl_StampColor2.Location = new System.Drawing.Point(770, 271);
            this.Lbl_StampColor2.Name = "Lbl_StampColor2";
            this.Lbl_StampColor2.Size = new System.Drawing.Size(27, 15);
            this.Lbl_StampColor2.TabIndex = 21;
            this.Lbl_StampColor2.Text = "G：";
            // 
            // Txt_StampColor1
            // 
            this.Txt_StampColor1.Enabled = false;
            this.Txt_StampColor1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_StampColor1.Location = new System.Drawing.Point(730, 268);
            this.Txt_StampColor1.Name = "Txt_StampColor1";
            this.Txt_StampColor1.ShortcutsEnabled = false;
            this.Txt_StampColor1.Size = new System.Drawing.Size(30, 23);
            this.Txt_StampColor1.TabIndex = 20;
            this.Txt_StampColor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.Txt_StampColor1.Leave += new System.EventHandler(this.Txt_StampColor_Leave);
            // 
            // Lbl_StampColor1
            // 
            this.Lbl_StampColor1.AutoSize = true;
            this.Lbl_StampColor1.Enabled = false;
            this.Lbl_StampColor1.Location = new System.Drawing.Point(710, 271);
            this.Lbl_StampColor1.Name = "Lbl_StampColor1";
            this.Lbl_StampColor1.Size = new System.Drawing.Size(26, 15);
            this.Lbl_StampColor1.TabIndex = 19;
            this.Lbl_StampColor1.Text = "R：";
            // 
            // Cmb_StampColor
            // 
            this.Cmb_StampColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_StampColor.Enabled = false;
            this.Cmb_StampColor.FormattingEnabled = true;
            this.Cmb_StampColor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Cmb_StampColor.Items.AddRange(new object[] {
            "RGB",
            "HSV"});
            this.Cmb_StampColor.Location = new System.Drawing.Point(650, 268);
            this.Cmb_StampColor.Name = "Cmb_StampColor";
            this.Cmb_StampColor.Size = new System.Drawing.Size(50, 23);
            this.Cmb_StampColor.TabIndex = 18;
            this.Cmb_StampColor.DropDownClosed += new System.EventHandler(this.Cmb_StampColor_DropDownClosed);
            // 
            // Lbl_StampColor
            // 
            this.Lbl_StampColor.AutoSize = true;
            this.Lbl_StampColor.Enabled = false;
            this.Lbl_StampColor.Location = new System.Drawing.Point(560, 271);
            this.Lbl_StampColor.Name = "Lbl_StampColor";
            this.Lbl_StampColor.Size = new System.Drawing.Size(55, 15);
            this.Lbl_StampColor.TabIndex = 66;
            this.Lbl_StampColor.Text = "印影色：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(732, 411);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 15);
            this.label1.TabIndex = 76;
            this.label1.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(884, 413);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 15);
            this.label2.TabIndex = 77;
            this.label2.Text = "px";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(884, 443);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 15);
            this.label3.TabIndex = 78;
            this.label3.Text = "px";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(883, 490);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 79;
            this.label4.Text = "px";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(883, 526);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 15);
            this.label5.TabIndex = 80;
            this.label5.Text = "px";
            // 
            // Frm_StampSeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 569);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Lbl_StampColorSample);
            this.Controls.Add(this.Btn_StampColor_ColorSelect);
            this.Controls.Add(this.Txt_StampColor3);
            this.Controls.Add(this.Lbl_StampColor3);
            this.Controls.Add(this.Txt_StampColor2);
            this.Controls.Add(this.Lbl_StampColor2);
            this.Controls.Add(this.Txt_StampColor1);
            this.Controls.Add(this.Lbl_StampColor1);
            this.Controls.Add(this.Cmb_StampColor);
            this.Controls.Add(this.Lbl_StampColor);
            this.Controls.Add(this.Lbl_BackSample);
            this.Controls.Add(this.Lbl_ForeSample);
            this.Controls.Add(this.Lbl_EditStamp);
            this.Controls.Add(this.Pnl_EditStamp);
            this.Controls.Add(this.Txt_SelectHeight);
            this.Controls.Add(this.Lbl_SelectHeight);
            this.Controls.Add(this.Txt_SelectWidth);
            this.Controls.Add(this.Lbl_SelectWidth);
            this.Controls.Add(this.Lbl_SelectCoordinate);
            this.Controls.Add(this.Txt_SelectCoordinate);
            this.Controls.Add(this.Lbl_SelectSize);
            this.Controls.Add(this.Txt_Magnification);
            this.Controls.Add(this.Lbl_Magnification);
            this.Controls.Add(this.Txt_ImageHeight);
            this.Controls.Add(this.Lbl_ImegeHeight);
            this.Controls.Add(this.Txt_ImageWidth);
            this.Controls.Add(this.Lbl_ImageWidth);
            this.Controls.Add(this.Lbl_ImageSize);
            this.Controls.Add(this.Lbl_ImageInfo);
            this.Controls.Add(this.Txt_Correction2_3);
            this.Controls.Add(this.Lbl_Correction2_3);
            this.Controls.Add(this.Txt_Correction2_2);
            this.Controls.Add(this.Lbl_Correction2_2);
            this.Controls.Add(this.Txt_Correction2_1);
            this.Controls.Add(this.Lbl_Correction2_1);
            this.Controls.Add(this.Lbl_Correction2);
            this.Controls.Add(this.Txt_Correction1_3);
            this.Controls.Add(this.Lbl_Correction1_3);
            this.Controls.Add(this.Txt_Correction1_2);
            this.Controls.Add(this.Lbl_Correction1_2);
            this.Controls.Add(this.Txt_Correction1_1);
            this.Controls.Add(this.Lbl_Correction1_1);
            this.Controls.Add(this.Lbl_Correction1);
            this.Controls.Add(this.Btn_BackColor_ColorSelect);
            this.Controls.Add(this.Txt_BackColor3);
            this.Controls.Add(this.Lbl_BackColor3);
            this.Controls.Add(this.Txt_BackColor2);
            this.Controls.Add(this.Lbl_BackColor2);
            this.Controls.Add(this.Txt_BackColor1);
            this.Controls.Add(this.Lbl_BackColor1);
            this.Controls.Add(this.Cmb_BackColor);
            this.Controls.Add(this.Lbl_BackColor);
            this.Controls.Add(this.Btn_ForeColor_ColorSelect);
            this.Controls.Add(this.Txt_ForeColor3);
            this.Controls.Add(this.Lbl_ForeColor3);
            this.Controls.Add(this.Txt_ForeColor2);
            this.Controls.Add(this.Lbl_ForeColor2);
            this.Controls.Add(this.Txt_ForeColor1);
            this.Controls.Add(this.Lbl_ForeColor1);
            this.Controls.Add(this.Cmb_ForeColor);
            this.Controls.Add(this.Lbl_ForeColor);
            this.Controls.Add(this.Pct_OrgStamp);
            this.Controls.Add(this.Lbl_OrgStamp);
            this.Controls.Add(this.MenuBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.MenuBar;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_StampSeal";
            this.Text = "StampSeal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_StampSeal_FormClosing);
            this.Load += new System.EventHandler(this.Frm_StampSeal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_StampSeal_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frm_StampSeal_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Pct_EditStamp)).EndInit();
            this.ContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pct_OrgStamp)).EndInit();
            this.MenuBar.ResumeLayout(false);
            this.MenuBar.PerformLayout();
            this.Pnl_EditStamp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Lbl_EditStamp;
        private System.Windows.Forms.PictureBox Pct_EditStamp;
        private new System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Context_Permeation;
        private System.Windows.Forms.ToolStripMenuItem Context_StmpColorChg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem Context_Copy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSrcInc;
        private System.Windows.Forms.ToolStripMenuItem Context_Spin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Context_Trimming;
        private System.Windows.Forms.ToolStripMenuItem Context_AutoTrimming;
        private System.Windows.Forms.ToolStripMenuItem Context_SizeChange;
        private System.Windows.Forms.ToolStripMenuItem Context_Write;
        private System.Windows.Forms.ToolStripMenuItem Context_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem Context_Undo;
        private System.Windows.Forms.ToolStripMenuItem Context_ColorChange;
        private System.Windows.Forms.Label Lbl_OrgStamp;
        private System.Windows.Forms.PictureBox Pct_OrgStamp;
        private System.Windows.Forms.Label Lbl_ForeColor;
        private System.Windows.Forms.ComboBox Cmb_ForeColor;
        private System.Windows.Forms.Label Lbl_ForeColor1;
        private System.Windows.Forms.TextBox Txt_ForeColor1;
        private System.Windows.Forms.Label Lbl_ForeColor2;
        private System.Windows.Forms.TextBox Txt_ForeColor2;
        private System.Windows.Forms.Label Lbl_ForeColor3;
        private System.Windows.Forms.TextBox Txt_ForeColor3;
        private System.Windows.Forms.Button Btn_ForeColor_ColorSelect;
        private System.Windows.Forms.Label Lbl_BackColor;
        private System.Windows.Forms.ComboBox Cmb_BackColor;
        private System.Windows.Forms.Label Lbl_BackColor1;
        private System.Windows.Forms.TextBox Txt_BackColor1;
        private System.Windows.Forms.Label Lbl_BackColor2;
        private System.Windows.Forms.TextBox Txt_BackColor2;
        private System.Windows.Forms.Label Lbl_BackColor3;
        private System.Windows.Forms.TextBox Txt_BackColor3;
        private System.Windows.Forms.Button Btn_BackColor_ColorSelect;
        private System.Windows.Forms.Label Lbl_Correction1;
        private System.Windows.Forms.Label Lbl_Correction1_1;
        private System.Windows.Forms.TextBox Txt_Correction1_1;
        private System.Windows.Forms.Label Lbl_Correction1_2;
        private System.Windows.Forms.TextBox Txt_Correction1_2;
        private System.Windows.Forms.Label Lbl_Correction1_3;
        private System.Windows.Forms.TextBox Txt_Correction1_3;
        private System.Windows.Forms.Label Lbl_Correction2;
        private System.Windows.Forms.Label Lbl_Correction2_1;
        private System.Windows.Forms.TextBox Txt_Correction2_1;
        private System.Windows.Forms.Label Lbl_Correction2_2;
        private System.Windows.Forms.TextBox Txt_Correction2_2;
        private System.Windows.Forms.Label Lbl_Correction2_3;
        private System.Windows.Forms.TextBox Txt_Correction2_3;
        private System.Windows.Forms.Label Lbl_ImageInfo;
        private System.Windows.Forms.Label Lbl_ImageSize;
        private System.Windows.Forms.Label Lbl_ImageWidth;
        private System.Windows.Forms.Label Txt_ImageWidth;
        private System.Windows.Forms.Label Lbl_ImegeHeight;
        private System.Windows.Forms.Label Txt_ImageHeight;
        private System.Windows.Forms.Label Lbl_Magnification;
        private System.Windows.Forms.Label Txt_Magnification;
        private System.Windows.Forms.Label Lbl_SelectSize;
        private System.Windows.Forms.Label Lbl_SelectCoordinate;
        private System.Windows.Forms.Label Txt_SelectCoordinate;
        private System.Windows.Forms.Label Lbl_SelectWidth;
        private System.Windows.Forms.Label Txt_SelectWidth;
        private System.Windows.Forms.Label Lbl_SelectHeight;
        private System.Windows.Forms.Label Txt_SelectHeight;
        private System.Windows.Forms.OpenFileDialog OpnFileDlg;
        private System.Windows.Forms.SaveFileDialog SveFileDlg;
        private System.Windows.Forms.OpenFileDialog OpnFileDlgStp;
        private System.Windows.Forms.SaveFileDialog SveFileDlgStp;
        private System.Windows.Forms.SaveFileDialog ExportFileDlgStp;
        private System.Windows.Forms.ToolTip TpplTip;
        private System.Windows.Forms.MenuStrip MenuBar;
        private System.Windows.Forms.ToolStripMenuItem Menu_File;
        private System.Windows.Forms.ToolStripMenuItem MenuFile_Open;
        private System.Windows.Forms.ToolStripMenuItem MenuFile_StmpOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuFile_Save;
        private System.Windows.Forms.ToolStripMenuItem MenuFile_StmpSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuFile_End;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_Permeation;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_StmpColorChg;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_Copy;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_GetColor;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_Spin;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_Trimming;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_AutoTrimming;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_SizeChange;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_Write;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit_Undo;
        private System.Windows.Forms.ToolStripMenuItem Menu_Ohter;
        private System.Windows.Forms.ToolStripMenuItem MenuOhter_IniFileSave;
        private System.Windows.Forms.ToolStripMenuItem MenuOhter_StmpExport;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 製品情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ライセンス認証ToolStripMenuItem;
        private System.Windows.Forms.Panel Pnl_EditStamp;
        private System.Windows.Forms.Label Lbl_ForeSample;
        private System.Windows.Forms.Label Lbl_BackSample;
        private System.Windows.Forms.Label Lbl_StampColorSample;
        private System.Windows.Forms.Button Btn_StampColor_ColorSelect;
        private System.Windows.Forms.TextBox Txt_StampColor3;
        private System.Windows.Forms.Label Lbl_StampColor3;
        private System.Windows.Forms.TextBox Txt_StampColor2;
        private System.Windows.Forms.Label Lbl_StampColor2;
        private System.Windows.Forms.TextBox Txt_StampColor1;
        private System.Windows.Forms.Label Lbl_StampColor1;
        private System.Windows.Forms.ComboBox Cmb_StampColor;
        private System.Windows.Forms.Label Lbl_StampColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
