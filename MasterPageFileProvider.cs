/*
 * Serves the master page from memory, so that pages can name it without any file on disk. Each
 * override first asks IsMasterPageFile and otherwise defers to Previous.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;

/// <summary>
/// Serves the master page file that the pages name in MasterPageFile: a directive that inherits
/// the compiled master page class. Every other path goes to the previous provider.
/// </summary>
public class MasterPageFileProvider : VirtualPathProvider
{
    /// <summary>
    /// The served file holds only this directive, so all of the master's markup and controls come
    /// from ASP.masterpage_master.
    /// </summary>
    private const string Directive = "<%@ Master Language=\"C#\" Inherits=\"ASP.masterpage_master\" ClassName=\"masterpage_file\" %>";

    private static bool IsMasterPageFile(string virtualPath)
    {
        string masterPageFile = StringProtection.StringDecoder.Decode("fayVJ5v6x+XnM0reiywn/Yhp7w==");
        // Both paths are made app-relative and compared ignoring case, so a rooted path and a ~
        // path to the same file match.
        return string.Equals(VirtualPathUtility.ToAppRelative(virtualPath), VirtualPathUtility.ToAppRelative(masterPageFile), StringComparison.OrdinalIgnoreCase);
    }

    public override bool FileExists(string virtualPath)
    {
        return IsMasterPageFile(virtualPath) || Previous.FileExists(virtualPath);
    }

    public override VirtualFile GetFile(string virtualPath)
    {
        return IsMasterPageFile(virtualPath) ? new MasterPageFile(virtualPath) : Previous.GetFile(virtualPath);
    }

    public override System.Web.Caching.CacheDependency GetCacheDependency(string virtualPath, System.Collections.IEnumerable virtualPathDependencies, DateTime utcStart)
    {
        // Returning null gives no cache dependency, so no file change invalidates the compiled
        // master.
        return IsMasterPageFile(virtualPath) ? null : Previous.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);
    }

    private class MasterPageFile : VirtualFile
    {
        public MasterPageFile(string virtualPath) : base(virtualPath) { }

        public override Stream Open()
        {
            // Each Open call returns a new stream of the directive's UTF-8 bytes.
            return new MemoryStream(Encoding.UTF8.GetBytes(Directive));
        }
    }
}
