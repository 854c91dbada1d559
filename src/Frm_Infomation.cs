/*
 * Modal product-information dialog, filled once at construction with the product name and version,
 * the OS text from WMI, and the licence state read from the static Frm_StampSeal.Authentication
 * flag.
 */
using System;
using System.Windows.Forms;

namespace StampSeal;

/// <summary>
/// 製品情報
/// </summary>
public class Frm_Infomation : Form
{
    private Label Lbl_Product;
    private Label Lbl_OS;
    private Label Lbl_License;
    private Button Btn_OK;

    public Frm_Infomation(Frm_StampSeal owner)
    {
        InitializeComponent();

        Lbl_Product.Text = string.Format("{0}  Version {1}", Application.ProductName, Application.ProductVersion);
        Lbl_OS.Text = WMI.GetOSVersion();
        Lbl_License.Text = Frm_StampSeal.Authentication ? "ライセンス認証済み" : "ライセンス未認証";
    }

    private void InitializeComponent()
    {
        this.Lbl_Product = new System.Windows.Forms.Label();
        this.Lbl_OS = new System.Windows.Forms.Label();
        this.Lbl_License = new System.Windows.Forms.Label();
        this.Btn_OK = new System.Windows.Forms.Button();
        this.SuspendLayout();
        this.Lbl_Product.Location = new System.Drawing.Point(20, 20);
        this.Lbl_Product.Name = "Lbl_Product";
        this.Lbl_Product.Size = new System.Drawing.Size(360, 20);
        this.Lbl_OS.Location = new System.Drawing.Point(20, 50);
        this.Lbl_OS.Name = "Lbl_OS";
        this.Lbl_OS.Size = new System.Drawing.Size(360, 20);
        this.Lbl_License.Location = new System.Drawing.Point(20, 80);
        this.Lbl_License.Name = "Lbl_License";
        this.Lbl_License.Size = new System.Drawing.Size(360, 20);
        this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Btn_OK.Location = new System.Drawing.Point(160, 115);
        this.Btn_OK.Name = "Btn_OK";
        this.Btn_OK.Size = new System.Drawing.Size(75, 23);
        this.Btn_OK.Text = "ＯＫ";
        this.AcceptButton = this.Btn_OK;
        this.ClientSize = new System.Drawing.Size(400, 155);
        this.Controls.Add(this.Lbl_Product);
        this.Controls.Add(this.Lbl_OS);
        this.Controls.Add(this.Lbl_License);
        this.Controls.Add(this.Btn_OK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Frm_Infomation";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "製品情報";
        this.ResumeLayout(false);
    }
}
