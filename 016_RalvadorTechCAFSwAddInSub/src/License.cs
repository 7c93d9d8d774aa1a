/*
 * Decides whether the add-in may start by reading a serial file and a binary license file from the
 * folder of the executing assembly. Check is the only public entry point: it shows a message box
 * and returns false for a missing file, an unreadable header or a malformed serial. A license file
 * whose first Int32 is 2 is rewritten as a trial ending thirty days ahead. Type 1 holds a trial
 * limit as DateTime binary. Any other type holds a decimal that is compared with a code that
 * CalcRegCode derives from the serial. Trial cases end by running LimitDayForm and returning
 * whether the limit has passed.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;

namespace Ralvador.Tech.CAF.SwAddInSub
{
    public static class License
    {
        #region キー
        /// <summary>
        /// Offsets (A) and multipliers (M) are used only by CalcRegCode, one pair per five-digit
        /// group of the serial.
        /// </summary>
        private static readonly decimal _kA1 = 15427;
        private static readonly decimal _kA2 = 57624;
        private static readonly decimal _kA3 = 1238;
        private static readonly decimal _kM1 = 7;
        private static readonly decimal _kM2 = 2;
        private static readonly decimal _kM3 = 3;

        #endregion

        /// <summary>
        /// 登録番号を算出
        /// </summary>
        /// <param name="k1">L1のキー</param>
        /// <param name="k2">L2のキー</param>
        /// <param name="k3">M1のキー</param>
        /// <returns></returns>
        private static decimal CalcRegCode(decimal k1,	decimal k2,	decimal k3)
        {
            // Each group is shifted by its offset and scaled by its multiplier, and the three
            // results are summed; only the last five digits of this sum are compared later.
            return (k1 + _kA1) * _kM1 + (k2 + _kA2) * _kM2 + (k3 + _kA3) * _kM3;
        }
        private static string RightSubString(string stTarget, int	iLength)
        {
            // Returns the last iLength characters, or the whole string when it is shorter, e.g.
            // ("123456", 5) gives "23456" and ("42", 5) gives "42".
            if (iLength <= stTarget.Length)	
            {
                return stTarget.Substring(stTarget.Length - iLength);
            }
            return stTarget;
        }

        [STAThread]
        public static bool Check()
        {
            //カレントフォルダを求める。
            System.Reflection.Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            string ralvadorCadLibPath = System.IO.Path.GetDirectoryName(thisExe.Location);
            //今回の開始ファイルのパスを求める
            string serialPath = System.IO.Path.Combine(ralvadorCadLibPath, "RalvadorSerial.srl");
            //  ファイルが存在しない。
            if(System.IO.File.Exists(serialPath) == false)
            {
                MessageBox.Show(Lang.Message01,"RALVADOR CAD.CAF");
                return false;
            }
            //ファイルを開く
            string serial = string.Empty;
            using(StreamReader sr = new StreamReader(serialPath))
            {
                // Only the first line is used; an empty file yields null, which becomes an empty
                // string and then fails the 15-character check.
                serial = sr.ReadLine();
                sr.Close();
            }
            if (serial == null)
            {
                serial = string.Empty;
            }
            string regPath = System.IO.Path.Combine(ralvadorCadLibPath, "Ralvador.lic");
            //  ファイルが存在しない。
            if (System.IO.File.Exists(regPath) == false)
            {
                MessageBox.Show(Lang.Message02,"RALVADOR CAD.CAF");
                return false;
            }
            //登録版か
            bool isRegistered = false;
            //登録番号
            decimal limitDate = 0;

            //有効期限．
            DateTime ralvadorLimitDate = DateTime.Now;

            //体験開始か
            bool isNewTrial = false;

            using (FileStream r = new FileStream(regPath, FileMode.Open))
            {
                using (BinaryReader br = new BinaryReader(r))
                {
                    int fileType = -1;
                    try
                    {
                        // A file shorter than four bytes throws here and is reported as a corrupt
                        // trial file.
                        fileType = br.ReadInt32();
                    }
                    catch
                    {
                        MessageBox.Show(Lang.Message03, "RALVADOR CAD.CAF");
                        System.Windows.Forms.Application.DoEvents();
                        return false;
                    }
                    //体験開始
                    if (fileType == 2)
                    {
                        isNewTrial = true;
                    }
                    //体
                    else
                        if (fileType == 1)
                        {
                            isRegistered = false;
                            long dt = br.ReadInt64();
                            try
                            {
                                // If the stored value cannot be converted, the limit keeps the
                                // current time assigned above.
                                ralvadorLimitDate = DateTime.FromBinary(dt);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            isRegistered = true;
                            try
                            {
                                limitDate = br.ReadDecimal();
                            }
                            catch { }
                        }
                    br.Close();
                }
                r.Close();
            }
            serial = serial.Replace(" ", "");
            // Spaces are removed before the length check, so "12345 67890 12345" is accepted as 15
            // digits.
            if (serial.Length != 15)
            {
                MessageBox.Show(Lang.Message04, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return false;
            }

            // Writes type 1 followed by the Int64 from ToBinary, which is exactly the layout the
            // type 1 branch reads on the next call; execution then continues into the trial form
            // with the new limit.
            if (isNewTrial)
            {
                //ファイルを作り直し
                using (FileStream f = new FileStream(regPath, System.IO.FileMode.Create))
                {
                    //あと３０日に設定する．
                    ralvadorLimitDate = DateTime.Now.AddDays(30);
                    long limit = ralvadorLimitDate.ToBinary();
                    using (BinaryWriter bw = new BinaryWriter(f))
                    {
                        //体験版
                        bw.Write((Int32)1);
                        //期限
                        bw.Write(limit);
                        bw.Close();
                    }
                    f.Close();
                }

            }

            {
                if (isRegistered)
                {
                    string u = serial.Substring(0, 5);
                    string v = serial.Substring(5, 5);
                    string w = serial.Substring(10, 5);
                    decimal k1 = -1;
                    decimal k2 = -1;
                    decimal k3 = -1;
                    try
                    {
                        k1 = decimal.Parse(u);
                        k2 = decimal.Parse(v);
                        k3 = decimal.Parse(w);
                    }
                    catch { }
                    // A group that fails to parse leaves its value at -1, which is what this test
                    // detects.
                    if (k1 == -1 || k2 == -1 || k3 == -1)
                    {
                        MessageBox.Show(Lang.Message04,"RALVADOR CAD.CAF");
                        System.Windows.Forms.Application.DoEvents();
                        return false;
                    }
                    decimal t = CalcRegCode(k1, k2, k3);
                    // Both sides are padded to at least five digits so short values still compare,
                    // e.g. a stored 42 becomes "00042".
                    if (RightSubString(t.ToString().PadLeft(5, '0'), 5) != RightSubString(limitDate.ToString().PadLeft(5, '0'), 5))
                    {
                        MessageBox.Show(Lang.Message05, "RALVADOR CAD.CAF");
                        System.Windows.Forms.Application.DoEvents();
                        return false;
                    }
                    return true;
                }

                
                
                {

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    LimitDayForm limitForm = new LimitDayForm();
                    limitForm.Limit = ralvadorLimitDate;
                    DateTime now = DateTime.Now;
                    bool use = false;
                    // Use is allowed until one full day past the stored limit, e.g. a limit at
                    // 09:00 one day stays usable until 09:00 the next.
                    if (now < ralvadorLimitDate.AddDays(1))
                    {
                        use = true;
                    }
                    else
                    {
                        use = false;
                    }
                    limitForm.UseTrial = use;
                    // Application.Run blocks until the form is closed, and only then is the result
                    // returned.
                    Application.Run(limitForm);
                    return use;
                }
            }
        }
    }
}
