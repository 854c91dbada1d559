using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using StampSeal;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StampSeal.Tests;

/// <summary>
/// Test helpers: private members of the forms, and the modal windows (message boxes, file and
/// size dialogs) that the handlers open, answered as a user would.
/// </summary>
static class Ui
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    static T Member<T>(object target, Func<Type, T> find) where T : class
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
            if (find(t) is T found) return found;
        return null;
    }

    public static object Call(object target, string name, params object[] args) =>
        Member(target, t => t.GetMethod(name, All | BindingFlags.DeclaredOnly)).Invoke(target, args);

    public static void Click(object target, string handler) => Call(target, handler, null, EventArgs.Empty);

    static FieldInfo Field(object target, string name) => Member(target, t => t.GetField(name, All | BindingFlags.DeclaredOnly));

    public static T Get<T>(object target, string name) => (T)Field(target, name).GetValue(target);

    public static void Set(object target, string name, object value) => Field(target, name).SetValue(target, value);

    /// <summary>
    /// Runs action; each modal window that opens meanwhile is handed to the next answer. A window
    /// with no answer left is cancelled. Returns the texts of the message boxes that were shown.
    /// </summary>
    public static List<string> Run(Action action, params Action<Form>[] answers)
    {
        var seen = new HashSet<Form>();
        var messages = new List<string>();
        int next = 0;
        DateTime start = DateTime.Now;
        using var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            if (DateTime.Now - start > TimeSpan.FromSeconds(30))
            {
                // A window nobody answers would hang the run: cancel what is open and let the test fail.
                messages.Add("timed out with " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name + (f.Modal ? " (modal)" : ""))));
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Cancel;
                return;
            }
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
            if (modal == null) return;
            seen.Add(modal);
            FieldInfo text = Field(modal, "msgbox_text");
            if (text != null) messages.Add((string)text.GetValue(modal));
            Action<Form> answer = next < answers.Length ? answers[next++] : Answer(DialogResult.Cancel);
            // Answered from the message loop, so that the timer goes on for windows it opens.
            modal.BeginInvoke((Action)(() =>
            {
                try { answer(modal); }
                catch (Exception ex) { messages.Add(ex.ToString()); modal.DialogResult = DialogResult.Cancel; }
            }));
        };
        timer.Start();
        action();
        timer.Stop();
        return messages;
    }

    public static Action<Form> Answer(DialogResult result) => f => f.DialogResult = result;

    /// <summary>Types path into a file dialog and presses its open/save button.</summary>
    public static Action<Form> File(FileDialog dialog, string path) => f =>
    {
        // Mono's dialog makes picture thumbnails on a thread that holds a lock while it waits for
        // this one, and closing the dialog takes that lock: stop the thread and let it let go first.
        if (Get<object>(Get<object>(dialog, "mwfFileView"), "thumbCreator") is object creator)
        {
            Set(creator, "stopped", true);
            object gate = Get<object>(creator, "lockobject");
            do Application.DoEvents(); while (!System.Threading.Monitor.TryEnter(gate, 50));
            System.Threading.Monitor.Exit(gate);
        }
        Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
        Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
    };

    public static Bitmap Picture(int width, int height, Func<int, int, Color> color)
    {
        var bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        for (int y = 0; y < height; y++)
            for (int x = 0; x < width; x++)
                bmp.SetPixel(x, y, color(x, y));
        return bmp;
    }
}

/// <summary>
/// Each test runs in a new working folder (StampSeal.ini and StampSeal.log are read from there)
/// with the main form created and shown as Program does.
/// </summary>
public abstract class FormTest : IDisposable
{
    protected readonly string Dir;
    private Frm_StampSeal form;

    protected FormTest()
    {
        Dir = Path.Combine(Path.GetTempPath(), "stampseal-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Dir);
        Environment.CurrentDirectory = Dir;
        // Mono's file dialog opens on the desktop folder and complains when there is none.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
    }

    protected Frm_StampSeal Form => form ??= Start();

    protected static Frm_StampSeal Start()
    {
        var f = new Frm_StampSeal();
        f.Show();
        Application.DoEvents();
        return f;
    }

    protected void WriteIni(string text) => System.IO.File.WriteAllText(Path.Combine(Dir, "StampSeal.ini"), text);

    /// <summary>Red ink (200,30,40) on white, with the 補正 of the ini written first.</summary>
    protected const string Ini = "[FORE_COLOR]\nCOLOR_R=200\nCOLOR_G=30\nCOLOR_B=40\n[BACK_COLOR]\nCOLOR_R=255\nCOLOR_G=255\nCOLOR_B=255\n" +
        "[FORE_CHG_COLOR]\nCOLOR_R=230\nCOLOR_G=0\nCOLOR_B=18\n[CORRECTION]\nCORRECTION1_H=10\nCORRECTION1_S=20\nCORRECTION1_V=20\n" +
        "CORRECTION2_H=40\nCORRECTION2_S=60\nCORRECTION2_V=50\n";

    protected T Control<T>(string name) => Ui.Get<T>(Form, name);

    protected Bitmap EditStamp => Ui.Get<Bitmap>(Form, "BitMP_EditStamp");

    /// <summary>Saves bmp as path and opens it with 画像データを開く.</summary>
    protected List<string> OpenPicture(Bitmap bmp, string name = "seal.png")
    {
        string path = Path.Combine(Dir, name);
        bmp.Save(path);
        return Ui.Run(() => Ui.Click(Form, "Menu_Open_Click"), Ui.File(Control<OpenFileDialog>("OpnFileDlg"), path));
    }

    /// <summary>A 40x40 picture: a red ink square (10..29) on white.</summary>
    protected static Bitmap Seal() => Ui.Picture(40, 40, (x, y) => x >= 10 && x < 30 && y >= 10 && y < 30 ? Color.FromArgb(200, 30, 40) : Color.White);

    /// <summary>Opens Seal() with the ini above and runs 印影画像データの作成.</summary>
    protected void MakeStamp(Bitmap picture = null)
    {
        WriteIni(Ini);
        OpenPicture(picture ?? Seal());
        Ui.Click(Form, "Menu_Permeation_Click");
    }

    protected void Mouse(string handler, int x, int y, MouseButtons button = MouseButtons.Left) =>
        Ui.Call(Form, handler, null, new MouseEventArgs(button, 1, x, y, 0));

    /// <summary>Drags a frame on the picture from (x1,y1) to (x2,y2).</summary>
    protected void Drag(int x1, int y1, int x2, int y2)
    {
        Mouse("Pct_EditStamp_MouseDown", x1, y1);
        Mouse("Pct_EditStamp_MouseMove", x2, y2);
        Mouse("Pct_EditStamp_MouseUp", x2, y2);
    }

    protected void Key(string handler, Keys keys) => Ui.Call(Form, handler, null, new KeyEventArgs(keys));

    protected List<string> Undo() => Ui.Run(() => Ui.Click(Form, "MenuEdit_Undo_Click"));

    public void Dispose()
    {
        if (form != null)
        {
            Ui.Set(form, "SW_EditStap_SavePossible", false);
            form.Dispose();
        }
        Frm_StampSeal.Authentication = false;
        Environment.CurrentDirectory = Path.GetTempPath();
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}
