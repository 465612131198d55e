// Stands in for BelsaRixLibrary.BelsaRixControl, the serial link to a Mentor II drive. The drive on
// the line is simulated from the plain data file MentorII.txt beside this assembly (format in that
// file). No file, another port or another address: no drive answers and a read times out, as on a
// real line; the drive's address at another baud rate gives the baud rate error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using FenteVio;

namespace BelsaRixLibrary
{
    public class BelsaRixControl
    {
        private readonly Dictionary<int, double> mDriveValues = new Dictionary<int, double>();
        private string mDriveAddress;
        private int mDrivePort;
        private enmKnBaudRates mDriveBaudRate;
        private KNM_PARAMETERS mCommsPars;
        private string mNode;

        public BelsaRixControl()
        {
            string dataFile = Path.Combine(Path.GetDirectoryName(typeof(BelsaRixControl).Assembly.Location), "MentorII.txt");
            if (!File.Exists(dataFile))
            {
                return;
            }
            foreach (string raw in File.ReadAllLines(dataFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                switch (f[0])
                {
                    case "address":
                        mDriveAddress = f[1];
                        break;
                    case "port":
                        mDrivePort = int.Parse(f[1]);
                        break;
                    case "baud":
                        mDriveBaudRate = (enmKnBaudRates)Enum.Parse(typeof(enmKnBaudRates), "KN_BAUD_" + f[1]);
                        break;
                    default:
                        string[] mp = f[0].Split('.');
                        mDriveValues[int.Parse(mp[0]) * 100 + int.Parse(mp[1])] = double.Parse(f[1], CultureInfo.InvariantCulture);
                        break;
                }
            }
        }

        public enmKnReturnCodes SetCommsParameters(KNM_PARAMETERS pars)
        {
            mCommsPars = pars;
            return enmKnReturnCodes.KN_E_OK;
        }

        /// <summary>
        /// Opens the port for the node; whether a drive answers shows on the first read.
        /// </summary>
        public bool GoOnline(string node)
        {
            mNode = node;
            return true;
        }

        public void GoOffline()
        {
            mNode = null;
        }

        public enmKnReturnCodes ReadParameter(int menu, int param, ref double value)
        {
            if (mDriveAddress == null || mNode != mDriveAddress || mCommsPars.Port != mDrivePort)
            {
                // Nothing answers: the reply is waited for until the timeout.
                Thread.Sleep(mCommsPars.TimeOut);
                return enmKnReturnCodes.KN_E_TIMEOUT;
            }
            if (mCommsPars.BaudRate != mDriveBaudRate)
            {
                return enmKnReturnCodes.KN_E_BaudRateError;
            }
            if (!mDriveValues.TryGetValue(menu * 100 + param, out double driveValue))
            {
                return enmKnReturnCodes.KN_E_UNKNOWN;
            }
            value = driveValue;
            return enmKnReturnCodes.KN_E_OK;
        }
    }
}
