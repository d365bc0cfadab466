// Stand-in for System.Web.Optimization (Microsoft.AspNet.Web.Optimization isn't served here):
// a bundle is a virtual path naming an ordered list of files; nothing is combined or minified.
using System.Collections.Generic;

namespace System.Web.Optimization
{
    public class Bundle
    {
        private readonly List<string> files = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public IList<string> Files
        {
            get { return files; }
        }

        /// <summary>
        /// Paths are stored exactly as given, whereas the public Bundle expands wildcards such as
        /// {version} and * against the files on disk.
        /// </summary>
        public virtual Bundle Include(params string[] virtualPaths)
        {
            files.AddRange(virtualPaths);
            return this;
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath) { }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath) { }
    }

    public class BundleCollection
    {
        private readonly Dictionary<string, Bundle> bundles = new Dictionary<string, Bundle>(StringComparer.OrdinalIgnoreCase);

        public void Add(Bundle bundle)
        {
            bundles[bundle.Path] = bundle;
        }

        public Bundle GetBundleFor(string bundleVirtualPath)
        {
            Bundle bundle;
            return bundles.TryGetValue(bundleVirtualPath, out bundle) ? bundle : null;
        }
    }

    public static class BundleTable
    {
        private static readonly BundleCollection bundles = new BundleCollection();

        public static BundleCollection Bundles
        {
            get { return bundles; }
        }
    }
}
