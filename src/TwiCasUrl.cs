using System;

namespace TwiCasViewer
{
    static class TwicasUrl
    {
        public const String TwiCasBaseUrl = "http://twitcasting.tv/";
        /// <summary>
        /// userurl must not be null. Text without '/' is returned unchanged. A link not starting
        /// with the base URL, such as an https one, gives null. The name ends at the first '/'
        /// after the base URL.
        /// </summary>
        public static String getUserNameFromUrl(String userurl)
        {
            String user = null;
            int n = userurl.IndexOf('/');
            if (n < 0)
            {
                return userurl;
            }

            if (userurl.IndexOf(TwicasUrl.TwiCasBaseUrl) == 0)
            {
                user = userurl.Substring(TwicasUrl.TwiCasBaseUrl.Length);
                n = user.IndexOf('/');
                if (n > 0)
                {
                    user = user.Substring(0, n);
                }
            }
            return user;

        }
    }
}
