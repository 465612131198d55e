/*
 * Loads and saves motor presets as tab-separated text in a single file at a path built from the
 * given folder. GetMotors returns an empty list when the file is absent, skips lines that do not
 * split into exactly six fields, and parses the five numbers. Save replaces the whole file with
 * one line per motor, in the same field order GetMotors reads. Numbers are read and written in the
 * invariant culture, so a file keeps its meaning whatever the machine's locale.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using AlneViaInterop;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// The motor presets of one drive type, kept in a plain file in the type's data folder: one
    /// line a motor, its name and five values separated by tabs.
    /// </summary>
    public class MotorDetails
    {
        private const string FileName = "MotorDetails.txt";

        private readonly string mFile;

        /// <summary>
        /// The folder ends with a separator and already names the drive type.
        /// </summary>
        public MotorDetails(string folder, DriveTypes driveType)
        {
            mFile = folder + FileName;
        }

        public List<MotorDetail> GetMotors()
        {
            List<MotorDetail> motors = new List<MotorDetail>();
            if (File.Exists(mFile))
            {
                foreach (string line in File.ReadAllLines(mFile))
                {
                    string[] f = line.Split('\t');
                    // Blank lines and lines with too few or too many fields are skipped without
                    // error.
                    if (f.Length == 6)
                    {
                        // A field in the right position that is not a number makes double.Parse
                        // throw, which ends the whole read.
                        motors.Add(new MotorDetail(f[0], Number(f[1]), Number(f[2]), Number(f[3]), Number(f[4]), Number(f[5])));
                    }
                }
            }
            return motors;
        }

        public void Save(List<MotorDetail> motors)
        {
            List<string> lines = new List<string>();
            foreach (MotorDetail m in motors)
            {
                lines.Add(string.Join("\t", m.MotorName, Text(m.BaseSpeed), Text(m.RatedCurrent), Text(m.ArmVoltage), Text(m.FieldVoltage), Text(m.FieldAmps)));
            }
            // The file is overwritten, not appended to; an empty list leaves an empty file, which
            // reads back as no motors.
            File.WriteAllLines(mFile, lines);
        }

        private static double Number(string s)
        {
            // Expects a dot as the decimal separator, as in "1500.5", matching what Text writes.
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        private static string Text(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One motor preset.
        /// </summary>
        public class MotorDetail
        {
            public MotorDetail(string name, double baseSpeed, double ratedCurrent, double armVoltage, double fieldVoltage, double fieldAmps)
            {
                MotorName = name;
                BaseSpeed = baseSpeed;
                RatedCurrent = ratedCurrent;
                ArmVoltage = armVoltage;
                FieldVoltage = fieldVoltage;
                FieldAmps = fieldAmps;
            }

            public string MotorName { get; set; }

            public double BaseSpeed { get; set; }

            public double RatedCurrent { get; set; }

            public double ArmVoltage { get; set; }

            public double FieldVoltage { get; set; }

            public double FieldAmps { get; set; }
        }
    }
}
