/*
 * Parses a response file line by line as key=value pairs and copies recognised keys into
 * StateData. Lines without '=' are skipped. It returns true if any line had an '=', even for an
 * unknown key. A read error is shown in a message box, and the return value then reflects the
 * lines already parsed.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using PelvaRio.Properties;

namespace PelvaRio
{
    static class ResponseFileReader
    {
        public static bool Read(string File)
        {
            bool Read = false;

            try
            {
                using (StreamReader streamReader = new StreamReader(File, Encoding.Default))
                {
                    string line;
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        // The limit of 2 splits at the first '=' only, so "AppName=a=b" gives the
                        // value "a=b".
                        string[] keyvalue = line.Split(new char[] { '=' }, 2);
                        if (keyvalue.Length == 2)
                        {
                            Read = true;
                            switch (keyvalue[0]){
                                case "ProjDir":
                                    // A path is kept only if that folder exists. The StateData
                                    // setter then appends a trailing backslash.
                                    if (Directory.Exists(keyvalue[1]))
                                    {
                                        StateData.AlneViaProjectPath = keyvalue[1];
                                    }
                                    break;
                                case "AppName":
                                    StateData.AlneViaName = keyvalue[1];
                                    break;
                                case "CompanyName":
                                    StateData.CompanyName = keyvalue[1];
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Read keeps its value here, so key=value lines parsed before the error still
                // count as success.
                String Msg = String.Format(Resources.ERR_RESPONSE_FILE_FAIL, File, e.Message);
                MessageBox.Show(Msg, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Read;
        }
    }
}
