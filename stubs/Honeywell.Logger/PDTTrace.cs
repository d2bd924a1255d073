// Stand-in for the Honeywell SDK's Honeywell.Logger assembly: a trace log written to the file
// the code opens. Nothing is written before Open or after Close.
using System.IO;

namespace Honeywell.Logger
{
    public class PDTTrace
    {
        private StreamWriter writer;

        public void Open(string fileName)
        {
            Close();
            writer = new StreamWriter(fileName, true);
            writer.AutoFlush = true;
        }

        public void WriteLine(string text)
        {
            if (writer != null)
            {
                writer.WriteLine(text);
            }
        }

        public void Close()
        {
            if (writer != null)
            {
                writer.Close();
                writer = null;
            }
        }
    }
}
