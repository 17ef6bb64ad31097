// Stand-in for the Team Foundation Server client: the server's state lives in an XML data file
// that the server URL names (a file path, relative to the application's folder, or a file: URL). Every read loads the file; every change
// writes it back.
using System;
using System.IO;
using System.Xml;

namespace Microsoft.TeamFoundation.Client
{
    internal class StandInData
    {
        private static readonly object fileLock = new object();
        private readonly string path;

        public StandInData(string url)
        {
            Uri uri;
            path = Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : url;
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        public XmlDocument Load()
        {
            lock (fileLock)
            {
                XmlDocument document = new XmlDocument();
                document.Load(path);
                return document;
            }
        }

        public void Save(XmlDocument document)
        {
            lock (fileLock)
            {
                document.Save(path);
            }
        }
    }
}
