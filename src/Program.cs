using System;
using System.IO;

namespace checkkb
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine(flash.getKeyboardType());
            // This is a second native call, separate from the printed one.
            int kbType = flash.getKeyboardType();
            if (kbType == 3)
            {
                // File.Delete does nothing when the file is absent; a denied or failed delete
                // is reported and the exit code set instead of crashing.
                try
                {
                    File.Delete(@"C:\Program Files (x86)\LightingService\script\comet.eft");
                    File.Delete(@"C:\Program Files (x86)\LightingService\script\rainbow_comet.eft");
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    Console.Error.WriteLine(e.Message);
                    Environment.ExitCode = 1;
                }
            }
        }
    }
}
