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
                // File.Delete does nothing when the file is absent, but it throws if write access
                // to Program Files is denied.
                File.Delete(@"C:\Program Files (x86)\LightingService\script\comet.eft");
                File.Delete(@"C:\Program Files (x86)\LightingService\script\rainbow_comet.eft");
            }
        }
    }
}
