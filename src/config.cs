namespace ZalreNex
{
    /// <summary>
    /// Settings of the program and the state that the forms and worker threads share.
    /// </summary>
    static class config
    {
        public static string Program_name = "ZalreNex";
        public static string FileVersion = "";

        // ZalreNex.ini: the saved id and the file's other lines.
        public static string saved_id = "";
        public static string saveValue = "";

        // The service's web site and its client interface; here the stand-in in stubs/.
        public static string user_url = "http://localhost:18080/";
        public static string admin_url = "http://localhost:18080/admin/";

        // The session, as the login reply gives it.
        public static string web_id = "";
        public static string auth_key = "";
        public static string remote_ip = "";
        public static string endDate = "";
        public static string point = "";

        // The address the service sees now, and the list row it was connected through.
        public static string connected_ip = "";
        public static string connectedType = "";
        public static int SelectedIndex = 0;

        public static int blackipSelectedIndex = 0;
        public static string blackipSelectedIP = "";

        // Timer intervals in milliseconds.
        public static double timerBannerInterval = 60000;
        public static double timerUserInfoInterval = 60000;
    }
}
