using System;
using System.IO;
namespace MimeTec.Dragon
{
    /// <summary>
    /// Appends one line per call, with the time, class and method, to log.txt beside the program.
    /// </summary>
    public static class Log
    {
        public static void WriteLog(string className, string method, string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + className + "." + method + ": " + message + Environment.NewLine);
        }
    }
}
