// Stands in for the photo gallery host that loads the plug-in, which is not here: it does the
// host's part of asking for an FTP session and no more.
using System;
using System.IO;
using System.Xml;
using WLPGFTPPlugin;

namespace ExampleHost
{
    static class Program
    {
        // Usage: ExampleHost.exe PERSIST_FILE
        [STAThread]
        static void Main(string[] args)
        {
            // The host keeps persistXml between runs; the first run starts with an empty one
            XmlDocument persistXml = new XmlDocument();
            if (File.Exists(args[0]))
            {
                persistXml.Load(args[0]);
            }
            XmlDocument sessionXml = new XmlDocument();

            Boolean result = ConfigForm.GetSessionInfo(null, sessionXml, persistXml);

            persistXml.Save(args[0]);
            Console.WriteLine(result);
            Console.WriteLine(sessionXml.OuterXml);
        }
    }
}
