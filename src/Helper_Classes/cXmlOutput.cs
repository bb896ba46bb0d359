/*
 * Writes a string of XML text to a file, either replacing it or appending to it; the two methods
 * differ only in whether appended text is preceded by a blank-line separator.
 */
namespace WindowsApplication2.Helper_Classes
{
    using System;
    using System.IO;

    public class cXmlOutput
    {
        public static void OutputXml(string xml, string filename, bool append)
        {
            StreamWriter sw = null;
            FileStream fsTemp = null;
            if (append)
            {
                fsTemp = File.Open(filename, FileMode.Append);
            }
            else
            {
                fsTemp = File.Open(filename, FileMode.Create);
            }
            sw = new StreamWriter(fsTemp);
            // WriteLine of Environment.NewLine emits two line breaks, so appended XML starts after
            // a blank line.
            if (append)
            {
                string line = Environment.NewLine;
                sw.WriteLine(line);
            }
            sw.WriteLine(xml);
            // The writer's buffer must reach the FileStream before the stream itself is flushed.
            sw.Flush();
            fsTemp.Flush();
            sw.Close();
            fsTemp.Close();
        }

        public static void OutputXmlSlim(string xml, string filename, bool append)
        {
            StreamWriter sw = null;
            FileStream fsTemp = null;
            if (append)
            {
                fsTemp = File.Open(filename, FileMode.Append);
            }
            else
            {
                // File.Delete does not throw when the file is absent, so OpenOrCreate then starts
                // from an empty file.
                File.Delete(filename);
                fsTemp = File.Open(filename, FileMode.OpenOrCreate);
            }
            sw = new StreamWriter(fsTemp);
            sw.WriteLine(xml);
            sw.Flush();
            fsTemp.Flush();
            sw.Close();
            fsTemp.Close();
        }


    }
}
