// Stand-in for the logging part of Velromex.Library.Common (an outside library that can't be had here):
// each logger appends its lines to log.txt in the program's folder.
using System;
using System.IO;

namespace Velromex.Library.Common.Log
{
    public interface ILog
    {
        void Error(string message);
    }

    public static class LogManager
    {
        public static ILog GetLogger(Type type)
        {
            return new FileLog(type);
        }

        private class FileLog : ILog
        {
            private readonly Type type;

            public FileLog(Type type)
            {
                this.type = type;
            }

            public void Error(string message)
            {
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ERROR " + type.FullName + " - " + message + Environment.NewLine;
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), line);
            }
        }
    }
}
