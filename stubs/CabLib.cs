// Stand-in for the CabLib library, which no registry serves: it hands the cabinet to Debian's cabextract.
using System;
using System.Diagnostics;

namespace CabLib
{
    public class Extract
    {
        public void ExtractFile(string CabFile, string ExtractPath)
        {
            ProcessStartInfo info = new ProcessStartInfo("cabextract",
                "-q -d \"" + ExtractPath.Replace('\\', '/') + "\" \"" + CabFile.Replace('\\', '/') + "\"");
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new Exception("cabextract could not extract " + CabFile);
            }
        }
    }
}
