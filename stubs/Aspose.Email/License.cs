// Stand-in for the paid Aspose.Email library, which is not used here. It holds only the licence
// call that MainForm makes, and that call always refuses, so the program runs unlicensed.
using System;
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("Aspose.Email stand-in: no licence can be applied.");
        }
    }
}
