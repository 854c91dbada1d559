/*
 * Keeps a rolling log of at most 5000 timestamped lines in StampSeal.log. The lines are held in
 * memory and the whole file is rewritten in Shift-JIS on each write. The single instance is made
 * on first use of Instance; its constructor loads and checks the existing file and decides whether
 * writing is enabled. LogWrite appends a line and saves, and LogListFileExport saves the list as
 * it stands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace StampSeal
{
    public class Log
    {
        /// <summary>
        /// Guards only the creation of the singleton.
        /// </summary>
        private static readonly object lockObj = new object();

        private static Log instance;

        /// <summary>
        /// A relative path, so the file lives in the current directory.
        /// </summary>
        private const string filePath = "StampSeal.log";
        /// <summary>
        /// Set true only after the constructor has read an existing log file. While it is false
        /// LogWrite does nothing, so no log file is started from scratch.
        /// </summary>
        private static Boolean bLogExec = false;
        /// <summary>
        /// Upper bound on kept lines: a longer file found at start-up is rebuilt, and LogWrite
        /// drops the oldest line once the list holds this many.
        /// </summary>
        private const int LogMaxSize = 5000;
        private static List<string> ListLogLine = new List<string>();
        /// <summary>
        /// Stops LogWrite from recursing more than one level when it logs its own failure.
        /// </summary>
        private static Boolean bLogWriteFailed = false;

        private System.Text.Encoding shiftJISEncoding;

        public static Log Instance
        {
            get
            {
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        instance = new Log();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Does its work only when StampSeal.log already exists. It loads the lines, then rebuilds
        /// the file empty if there are over 5000 lines or any line does not start with a yyyy/MM/dd
        /// HH:mm:ss stamp, and writes the reason as the first new line.
        /// </summary>
        private Log()
        {
            string sRepair;
            sRepair = string.Empty;

            if (File.Exists(filePath))
            {
                try
                {
                    // Shift-JIS comes from the code-pages provider; without it the constructor
                    // returns with logging off.
                    var encoding = System.Text.CodePagesEncodingProvider.Instance;

                    if (encoding == null)
                    {
                        // シフトJIS用のエンコードプロバイダーを利用できないなら終了
                        return;
                    }

                    shiftJISEncoding = encoding.GetEncoding("shift_jis");

                    if (shiftJISEncoding == null)
                    {
                        // 念のため
                        return;
                    }

                    // ログファイル読込み
                    ListLogLine = new List<string>(File.ReadAllLines(filePath, shiftJISEncoding));
                    // ロード成功して初めてログ書き可能
                    bLogExec = true;

                    if (ListLogLine.Count() > LogMaxSize)
                    {
                        sRepair = string.Format("ファイル再生成：読込行数が既定行でない:読込行数({0})", ListLogLine.Count());
                    }
                    else
                    {
                        string sLine;
                        //yyyy/mm/dd HH:MM:SS
                        const string sPattern = @"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}";

                        // Stops at the first bad line; an empty line, for example, has length 0,
                        // which is under 10, and triggers a rebuild.
                        for (int iCnt = 0; iCnt < ListLogLine.Count(); iCnt += 1)
                        {
                            sLine = ListLogLine[iCnt];

                            if (sLine.Length >= "yyyy/mm/dd".Length)
                            {
                                // ログフォーマット文字列がyyyy/mm/dd形式かチェック
                                if (Regex.IsMatch(sLine, sPattern))
                                {
                                    continue;
                                }
                                else
                                {
                                    sRepair = string.Format("ファイル再生成：yyyy/mm/dd HH:MM:SS形式で始まらないレコード検出:({0})", sLine);
                                    break;
                                }
                            }
                            else
                            {
                                sRepair = string.Format("ファイル再生成：yyyy/mm/ddの文字数に満たないレコード検出:({0})", sLine.Length);
                                break;
                            }
                        }
                    }

                    // A non-empty sRepair means a check failed; the list and the file are emptied
                    // before the reason is logged.
                    if (sRepair.Length > 0)
                    {
                        // 修正理由があるのなら修復する
                        ListLogLine.Clear();

                        if (LogFileRemake())
                        {
                            LogWrite(sRepair);
                        }
                    }
                }
                catch (System.IO.IOException) // 排他で開けない
                {
                    // 何もしない。何もしないとログ取れないが…
                }
                catch (Exception ex)
                {
                    // Any other read error also rebuilds the file. An IOException while reading,
                    // caught above, leaves bLogExec false and so keeps logging off.
                    sRepair = string.Format("ファイル再生成：読込異常:{0}", ex);

                    if (LogFileRemake())
                    {
                        LogWrite(sRepair);
                    }
                }
            }
        }

        /// <summary>
        /// Truncates or creates the file and reports success; any error gives false, and the caller
        /// then skips logging the reason.
        /// </summary>
        private Boolean LogFileRemake()
        {
            Boolean bResult = false;

            try
            {
                // ログファイル再生成
                File.Create(filePath).Close();
                bResult = true;
            }
            catch
            {
                // 有無を問わず再生成。存在していれば単に再生成
            }

            return bResult;
        }

        public void LogWrite(string data)
        {
            string log;

            try
            {
                if (bLogExec == false)
                {
                    // ログファイル生成に失敗しているを書けない
                    return;
                }

                log = string.Empty;
                // The date is written as yyyy/MM/dd HH:mm:ss in any culture, the form that the
                // start-up check on the next run accepts.
                log = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + " --- " + data;
                // Line breaks are stripped so that each entry is one line starting with a stamp,
                // which keeps the start-up check from rejecting the file.
                log = log.Replace("\r", "").Replace("\n", ""); //乱暴に改行文字を削除している

                // Example: with 5000 lines held, the oldest is removed before the new one is
                // added, so the count stays at 5000.
                if (ListLogLine.Count() >= LogMaxSize)
                {
                    ListLogLine.RemoveAt(0);                    // 一番古いログ削除
                }
                ListLogLine.Add(log);                           // 一番新しいログ追加

                if (shiftJISEncoding == null)
                {
                    // ログファイル読込時にシフトＪＩＳエンコードを確認・保存しているので、
                    // null なんてことは無いのだが…
                    return;
                }

                // The whole list is rewritten each time rather than appended.
                File.WriteAllLines(filePath, ListLogLine, shiftJISEncoding);        // ログファイル書込み
            }
            catch (System.IO.IOException) // 排他で開けない
            {
                // 何もしない。何もしないとログ取れないが…
            }
            catch (Exception ex)
            {
                // The failure is logged once; if that write fails the same way, it goes no deeper.
                if (bLogWriteFailed == false)
                {
                    bLogWriteFailed = true;
                    LogWrite(ex.ToString());
                    bLogWriteFailed = false;
                }
            }
        }

        /// <summary>
        /// Saves the list as it is; unlike LogWrite it has no try, so a file error reaches the
        /// caller.
        /// </summary>
        public void LogListFileExport()
        {
            if (shiftJISEncoding == null)
            {
                return;
            }
            else
            {
                File.WriteAllLines(filePath, ListLogLine, shiftJISEncoding);        // ログファイル書込み
            }
        }

    }
}
