using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace IxneLia.My
{
    internal static class MyProject
    {
        public static class Application
        {
            public static ReadOnlyCollection<string> CommandLineArgs => new ReadOnlyCollection<string>(Environment.GetCommandLineArgs().Skip(1).ToList());
        }

        public static class Computer
        {
            public static class FileSystem
            {
                public static ReadOnlyCollection<string> GetFiles(string directory) => new ReadOnlyCollection<string>(Directory.GetFiles(directory));
            }
        }
    }
}
