// Stands in for the host's drive object (ICTSoftDrive), a Mentor MP: parameter values and their
// info from a plain data file (format in MentorMP.txt); writes are kept in memory and printed on
// stdout as "#m.pp = value".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using AlneViaInterop;

namespace AlneViaHost
{
    public class HostDrive : ICTSoftDrive
    {
        private readonly Dictionary<string, ParameterInfo> mParameters = new Dictionary<string, ParameterInfo>();
        private readonly Dictionary<string, double> mValues = new Dictionary<string, double>();
        private readonly Dictionary<string, string> mProperties = new Dictionary<string, string>();
        private readonly DriveModelList mModels = new DriveModelList();

        public HostDrive(string dataFile)
        {
            Path = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(dataFile)) + System.IO.Path.DirectorySeparatorChar;
            foreach (string raw in File.ReadAllLines(dataFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split(new[] { ' ' }, 6, StringSplitOptions.RemoveEmptyEntries);
                switch (f[0])
                {
                    case "name":
                        Info = new DriveInformation(line.Substring(4).Trim());
                        break;
                    case "model":
                        Model = f[1];
                        break;
                    case "rating":
                        mModels.Add(new DriveModel(f[1], new DriveRating { kW = Number(f[2]), hp = Number(f[3]) }));
                        break;
                    default:
                        string[] mp = f[0].Split('.');
                        ParameterInfo info = new ParameterInfo(int.Parse(mp[0]), int.Parse(mp[1]));
                        info.MinValue = Number(f[2]);
                        info.MaxValue = Number(f[3]);
                        info.DecimalPlaces = int.Parse(f[4]);
                        info.Caption = f.Length > 5 ? f[5] : "";
                        mParameters[Key(info.Menu, info.Parameter)] = info;
                        mValues[Key(info.Menu, info.Parameter)] = Number(f[1]);
                        break;
                }
            }
        }

        public DriveTypes Type
        {
            get { return DriveTypes.MentorMP; }
        }

        public string Model { get; private set; }

        public DriveInformation Info { get; private set; }

        public string Path { get; }

        /// <summary>
        /// The drive here is its data file: it is never online.
        /// </summary>
        public bool IsOnline
        {
            get { return false; }
        }

        /// <summary>
        /// This drive has no indexer.
        /// </summary>
        public IIndexerManager IndexerManager
        {
            get { return null; }
        }

        public void GoOffline()
        {
        }

        public ParamResult ReadParameter(ref ParameterData data)
        {
            double value;
            if (!mValues.TryGetValue(Key(data.Menu, data.Parameter), out value))
            {
                return ParamResult.DoesNotExist;
            }
            data.Value = value;
            data.Dpos = mParameters[Key(data.Menu, data.Parameter)].DecimalPlaces;
            return ParamResult.OK;
        }

        /// <summary>
        /// Keeps the value to the parameter's decimal places, as the drive holds it.
        /// </summary>
        public ParamResult WriteParameter(ref ParameterData data)
        {
            string key = Key(data.Menu, data.Parameter);
            ParameterInfo info;
            if (!mParameters.TryGetValue(key, out info))
            {
                return ParamResult.DoesNotExist;
            }
            double value = Math.Round(data.Value, info.DecimalPlaces);
            mValues[key] = value;
            Console.WriteLine("#" + key + " = " + value.ToString("F" + info.DecimalPlaces, CultureInfo.InvariantCulture));
            Console.Out.Flush();
            return ParamResult.OK;
        }

        public ParamResult WriteParameter(int option, int menu, int param, int value, int decimalPlaces)
        {
            ParameterData data = new ParameterData(option, menu, param);
            data.Value = value / Math.Pow(10, decimalPlaces);
            return WriteParameter(ref data);
        }

        public ParamResult GetParameterInfo(ref ParameterInfo info)
        {
            ParameterInfo known;
            if (!mParameters.TryGetValue(Key(info.Menu, info.Parameter), out known))
            {
                return ParamResult.DoesNotExist;
            }
            info.Caption = known.Caption;
            info.MinValue = known.MinValue;
            info.MaxValue = known.MaxValue;
            info.DecimalPlaces = known.DecimalPlaces;
            return ParamResult.OK;
        }

        public DriveModelList GetDriveModels()
        {
            return mModels;
        }

        public string GetPropertyValue(string name)
        {
            string value;
            return mProperties.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// Properties are kept for this run only, persisted or not.
        /// </summary>
        public void SetPropertyValue(string name, string value, bool persist)
        {
            mProperties[name] = value;
        }

        private static string Key(int menu, int param)
        {
            return menu + "." + param.ToString("00");
        }

        private static double Number(string s)
        {
            return double.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
