/*
 * Holds the editing state of Frm_StampSeal and the helpers that store it. StpData turns a bitmap
 * into one RGB color plus a per-pixel alpha list and back, and StpDataBinder limits which types a
 * deserialized seal data file may build. Undo keeps snapshots of the form's fields by reading the
 * private fields of a Frm_StampSeal directly, so a field added to the editing state is only saved
 * and restored once UndoData and GetUndoData copy it too. ReadWriteINIfile keeps color and
 * correction settings in static properties and moves them to and from an INI file through the
 * Windows profile API, clamping each value when reading.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using static StampSeal.Frm_StampSeal;

namespace StampSeal
{
    public partial class Frm_StampSeal : Form
    {
        /*****************************************************************
        ' 定数
        '****************************************************************/
        public static Boolean SW_ReleasingOption = true;     //有料版機能有効　True=無料 False=有料 試用版にコピーするときはFalseにすること
        /// <summary>
        /// Read by Undo.SetUndoData: while false the undo stack holds at most two snapshots, while
        /// true it has no limit.
        /// </summary>
        internal static Boolean Authentication = false;    //ライセンス認証 True=有 False=無

        //画像のMAXサイズ
        public static int ImageOrgMaxArea = 160;
        public static int ImageEditMaxArea = 500;
        //扱える画像の幅・高さの上限(px)
        public static int MaxPixcel = 4000;

        /*****************************************************************
        ' 編集状態
        '****************************************************************/
        private Bitmap BitMP_OrgStamp;               //修正用画像
        /// <summary>
        /// BitMP_OrgStamp and these three bitmaps are cloned into every UndoData snapshot, but
        /// GetUndoData puts back only these three and leaves BitMP_OrgStamp as it is.
        /// </summary>
        private Bitmap BitMP_EditStamp;              //編集用画像（元画像）
        private Bitmap BitMP_EditSpin;               //編集用画像（スピン）
        private Bitmap BitMP_EditClone;              //編集用画像（クローン）
        private Boolean SW_Permeation;               //背景透過
        /// <summary>
        /// The selection points are not copied by the UndoData constructor, so an undo does not
        /// bring back an earlier selection.
        /// </summary>
        private Point PointStart = new Point(0, 0);  //スライス開始
        private Point PointEnd = new Point(0, 0);    //スライス終了
        /// <summary>
        /// ImageMultiply and ImageAngle are copied into each snapshot, but GetUndoData does not
        /// assign them back, so an undo keeps the current magnification and angle.
        /// </summary>
        private int ImageMultiply;                   //画像の倍率
        private int ImageAngle;                      //画像の角度
        /// <summary>
        /// Each color is held twice, as R/G/B and as H/S/V ints; Undo saves and restores both sets
        /// together.
        /// </summary>
        private int ForeColor_R, ForeColor_G, ForeColor_B;       //元画像インクの色情報
        private int ForeColor_H, ForeColor_S, ForeColor_V;       //元画像インクの色情報
        private int StmpColor_R, StmpColor_G, StmpColor_B;       //元画像選択色情報
        private int StmpColor_H, StmpColor_S, StmpColor_V;       //元画像選択色情報
        private int BackColor_R, BackColor_G, BackColor_B;       //元画像背景色情報
        private int BackColor_H, BackColor_S, BackColor_V;       //元画像背景色情報
        /// <summary>
        /// These three values also drive LineColor, so the selection frame is drawn in the current
        /// seal boundary color; an undo restores them along with the other colors.
        /// </summary>
        private int StmpSealColor_R, StmpSealColor_G, StmpSealColor_B;     //印影選択境界色情報
        /// <summary>
        /// None of the switches from here to SW_EditStap_WriteMode is copied into an undo snapshot;
        /// of the Booleans only SW_Permeation and StampDataFlg travel through Undo.
        /// </summary>
        private Boolean SW_ImageSelectStart;         //スライス開始するとき
        private Boolean SW_ImageSelect;              //スライス範囲表示中
        private Boolean SW_SrcIncSelect;             //スライス内onlyスライス内,strue=スライス外不透過
        private Boolean SW_FormControlKeyDown;       //コントロールキーが押されたことをForm_Controlに伝える
        private Boolean SW_EditStap_Read;            //印影データ読み込み
        private Boolean SW_EditStap_SavePossible;    //保存可
        private Boolean SW_EditStap_SpinMode;        //回転編集モード
        private Boolean SW_AutoTrimming;             //自動トリミング
        private Boolean SW_EditStap_WriteMode;       //編集モード時の取り込む又は廃棄する画像を表示
        private Boolean StampDataFlg;                //印影データ
        //選択枠の色は印影色に合わせる
        private Color LineColor => Color.FromArgb(StmpSealColor_R, StmpSealColor_G, StmpSealColor_B);
        /// <summary>
        /// Log is a process-wide singleton, so this is the same object that StpData and Undo reach
        /// through Log.Instance.
        /// </summary>
        private Log LogInstance = Log.Instance;
        /// <summary>
        /// One undo stack per form; SetUndoData pushes the form's current state and GetUndoData
        /// pops it back into this same form.
        /// </summary>
        private Undo UndoObj = new Undo();

        /// <summary>
        /// Marked serializable so a StpData can be written to and read from a seal data file;
        /// StpDataBinder lets such a file build only this type and List&lt;byte&gt;.
        /// </summary>
        [Serializable]
        public class StpData
        {
            /// <summary>
            /// One alpha byte per pixel in row order, top row first, Width * Height entries in all;
            /// the color channels are not kept per pixel.
            /// </summary>
            public System.Collections.Generic.List<byte> PermList;       //透過情報
            /// <summary>
            /// R, G and B are a single color that MakeBitmap gives to every pixel; only
            /// transparency varies across the image.
            /// </summary>
            public Byte R; //赤
            public Byte G; //緑
            public Byte B; //青
            public int Width; //画像サイズ
            public int Height; //画像サイズ

            /// <summary>
            /// Records the given color and the alpha of every pixel of BitMP_Edit. If anything
            /// throws, the error is logged and the object is left partly filled; PermList stays
            /// null when the failure comes before it is created.
            /// </summary>
            public StpData(Bitmap BitMP_Edit, Byte Red, Byte Green, Byte Blue) //構造体の初期化
            {
                try
                {
                    // 指定した色で透過情報を残す
                    R = Red;
                    G = Green;
                    B = Blue;

                    // 書き込み画像の情報を取得
                    this.Width = BitMP_Edit.Width;
                    this.Height = BitMP_Edit.Height;

                    Rectangle rect = new Rectangle(0, 0, BitMP_Edit.Width, BitMP_Edit.Height);
                    // The lock uses the bitmap's own pixel format, and the offsets below take each
                    // pixel as four bytes with alpha last, which is the in-memory order (B, G, R,
                    // A) of 32bpp ARGB.
                    BitmapData bmpData = BitMP_Edit.LockBits(rect, ImageLockMode.ReadWrite, BitMP_Edit.PixelFormat);

                    // ビットマップデータの先頭アドレス
                    IntPtr ptr = bmpData.Scan0;
                    // バイト配列の長さ ＝ stride * 高さ
                    int length = Math.Abs(bmpData.Stride) * BitMP_Edit.Height;
                    // ビットマップデータをバイト配列にコピー
                    byte[] byteInfo = new byte[length];
                    // The copy includes any padding at row ends, which is why the loop below
                    // addresses rows through Stride rather than Width * 4.
                    Marshal.Copy(ptr, byteInfo, 0, length);

                    // 指定色で書き込んだ箇所の透過データを格納
                    PermList = new System.Collections.Generic.List<byte>(length / 4);
                    // Example: a 3x2 image with Stride 12 reads pixel (2, 1) at pos 1*12 + 2*4 =
                    // 20 and takes its alpha from byte 23, giving six entries in all.
                    for (int y = 0; y < bmpData.Height; y++)
                    {
                        for (int x = 0; x < bmpData.Width; x++)
                        {
                            // ピクセルデータの参照位置計算
                            int pos = y * bmpData.Stride + x * 4;

                            // 書込テーブルデータの取得
                            PermList.Add(byteInfo[pos + 3]);
                        }
                    }

                    // アンロック
                    BitMP_Edit.UnlockBits(bmpData);
                }
                catch (Exception ex)
                {
                    // Errors are only logged, so the caller still gets an object and has no sign
                    // of the failure.
                    Log.Instance.LogWrite(string.Format("StpData() {0}", ex));
                }
            }

            //ビットマップ情報作成
            public Bitmap MakeBitmap(Bitmap BitMP_Edit)
            {
                // Rebuilds pixels as B, G, R, alpha from the stored color and PermList and writes
                // them into BitMP_Edit, or into a new 32bpp ARGB bitmap of the stored size when
                // null is passed. A bitmap that is passed in has its old pixels overwritten in
                // place.
                try
                {
                    // 透過情報を読み出す
                    Byte[] byteData = new Byte[PermList.Count * 4];
                    // Example: entry 5 of PermList fills bytes 20 to 23, in the B, G, R, A order
                    // that 32bpp ARGB uses in memory.
                    for (int i = 0; i < PermList.Count; i++)
                    {
                        byteData[i * 4] = B;
                        byteData[i * 4 + 1] = G;
                        byteData[i * 4 + 2] = R;
                        byteData[i * 4 + 3] = PermList[i];
                    }

                    // Null asks for a new bitmap; its size comes from the Width and Height
                    // captured when this StpData was built.
                    if (BitMP_Edit == null)
                    {
                        // 新規ビットマップ作成(PixelFormat:32BppArgb)
                        BitMP_Edit = new Bitmap(this.Width, this.Height, PixelFormat.Format32bppArgb);
                    }

                    using (Graphics g = Graphics.FromImage(BitMP_Edit))
                    {
                        g.PageUnit = GraphicsUnit.Pixel;
                        g.DrawImage(BitMP_Edit, new Rectangle(0, 0, this.Width, this.Height));
                    }

                    var rect = new Rectangle(0, 0, this.Width, this.Height);  //ロック範囲
                    // The lock covers the stored Width and Height, so a passed bitmap smaller than
                    // that makes LockBits throw and ends in the catch below. The single contiguous
                    // copy of Count * 4 bytes lines up with the rows because a 32bpp bitmap has a
                    // Stride of exactly Width * 4; a 3x2 image takes 24 bytes.
                    BitmapData bmpData = BitMP_Edit.LockBits(rect, ImageLockMode.ReadWrite, BitMP_Edit.PixelFormat);
                    //ビットマップデータの先頭アドレスを取得
                    IntPtr ptr = bmpData.Scan0;
                    // コピー
                    Marshal.Copy(byteData, 0, ptr, PermList.Count * 4);
                    // アンロック
                    BitMP_Edit.UnlockBits(bmpData);
                }
                catch (Exception ex)
                {
                    Log.Instance.LogWrite(string.Format("MakeBitmap() {0}", ex));
                }

                // Returns the passed or newly made bitmap even after a logged failure, so a
                // non-null result does not prove the pixels were written.
                return BitMP_Edit;
            }
        }

        /// <summary>
        /// 印影データファイルから組み立てる型を StpData とその透過情報のリストに限る
        /// </summary>
        private class StpDataBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The formatter calls this for each type named in the stream. The name must equal the
            /// full name of StpData or List&lt;byte&gt; exactly; assemblyName is ignored, so a
            /// matching name from any assembly binds to the local type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type StpType in new[] { typeof(StpData), typeof(System.Collections.Generic.List<byte>) })
                {
                    if (StpType.FullName == typeName) return StpType;
                }
                // Any other type name stops deserialization with a SerializationException carrying
                // that name.
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }

        //Undo
        public class Undo
        {
            /// <summary>
            /// Oldest snapshot first, newest last; GetUndoData always takes from the end.
            /// </summary>
            public System.Collections.Generic.List<UndoData> UndoList;

            /// <summary>
            /// A copy of the form's editing state at one moment. The constructor does not fill
            /// every field declared here: PointStart, PointEnd and every SW_ switch other than
            /// SW_Permeation keep their defaults.
            /// </summary>
            public class UndoData
            {
                public Bitmap BitMP_OrgStamp;               //修正用画像
                public Bitmap BitMP_EditStamp;              //編集用画像（元画像）
                public Bitmap BitMP_EditSpin;               //編集用画像（スピン）
                public Bitmap BitMP_EditClone;              //編集用画像（クローン）
                public Boolean SW_Permeation;               //背景透過
                public Point PointStart = new Point(0, 0);  //スライス開始
                public Point PointEnd = new Point(0, 0);    //スライス終了
                public int ImageMultiply;                   //画像の倍率
                public int ImageAngle;                      //画像の角度
                public int ForeColor_R, ForeColor_G, ForeColor_B;       //元画像インクの色情報
                public int ForeColor_H, ForeColor_S, ForeColor_V;       //元画像インクの色情報
                public int StmpColor_R, StmpColor_G, StmpColor_B;       //元画像選択色情報
                public int StmpColor_H, StmpColor_S, StmpColor_V;       //元画像選択色情報
                public int BackColor_R, BackColor_G, BackColor_B;       //元画像背景色情報
                public int BackColor_H, BackColor_S, BackColor_V;       //元画像背景色情報
                public int StmpSealColor_R, StmpSealColor_G, StmpSealColor_B;     //印影選択境界色情報
                public Boolean SW_ImageSelectStart;         //スライス開始するとき
                public Boolean SW_ImageSelect;              //スライス範囲表示中
                public Boolean SW_SrcIncSelect;             //スライス内onlyスライス内,strue=スライス外不透過
                public Boolean SW_FormControlKeyDown;       //コントロールキーが押されたことをForm_Controlに伝える
                public Boolean SW_EditStap_Read;            //印影データ読み込み
                public Boolean SW_EditStap_SavePossible;    //保存可
                public Boolean SW_EditStap_SpinMode;        //回転編集モード
                public Boolean SW_AutoTrimming;             //自動トリミング
                public Boolean SW_EditStap_WriteMode;       //編集モード時の取り込む又は廃棄する画像を表示
                public Boolean StampDataFlg;                //印影データ

                public UndoData(Frm_StampSeal obj) 
                {
                    // Bitmaps are cloned so that later edits to the form's images do not change
                    // the snapshot; a null bitmap stays null.
                    BitMP_OrgStamp = (obj.BitMP_OrgStamp == null) ? null : (Bitmap)obj.BitMP_OrgStamp.Clone();
                    BitMP_EditStamp = (obj.BitMP_EditStamp == null) ? null : (Bitmap)obj.BitMP_EditStamp.Clone();
                    BitMP_EditSpin = (obj.BitMP_EditSpin == null) ? null : (Bitmap)obj.BitMP_EditSpin.Clone();
                    BitMP_EditClone = (obj.BitMP_EditClone == null) ? null : (Bitmap)obj.BitMP_EditClone.Clone();
                    SW_Permeation = obj.SW_Permeation;
                    ImageMultiply = obj.ImageMultiply;
                    ImageAngle = obj.ImageAngle;
                    ForeColor_R = obj.ForeColor_R;
                    ForeColor_G = obj.ForeColor_G;
                    ForeColor_B = obj.ForeColor_B;
                    ForeColor_H = obj.ForeColor_H;
                    ForeColor_S = obj.ForeColor_S;
                    ForeColor_V = obj.ForeColor_V;
                    StmpColor_R = obj.StmpColor_R;
                    StmpColor_G = obj.StmpColor_G;
                    StmpColor_B = obj.StmpColor_B;
                    StmpColor_H = obj.StmpColor_H;
                    StmpColor_S = obj.StmpColor_S;
                    StmpColor_V = obj.StmpColor_V;
                    BackColor_R = obj.BackColor_R;
                    BackColor_G = obj.BackColor_G;
                    BackColor_B = obj.BackColor_B;
                    BackColor_H = obj.BackColor_H;
                    BackColor_S = obj.BackColor_S;
                    BackColor_V = obj.BackColor_V;
                    StmpSealColor_R = obj.StmpSealColor_R;
                    StmpSealColor_G = obj.StmpSealColor_G;
                    StmpSealColor_B = obj.StmpSealColor_B;
                    StampDataFlg = obj.StampDataFlg;
                }

                //画像のMAXサイズ
                public static int ImageOrgMaxArea = 160;
                public static int ImageEditMaxArea = 500;
            }

            /// <summary>
            /// Pushes a snapshot of obj. An exception, including one from cloning a bitmap, is
            /// logged and the stack is left as it was.
            /// </summary>
            public void SetUndoData(Frm_StampSeal obj)
            {
                try
                {
                    UndoData SetData = new UndoData(obj);

                    if (Authentication == false)          // バージョンアップ未実施は２回まで
                    {
                        // Example while not authenticated: with [A, B] on the stack, pushing C
                        // first drops A and leaves [B, C], so at most two undo steps are kept.
                        if (UndoList.Count >= 2)
                        {
                            UndoList.RemoveAt(0);
                        }
                    }

                    UndoList.Add(SetData);
                }
                catch (Exception ex)
                {
                    Log.Instance.LogWrite(string.Format("SetUndoData() {0}", ex));
                }
            }

            /// <summary>
            /// Pops the newest snapshot into obj and returns true; with an empty stack nothing
            /// changes and it returns false. ImageMultiply, ImageAngle and BitMP_OrgStamp are not
            /// written back.
            /// </summary>
            public Boolean GetUndoData(Frm_StampSeal obj)
            {
                Boolean result = false;
                try
                {
                    if (UndoList.Count > 0)
                    {
                        // The snapshot's own bitmap objects become the form's images; the snapshot
                        // is removed from the list just after, so no later entry shares them.
                        obj.BitMP_EditStamp = UndoList[UndoList.Count - 1].BitMP_EditStamp;
                        obj.BitMP_EditSpin = UndoList[UndoList.Count - 1].BitMP_EditSpin;
                        obj.BitMP_EditClone = UndoList[UndoList.Count - 1].BitMP_EditClone;
                        obj.StampDataFlg = UndoList[UndoList.Count - 1].StampDataFlg;
                        obj.SW_Permeation = UndoList[UndoList.Count - 1].SW_Permeation;
                        obj.ForeColor_R = UndoList[UndoList.Count - 1].ForeColor_R;
                        obj.ForeColor_G = UndoList[UndoList.Count - 1].ForeColor_G;
                        obj.ForeColor_B = UndoList[UndoList.Count - 1].ForeColor_B;
                        obj.ForeColor_H = UndoList[UndoList.Count - 1].ForeColor_H;
                        obj.ForeColor_S = UndoList[UndoList.Count - 1].ForeColor_S;
                        obj.ForeColor_V = UndoList[UndoList.Count - 1].ForeColor_V;
                        obj.StmpColor_R = UndoList[UndoList.Count - 1].StmpColor_R;
                        obj.StmpColor_G = UndoList[UndoList.Count - 1].StmpColor_G;
                        obj.StmpColor_B = UndoList[UndoList.Count - 1].StmpColor_B;
                        obj.StmpColor_H = UndoList[UndoList.Count - 1].StmpColor_H;
                        obj.StmpColor_S = UndoList[UndoList.Count - 1].StmpColor_S;
                        obj.StmpColor_V = UndoList[UndoList.Count - 1].StmpColor_V;
                        obj.BackColor_R = UndoList[UndoList.Count - 1].BackColor_R;
                        obj.BackColor_G = UndoList[UndoList.Count - 1].BackColor_G;
                        obj.BackColor_B = UndoList[UndoList.Count - 1].BackColor_B;
                        obj.BackColor_H = UndoList[UndoList.Count - 1].BackColor_H;
                        obj.BackColor_S = UndoList[UndoList.Count - 1].BackColor_S;
                        obj.BackColor_V = UndoList[UndoList.Count - 1].BackColor_V;
                        obj.StmpSealColor_R = UndoList[UndoList.Count - 1].StmpSealColor_R;
                        obj.StmpSealColor_G = UndoList[UndoList.Count - 1].StmpSealColor_G;
                        obj.StmpSealColor_B = UndoList[UndoList.Count - 1].StmpSealColor_B;
                        // This class keeps no redo list: once removed, the entry is gone, and the
                        // next call restores the snapshot before it.
                        UndoList.RemoveAt(UndoList.Count - 1);
                        result = true;
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.LogWrite(string.Format("GetUndoData() {0}", ex));
                }

                return result;
            }

            /// <summary>
            /// The stack starts empty, so GetUndoData returns false until SetUndoData has run.
            /// </summary>
            public Undo()
            {
                UndoList = new System.Collections.Generic.List<UndoData>();
            }
        }

    }


    /// <summary>
    /// Wraps the Windows profile API so that the settings in IniFileData can be loaded from and
    /// saved to StampSeal.ini.
    /// </summary>
    class ReadWriteINIfile
    {
        //nSize   : LPTSTR型バッファのサイズ。
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
        public static extern uint GetPrivateProfileString(
              string lpAppName
            , string lpKeyName
            , string lpDefault
            , StringBuilder lpReturnedString
            , uint nSize
            , string lpFileName);

        /// <summary>
        /// Returns nDefault when the section, key or file is missing; IniFile_Read passes 0, so an
        /// absent setting reads as 0.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt")]
        public static extern uint GetPrivateProfileInt(
              string lpAppName
            , string lpKeyName
            , int nDefault
            , string lpFileName);

        /// <summary>
        /// Returns zero on failure, which IniFile_Write treats as the signal to stop.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
        private static extern int WritePrivateProfileString(
              string lpAppName           //セクション名
            , string lpKeyName           //キー名
            , string lpValue             //キーの値
            , string lpFileName);        //INIファイル

        /// <summary>
        /// All properties are static, so the whole process has one set of settings, shared by any
        /// code that reads or writes them.
        /// </summary>
        public class IniFileData
        {
            // 字色(RGB)
            public static int ForeColor_R { get; set; }
            public static int ForeColor_G { get; set; }
            public static int ForeColor_B { get; set; }
            // 地色(RGB)
            public static int BackColor_R { get; set; }
            public static int BackColor_G { get; set; }
            public static int BackColor_B { get; set; }
            // 字色表示(RGB)
            public static int ForeChgColor_R { get; set; }
            public static int ForeChgColor_G { get; set; }
            public static int ForeChgColor_B { get; set; }

            // 画像補正値1(H:色相,S:彩度,V:明度)
            public static int Correction1_H { get; set; }
            public static int Correction1_S { get; set; }
            public static int Correction1_V { get; set; }
            // 画像補正値2(H:色相,S:彩度,V:明度)
            public static int Correction2_H { get; set; }
            public static int Correction2_S { get; set; }
            public static int Correction2_V { get; set; }
        }

        /// <summary>
        /// A bare file name: each call builds the full path from the current directory, so the file
        /// used follows the working directory rather than the program's folder.
        /// </summary>
        static string IniFileName = "StampSeal.ini";

        /// <summary>
        /// Loads all fifteen settings, clamping colors to 0 to 255 and correction values to 0 to
        /// 100. It returns true in every case; a missing file leaves every value at 0.
        /// </summary>
        public static bool IniFile_Read()
        {
            int Val = 0;
            string str = System.IO.Directory.GetCurrentDirectory() + @"\" + IniFileName;

            // The uint result is cast to int before clamping, so a stored 300 becomes 255 and a
            // missing key becomes 0.
            Val = (int)GetPrivateProfileInt("FORE_COLOR", "COLOR_R", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.ForeColor_R = Val;

            Val = (int)GetPrivateProfileInt("FORE_COLOR", "COLOR_G", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.ForeColor_G = Val;

            Val = (int)GetPrivateProfileInt("FORE_COLOR", "COLOR_B", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.ForeColor_B = Val;

            Val = (int)GetPrivateProfileInt("BACK_COLOR", "COLOR_R", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.BackColor_R = Val;

            Val = (int)GetPrivateProfileInt("BACK_COLOR", "COLOR_G", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.BackColor_G = Val;

            Val = (int)GetPrivateProfileInt("BACK_COLOR", "COLOR_B", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.BackColor_B = Val;

            Val = (int)GetPrivateProfileInt("FORE_CHG_COLOR", "COLOR_R", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.ForeChgColor_R = Val;

            Val = (int)GetPrivateProfileInt("FORE_CHG_COLOR", "COLOR_G", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.ForeChgColor_G = Val;

            Val = (int)GetPrivateProfileInt("FORE_CHG_COLOR", "COLOR_B", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 255) Val = 255;
            IniFileData.ForeChgColor_B = Val;

            // Correction values use the narrower range 0 to 100, so a stored 150 is read as 100.
            Val = (int)GetPrivateProfileInt("CORRECTION", "CORRECTION1_H", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 100) Val = 100;
            IniFileData.Correction1_H = Val;

            Val = (int)GetPrivateProfileInt("CORRECTION", "CORRECTION1_S", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 100) Val = 100;
            IniFileData.Correction1_S = Val;

            Val = (int)GetPrivateProfileInt("CORRECTION", "CORRECTION1_V", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 100) Val = 100;
            IniFileData.Correction1_V = Val;

            Val = (int)GetPrivateProfileInt("CORRECTION", "CORRECTION2_H", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 100) Val = 100;
            IniFileData.Correction2_H = Val;

            Val = (int)GetPrivateProfileInt("CORRECTION", "CORRECTION2_S", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 100) Val = 100;
            IniFileData.Correction2_S = Val;

            Val = (int)GetPrivateProfileInt("CORRECTION", "CORRECTION2_V", 0, str);
            if (Val < 0) Val = 0;
            if (Val > 100) Val = 100;
            IniFileData.Correction2_V = Val;

            return true;
        }

        /// <summary>
        /// Writes the fifteen settings in a fixed order, without clamping, and returns false at the
        /// first failed write. Keys written before that point stay changed in the file; the rest
        /// keep their old values.
        /// </summary>
        public static bool IniFile_Write()
        {
            string str = System.IO.Directory.GetCurrentDirectory() + @"\" + IniFileName;

            if (WritePrivateProfileString("FORE_COLOR", "COLOR_R", IniFileData.ForeColor_R.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("FORE_COLOR", "COLOR_G", IniFileData.ForeColor_G.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("FORE_COLOR", "COLOR_B", IniFileData.ForeColor_B.ToString(), str) == 0) return false;

            if (WritePrivateProfileString("BACK_COLOR", "COLOR_R", IniFileData.BackColor_R.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("BACK_COLOR", "COLOR_G", IniFileData.BackColor_G.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("BACK_COLOR", "COLOR_B", IniFileData.BackColor_B.ToString(), str) == 0) return false;

            if (WritePrivateProfileString("FORE_CHG_COLOR", "COLOR_R", IniFileData.ForeChgColor_R.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("FORE_CHG_COLOR", "COLOR_G", IniFileData.ForeChgColor_G.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("FORE_CHG_COLOR", "COLOR_B", IniFileData.ForeChgColor_B.ToString(), str) == 0) return false;

            if (WritePrivateProfileString("CORRECTION", "CORRECTION1_H", IniFileData.Correction1_H.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("CORRECTION", "CORRECTION1_S", IniFileData.Correction1_S.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("CORRECTION", "CORRECTION1_V", IniFileData.Correction1_V.ToString(), str) == 0) return false;

            if (WritePrivateProfileString("CORRECTION", "CORRECTION2_H", IniFileData.Correction2_H.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("CORRECTION", "CORRECTION2_S", IniFileData.Correction2_S.ToString(), str) == 0) return false;
            if (WritePrivateProfileString("CORRECTION", "CORRECTION2_V", IniFileData.Correction2_V.ToString(), str) == 0) return false;

            // Reached only when every write has succeeded.
            return true;
        }

    }
}
