using System;
using System.IO;
using System.Windows.Forms;

namespace DaliSystem
{
    /// <summary>
    /// Appends a time-stamped line to log.txt beside the program, or in the temporary folder when
    /// that cannot be written. A failed write is dropped, so logging never stops the caller.
    /// </summary>
    public class WriteLogFile
    {
        public void writeLogFile(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine;
            foreach (string folder in new string[] { Application.StartupPath, Path.GetTempPath() })
            {
                try
                {
                    File.AppendAllText(Path.Combine(folder, "log.txt"), line);
                    return;
                }
                catch
                {
                }
            }
        }
    }
}
