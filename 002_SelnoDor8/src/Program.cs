using System;

namespace IxneLia
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            modGlobals.cWSLog = new Ws_Log();
            modGlobals.cEinst = new Einst();
            Cmd00_Start.Start(args);
        }
    }
}
