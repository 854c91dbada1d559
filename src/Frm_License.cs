/*
 * Licence dialog: the constructor fills a read-only serial number from two WMI drive values, and
 * the authenticate button calls License in the order CreateKey, SetSerialNo, VerifyHash. Success
 * sets the static Frm_StampSeal.Authentication flag, which Frm_Infomation reads, and closes the
 * dialog; a failed check and an exception both end in the same error message.
 */
using System;
using System.Windows.Forms;

namespace StampSeal;

/// <summary>
/// ライセンス認証
/// </summary>
public class Frm_License : Form
{
    /// <summary>
    /// 鍵コンテナ名。同じ名前の鍵コンテナがあればその鍵ペアが使われる
    /// </summary>
    private const string KeyContainerName = "StampSeal";

    private Label Lbl_SerialNo;
    private TextBox Txt_SerialNo;
    private Label Lbl_LicenseKey;
    private TextBox Txt_LicenseKey;
    private Button Btn_Authentication;
    private Button Btn_Cancel;

    public Frm_License(Frm_StampSeal owner)
    {
        InitializeComponent();

        try
        {
            // If WMI throws, the error is only logged and the serial box stays empty, so the
            // dialog still opens.
            Txt_SerialNo.Text = WMI.GetSystemDriveSerialNumber() + WMI.GetSystemDriveVolumeSerialNumber();
        }
        catch (Exception ex)
        {
            Log.Instance.LogWrite(string.Format("Frm_License() {0}", ex));
        }
    }

    /// <summary>
    /// 認証ボタン押下処理
    /// </summary>
    private void Btn_Authentication_Click(object sender, EventArgs e)
    {
        try
        {
            License license = License.GetInstance();
            license.CreateKey(KeyContainerName);
            license.SetSerialNo(Txt_SerialNo.Text);
            if (license.VerifyHash(Txt_LicenseKey.Text))
            {
                Frm_StampSeal.Authentication = true;
                MessageBox.Show("ライセンス認証しました", "ライセンス認証");
                Close();
                return;
            }
        }
        catch (Exception ex)
        {
            Log.Instance.LogWrite(string.Format("Frm_License-Btn_Authentication_Click() {0}", ex));
        }
        // Reached both when VerifyHash returns false and after any exception above, since only the
        // success path returns early.
        MessageBox.Show("ライセンスキーが正しくありません", "ライセンス認証");
    }

    private void InitializeComponent()
    {
        this.Lbl_SerialNo = new System.Windows.Forms.Label();
        this.Txt_SerialNo = new System.Windows.Forms.TextBox();
        this.Lbl_LicenseKey = new System.Windows.Forms.Label();
        this.Txt_LicenseKey = new System.Windows.Forms.TextBox();
        this.Btn_Authentication = new System.Windows.Forms.Button();
        this.Btn_Cancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        this.Lbl_SerialNo.Location = new System.Drawing.Point(20, 20);
        this.Lbl_SerialNo.Name = "Lbl_SerialNo";
        this.Lbl_SerialNo.Size = new System.Drawing.Size(100, 20);
        this.Lbl_SerialNo.Text = "シリアル番号";
        this.Txt_SerialNo.Location = new System.Drawing.Point(130, 18);
        this.Txt_SerialNo.Name = "Txt_SerialNo";
        this.Txt_SerialNo.ReadOnly = true;
        this.Txt_SerialNo.Size = new System.Drawing.Size(250, 23);
        this.Txt_SerialNo.TabStop = false;
        this.Lbl_LicenseKey.Location = new System.Drawing.Point(20, 55);
        this.Lbl_LicenseKey.Name = "Lbl_LicenseKey";
        this.Lbl_LicenseKey.Size = new System.Drawing.Size(100, 20);
        this.Lbl_LicenseKey.Text = "ライセンスキー";
        this.Txt_LicenseKey.Location = new System.Drawing.Point(130, 53);
        this.Txt_LicenseKey.Name = "Txt_LicenseKey";
        this.Txt_LicenseKey.Size = new System.Drawing.Size(250, 23);
        this.Txt_LicenseKey.TabIndex = 0;
        this.Btn_Authentication.Location = new System.Drawing.Point(120, 95);
        this.Btn_Authentication.Name = "Btn_Authentication";
        this.Btn_Authentication.Size = new System.Drawing.Size(75, 23);
        this.Btn_Authentication.TabIndex = 1;
        this.Btn_Authentication.Text = "認証";
        this.Btn_Authentication.Click += new System.EventHandler(this.Btn_Authentication_Click);
        this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Btn_Cancel.Location = new System.Drawing.Point(210, 95);
        this.Btn_Cancel.Name = "Btn_Cancel";
        this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
        this.Btn_Cancel.TabIndex = 2;
        this.Btn_Cancel.Text = "キャンセル";
        this.CancelButton = this.Btn_Cancel;
        this.ClientSize = new System.Drawing.Size(400, 135);
        this.Controls.Add(this.Lbl_SerialNo);
        this.Controls.Add(this.Txt_SerialNo);
        this.Controls.Add(this.Lbl_LicenseKey);
        this.Controls.Add(this.Txt_LicenseKey);
        this.Controls.Add(this.Btn_Authentication);
        this.Controls.Add(this.Btn_Cancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Frm_License";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "ライセンス認証";
        this.ResumeLayout(false);
    }
}
