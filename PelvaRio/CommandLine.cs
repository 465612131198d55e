/*
 * Reads each argument naming an existing file as a response file; any file yielding a key=value
 * line sets LaunchedFromAlneVia.
 */
using System.IO;

namespace PelvaRio
{
    static class CommandLine
    {
        public static void Parse(string[] args)
        {
            foreach(string a in args)
            {
                if (File.Exists(a))
                {
                    if (ResponseFileReader.Read(a))
                    {
                        StateData.LaunchedFromAlneVia = true;
                    }
                }
            }
        }
    }
}
