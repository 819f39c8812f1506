/*
 * Builds URI strings with System.Uri, either by resolving a relative path against a base or by
 * reducing a full URI to its scheme and host.
 */
using System;

namespace Connected.Shared.Utils
{
    public static class PathUtils
    {
        public static string CreateUriPath(string basePath, string relativePath)
        {
            var baseUri = new Uri(basePath);
            Uri url = new Uri(baseUri, relativePath);
            return url.ToString();
        }

        public static string HostUri(string fullUriString)
        {
            Uri uriFull = new Uri(fullUriString);
            // The port, path and query are dropped, so only the scheme and host remain, followed
            // by a trailing slash.
            return string.Format("{0}://{1}/", uriFull.Scheme, uriFull.Host);
        }
    }
}
