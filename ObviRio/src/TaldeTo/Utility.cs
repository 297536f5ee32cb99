namespace TaldeTo
{
    public static class Utility
    {
        /// <summary>
        /// Turns the five XML entities back into their characters; &amp;amp; goes last, so
        /// "&amp;amp;lt;" becomes "&amp;lt;".
        /// </summary>
        public static string XMLDecode(string text)
        {
            return text?.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
