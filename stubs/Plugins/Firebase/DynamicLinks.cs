// Stand-in for Firebase Dynamic Links (stubs/, not the Firebase SDK): short links are made locally.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Firebase.DynamicLinks
{
    public class ReceivedDynamicLink
    {
        public Uri Url { get; set; }
    }

    public class ReceivedDynamicLinkEventArgs : EventArgs
    {
        public ReceivedDynamicLink ReceivedDynamicLink { get; private set; }
        public ReceivedDynamicLinkEventArgs(ReceivedDynamicLink link) { ReceivedDynamicLink = link; }
    }

    public class IOSParameters
    {
        public IOSParameters(string bundleId) { BundleId = bundleId; }
        public string BundleId { get; set; }
        public Uri FallbackUrl { get; set; }
        public string CustomScheme { get; set; }
        public string MinimumVersion { get; set; }
        public string IPadBundleId { get; set; }
        public Uri IPadFallbackUrl { get; set; }
    }

    public class AndroidParameters
    {
        public AndroidParameters(string packageName) { PackageName = packageName; }
        public string PackageName { get; set; }
        public Uri FallbackUrl { get; set; }
        public int MinimumVersion { get; set; }
    }

    public class DynamicLinkComponents
    {
        public DynamicLinkComponents(Uri link, string domainUriPrefix)
        {
            Link = link;
            DomainUriPrefix = domainUriPrefix;
        }

        public Uri Link { get; set; }
        public string DomainUriPrefix { get; set; }
        public IOSParameters IOSParameters { get; set; }
        public AndroidParameters AndroidParameters { get; set; }

        public Uri LongDynamicLink
        {
            // The iOS and Android parameters are left out of this link, while the real long link
            // carries them as query parameters.
            get { return new Uri(DomainUriPrefix.TrimEnd('/') + "/?link=" + Uri.EscapeDataString(Link.ToString())); }
        }
    }

    public enum DynamicLinkPathLength
    {
        Default,
        Short,
        Unguessable,
    }

    public class DynamicLinkOptions
    {
        public DynamicLinkPathLength PathLength { get; set; }
    }

    public class ShortDynamicLink
    {
        public Uri Url { get; set; }
        public Uri PreviewUrl { get; set; }
        public IEnumerable<string> Warnings { get; set; } = new string[0];
    }

    public static class DynamicLinks
    {
        public static event EventHandler<ReceivedDynamicLinkEventArgs> DynamicLinkReceived;

        /// <summary>A link the device opened with the app (typed on the player, as a person taps a shared link): the app is told of it.</summary>
        public static void Receive(string url)
        {
            if (DynamicLinkReceived != null)
                DynamicLinkReceived(null, new ReceivedDynamicLinkEventArgs(new ReceivedDynamicLink { Url = new Uri(url) }));
        }

        public static Task<ShortDynamicLink> GetShortLinkAsync(DynamicLinkComponents components, DynamicLinkOptions options)
        {
            // No service is called and the path is random, so the short link resolves to nothing
            // and does not lead back to the long link.
            int length = options != null && options.PathLength == DynamicLinkPathLength.Unguessable ? 17 : 4;
            string path = Guid.NewGuid().ToString("N").Substring(0, length);
            var link = new ShortDynamicLink { Url = new Uri(components.DomainUriPrefix.TrimEnd('/') + "/" + path) };
            return Task.FromResult(link);
        }

        public static Task<ShortDynamicLink> GetShortLinkAsync(DynamicLinkComponents components)
        {
            return GetShortLinkAsync(components, new DynamicLinkOptions());
        }
    }
}
