using System.Configuration;

namespace ParkingCount
{
    public class BaseSettimg
    {
        // Set by CustomList when a row is clicked; read by the caller after OK.
        public static string member_card_number = "";

        public static string serverUrl = ConfigurationManager.AppSettings["serverUrl"];
        public static string loginName = ConfigurationManager.AppSettings["loginName"];
        public static string sign = ConfigurationManager.AppSettings["sign"];
        public static string token = ConfigurationManager.AppSettings["token"];
    }
}
