/*
 * Provides static helpers for an update feature: storing and reading "key :value" lines in
 * eid_update.config inside a given folder, a reversible digit encoding for stored values, dotted
 * version comparison, an update schedule check and the list separator for text export. SetVariable
 * and GetVariable share the config format, and GetDate and SetDate build on them to keep the last
 * check date. TimeForUpdate relies on GetDate. GetFtpValues and GetFtpAddress pass stored values
 * through Decode, and GetFtpAddress uses Encode to rewrite a plain first line in encoded form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace Valbelio.EidTagManager
{
    class Tools
    {
        #region "fonctions" 
        /// <summary>
        /// Turns each character into its code plus 2, prefixed by the digit count of that number.
        /// For example, 'A' (65) becomes 67, which is written as "267". The one-digit length prefix
        /// is what Decode reads back.
        /// </summary>
        private static string Encode(string aValue)
        {
            int loop;
            int v;
            string r;
            string s;
            string Result = "";

            for (loop = 0; loop < aValue.Length; loop++)
            {
                v = aValue[loop];
                r = "";
                v = v + 2;
                r = v.ToString();
                s = r.Length.ToString();
                Result+=s+r;
            }
            return Result;
        }

        /// <summary>
        /// Reverses Encode by reading one length digit, then that many digits. It subtracts 2 and
        /// appends the character, then drops the consumed prefix. For example, "267" reads 2, takes
        /// "67", gives 65 ('A'), and leaves an empty string. Input not built by Encode can make
        /// Parse or Substring throw.
        /// </summary>
        public static string Decode(string aValue)
        {
            string x = "";
            int a;
            string b = "";
            int dec = 0;

            while (aValue.Length > 0)
            {
                a = int.Parse(aValue.Substring(0, 1));
                b = aValue.Substring(1, a);
                a = a + 1;
                aValue = aValue.Substring(a, aValue.Length - a);
                int k = (int.Parse(b) - 2);
                char c = (char)k;
                x = x + c;
                dec++;
            }
            return x;
        }

        public static bool NewVersion(string currentversion, string newversion, bool firmware)
        {
            int a;
            int b;
            string[] cv = currentversion.Split(new char[] { '.' });
            string[] nv = newversion.Split(new char[] { '.' });
            if (firmware)
            {
                if (nv.Length != 3 || cv.Length != 3) return false;
            }
            else
                if (nv.Length != 4 || cv.Length != 4) return false;
            try
            {
                a = int.Parse(nv[0]);
                b = int.Parse(cv[0]);
                if (a > b)
                    return true;
                else if (a == b)
                {
                    a = int.Parse(nv[1]);
                    b = int.Parse(cv[1]);
                    if (a > b)
                        return true;
                    else if (a == b)
                    {
                        a = int.Parse(nv[2]);
                        b = int.Parse(cv[2]);
                        if (a > b)
                            return true;
                        else if ((!firmware) && (a == b))
                        {
                            a = int.Parse(nv[3]);
                            b = int.Parse(cv[3]);
                            if (a > b)
                                return true;
                            else return false;
                        }
                        else return false;
                    }
                    else return false;
                }
                else return false;
            }
            catch {
                return false;
            }
            
        }

        /// <summary>
        /// A manual check always proceeds. An automatic check proceeds if the setting is Always, or
        /// if the stored date is more than 7 (weekly) or 29 (monthly) days old. Any other setting
        /// returns false.
        /// </summary>
        public static bool TimeForUpdate(string path, bool automatic)
        {
            if (!automatic)
                return true;
            if (Properties.Settings.Default.Application_Update == GarlaFen.Update_freq.Update_Always)
                return true;
            if ((Properties.Settings.Default.Application_Update == GarlaFen.Update_freq.Update_Weekly) || (Properties.Settings.Default.Application_Update == GarlaFen.Update_freq.Update_Monthly))
            {
                // If no readable date is stored, GetDate writes the current time. The delta is
                // then about zero, so a first automatic weekly or monthly check returns false.
                DateTime compare_date = GetDate(path);
                double deltadays = (DateTime.Now - compare_date).TotalDays;
                if ((Properties.Settings.Default.Application_Update == Valbelio.GarlaFen.Update_freq.Update_Weekly) && (deltadays > 7))
                    return true;
                else if ((Properties.Settings.Default.Application_Update == Valbelio.GarlaFen.Update_freq.Update_Monthly) && (deltadays > 29))
                    return true;
            }
            return false;
        }

        public static string GetSeparator()
        {
            string separator = "";
            try
            {
                // Registry.GetValue yields null when the key is missing. The IndexOf call then
                // throws, and the empty catch leaves the fallback below to supply the separator.
                separator = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Jet\4.0\Engines\Text",
                "Format", "");
                int starti = separator.IndexOf('(');
                int end = separator.IndexOf(')');
                if ((starti == -1) || (end == -1))
                    separator = "";
                else
                    separator = separator.Substring(++starti, end - starti);
            }
            catch
            {
            }
            if ((separator == null) || (separator == ""))
                separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            return separator;
        }

        /// <summary>
        /// Returns the text after the first ':' of the first line that starts with the variable, or
        /// "" if the file or line is absent. Because only the first colon splits, values such as
        /// times that hold colons stay whole.
        /// </summary>
        public static string GetVariable(string variable, string path)
        {
            string line;
            string Result="";
            StreamReader params_read = null;
            try
            {
                params_read = new StreamReader(path + @"\eid_update.config");
                do
                {
                    line = params_read.ReadLine();
                    if (line.StartsWith(variable))
                    {
                        Result = line.Substring(line.IndexOf(':') + 1);
                        break;
                    }
                }
                while (params_read.EndOfStream == false);               
                params_read.Close();
            }
            catch { if (params_read != null) params_read.Close(); }
            return Result;
        }

        /// <summary>
        /// Rewrites the config through the temporary eid_update1.config and then copies it over the
        /// original. A matching line is replaced by key plus value, or dropped when the value is
        /// empty. If no line matches, key plus value is appended. The key is expected to carry its
        /// own " :" so that GetVariable can split the line.
        /// </summary>
        public static void SetVariable(string key, string value, string path)
        {            
            if (File.Exists(path + @"\eid_update1.config")) File.Delete(path + @"\eid_update1.config");
            if (!File.Exists(path + @"\eid_update.config")) File.WriteAllText(path + @"\eid_update.config", "");
            StreamReader params_read = new StreamReader(path + @"\eid_update.config");
            StreamWriter params_out = new StreamWriter(path + @"\eid_update1.config");
            bool found = false;

            while (params_read.EndOfStream == false)
            {
                string line = params_read.ReadLine();
                if (line.StartsWith(key))
                {
                    found = true;
                    if (value.Length > 0) 
                        params_out.WriteLine(key + value);
                }
                else
                    params_out.WriteLine(line);
            }
            if (!found)
                params_out.WriteLine(key + value);
            params_read.Close();
            params_out.Close();
            File.Copy(path + @"\eid_update1.config", path + @"\eid_update.config", true);
            File.Delete(path + @"\eid_update1.config");
        }

        /// <summary>
        /// Collects the site, dns and mask values in the order their lines appear, decoding each
        /// non-empty one. Decoding reads fixed positions 0, 1 and 2, so it assumes the lines come
        /// in that order.
        /// </summary>
        public static List<string> GetFtpValues(string path)
        {
            List<string> ftp_conf = new List<string>();
            StreamReader params_read = null;
            try
            {
                string line;
                params_read = new StreamReader(path + @"\eid_update.config");
                do
                {
                    line = params_read.ReadLine();
                    if (line.StartsWith("site :"))
                    {
                        ftp_conf.Add(line.Split(new char[] { ':' })[1]);
                        if (ftp_conf[0].Length > 0) ftp_conf[0] = Decode(ftp_conf[0]);
                    }
                    else if (line.StartsWith("dns :"))
                    {
                        ftp_conf.Add(line.Split(new char[] { ':' })[1]);
                        if (ftp_conf[1].Length > 0) ftp_conf[1] = Decode(ftp_conf[1]);
                    }
                    else if (line.StartsWith("mask :"))
                    {
                        ftp_conf.Add(line.Split(new char[] { ':' })[1]);
                        if (ftp_conf[2].Length > 0) ftp_conf[2] = Decode(ftp_conf[2]);
                    }
                }
                while (params_read.EndOfStream == false);
                params_read.Close();
            }
            catch (Exception)
            {
                if (params_read != null) params_read.Close();
            }
            return ftp_conf;
        }

        /// <summary>
        /// Treats the config's first line as the address. A line starting with "ftp" is plain: it
        /// is returned as is, and the file is rewritten with its encoded form followed by the rest
        /// of the file unchanged. Any other non-empty line is decoded. Errors leave the result
        /// empty.
        /// </summary>
        public static string GetFtpAddress(string path)
        {
            string Result = String.Empty;
                try
                {
                    string line;
                    StreamReader params_read = new StreamReader(path + @"\eid_update.config");
                    line = params_read.ReadLine();
                    string rest = params_read.ReadToEnd();
                    params_read.Close();
                    if (line.StartsWith("ftp"))
                    {
                        Result = line;
                        line = Tools.Encode(Result);
                        StreamWriter new_params = new StreamWriter(path + @"\eid_update.config", false);
                        new_params.WriteLine(line);
                        new_params.Write(rest);
                        new_params.Close();
                    }
                    else
                        if (line.Length > 0) Result = Tools.Decode(line);
                }
                catch (Exception)
                {
                }
            return Result;
        }
        /// <summary>
        /// An unparsable or missing date is replaced by the current time, both in the file and in
        /// the result.
        /// </summary>
        public static DateTime GetDate(string path)
        {
            DateTime Result;
            string ddtemp = GetVariable("date :", path);
            try
            {
                Result = DateTime.Parse(ddtemp);
            }
            catch
            {
                Tools.SetDate(path, DateTime.Now);
                Result = DateTime.Now;
            }
            return Result;
        }

        public static void SetDate(string path, DateTime dd)
        {
            // Convert.ToString formats the date with the current culture, which is the same
            // culture that DateTime.Parse in GetDate reads it back with.
            Tools.SetVariable("date :", Convert.ToString(dd), path); 
        }


        #endregion "fonctions"
    }
}
