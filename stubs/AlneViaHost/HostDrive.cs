// Stands in for the host's drive object (ICTSoftDrive), a Mentor MP: parameter values and their
// info from a plain data file (format in MentorMP.txt); writes are kept in memory and printed on
// stdout as "#m.pp = value". The host's parameter loop is here too: "m.pp=value" lines read from
// stdin change a value, as a signal on a terminal would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using AlneViaInterop;

namespace AlneViaHost
{
    public class HostDrive : ICTSoftDrive
    {
        private readonly Dictionary<string, ParameterInfo> mParameters = new Dictionary<string, ParameterInfo>();
        private readonly Dictionary<string, double> mValues = new Dictionary<string, double>();
        private readonly Dictionary<string, string> mProperties = new Dictionary<string, string>();
        private readonly DriveModelList mModels = new DriveModelList();
        private readonly List<string> mLoop = new List<string>();
        private readonly Dictionary<string, double> mReported = new Dictionary<string, double>();
        private readonly ConcurrentQueue<string> mSignals = new ConcurrentQueue<string>();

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
                    case "terminal":
                        AddTerminal(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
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
        /// The drive's I/O strings by the name of the view property the host sets to each: the
        /// terminals as "mmpp,T " entries joined by ':', and for each terminal that has one, its
        /// switch, mode, pre-process and invert parameter as "mmpp:mmpp" entries joined by ' '.
        /// </summary>
        public Dictionary<string, string> IOStrings { get; } = new Dictionary<string, string>();

        /// <summary>
        /// The drive here is its data file: it is never online.
        /// </summary>
        public bool IsOnline
        {
            get { return false; }
        }

        /// <summary>
        /// No indexer (null) unless the drive property IndexerEnabled is set (True or False).
        /// </summary>
        public IIndexerManager IndexerManager
        {
            get
            {
                string enabled = GetPropertyValue("IndexerEnabled");
                return enabled == null ? null : new HostIndexer(bool.Parse(enabled));
            }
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

        public int ReadParameter(int option, int menu, int param, out int decimalPlaces, out ParamResult result)
        {
            ParameterInfo info = new ParameterInfo(menu, param);
            ParameterData data = new ParameterData(option, menu, param);
            GetParameterInfo(ref info);
            decimalPlaces = info.DecimalPlaces;
            result = ReadParameter(ref data);
            return (int)Math.Round(data.Value);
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

        /// <summary>
        /// A parameter is in the loop once for each add not yet deleted; the next pass reports its value.
        /// </summary>
        public void AddParameterToLoop(int option, int menu, int param)
        {
            mLoop.Add(Key(menu, param));
        }

        public void DeleteParameterFromLoop(int option, int menu, int param)
        {
            mLoop.Remove(Key(menu, param));
        }

        /// <summary>
        /// There are no diagrams here: the menu asked for is printed.
        /// </summary>
        public void OpenBlockDiagram(int menu)
        {
            Console.WriteLine("Block diagram of menu " + menu);
            Console.Out.Flush();
        }

        /// <summary>
        /// Queues each line read from input (on a thread of its own) for the next PollLoop.
        /// </summary>
        public void ReadSignals(TextReader input)
        {
            Thread reader = new Thread(delegate ()
            {
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    mSignals.Enqueue(line);
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>
        /// One pass of the host's parameter loop: applies the queued "m.pp=value" lines, tells the
        /// view of each looped parameter not yet reported or whose value has changed, then of the pass's end.
        /// </summary>
        public void PollLoop(ICTSoftParameterChangeNotifications view)
        {
            string line;
            while (mSignals.TryDequeue(out line))
            {
                Match m = Regex.Match(line, @"^\s*(\d+)\.(\d+)\s*=\s*(-?\d+(\.\d+)?)\s*$");
                if (!m.Success)
                {
                    Console.Error.WriteLine("Not m.pp=value: " + line);
                    continue;
                }
                ParameterData data = new ParameterData(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value));
                data.Value = Number(m.Groups[3].Value);
                if (WriteParameter(ref data) != ParamResult.OK)
                {
                    Console.Error.WriteLine("No parameter " + line);
                }
            }
            foreach (string key in mLoop.Distinct().ToList())
            {
                double value, reported;
                if (mValues.TryGetValue(key, out value) && !(mReported.TryGetValue(key, out reported) && reported == value))
                {
                    mReported[key] = value;
                    string[] mp = key.Split('.');
                    view.OnParameterChange(0, int.Parse(mp[0]), int.Parse(mp[1]), value, ParamStatus.OK);
                }
            }
            view.OnRefreshParameters();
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

        /// <summary>
        /// terminal &lt;m.pp&gt; &lt;type&gt; &lt;switch&gt; &lt;mode&gt; &lt;pre-process&gt; &lt;invert&gt;
        /// </summary>
        private void AddTerminal(string[] f)
        {
            string[] names = { "DriveIOSwitchParameters", "DriveIOModeParameters", "DriveIOPreProcessParameter", "DriveIOInvertParameter" };
            AddIO("DriveIOTerminalParameters", ":", Mmpp(f[1]) + "," + f[2] + " ");
            for (int i = 0; i < names.Length; i++)
            {
                if (f[3 + i] != "-")
                {
                    AddIO(names[i], " ", Mmpp(f[1]) + ":" + Mmpp(f[3 + i]));
                }
            }
        }

        private void AddIO(string name, string separator, string entry)
        {
            string list;
            IOStrings[name] = IOStrings.TryGetValue(name, out list) ? list + separator + entry : entry;
        }

        /// <summary>
        /// "m.pp" as the number menu * 100 + parameter.
        /// </summary>
        private static int Mmpp(string mp)
        {
            string[] f = mp.Split('.');
            return int.Parse(f[0]) * 100 + int.Parse(f[1]);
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
