// Default addresses of the SlimCD web services: the stats service (receipts and signature
// images, used by Images) and the transaction service, each live and test.
namespace SlimCD
{
    public class SlimCD
    {
        public static string default_statsURL = "https://stats.example";
        public static string default_test_statsURL = "http://test-stats.example";
        public static string default_transURL = "https://trans.example";
        public static string default_test_transURL = "http://test-trans.example";
    }
}
