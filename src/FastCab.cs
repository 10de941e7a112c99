/*
 * Unpacks a cabinet file into a given folder with one CabLib Extract call.
 */
using CabLib;

namespace GadgetInstaller
{
    class FastCab
    {
        public void ExtractCab(string CabFile, string ExtractPath)
        {
            CabLib.Extract extractor = new CabLib.Extract();
            extractor.ExtractFile(CabFile, ExtractPath);
        }
    }
}
