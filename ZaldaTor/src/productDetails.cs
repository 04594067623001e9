namespace ZaldaTor
{
    /// <summary>
    /// Usage statistics of this installation: one field per column of the FreeAdminTools_DradaVik
    /// row but CUST_ID. DradaVikingData.dradavikDetails loads the stored values at start, the
    /// tools count their uses, and DataBase.insertIntoFreeAdminTools_DradaVik writes them back on
    /// exit.
    /// </summary>
    static class productDetails
    {
        public static string osName = "";
        public static string buildNo = "";
        public static int domainCount;
        public static int computersCount;
        public static int customGroupsCount;

        public static int SoftwareInventoryCount;
        public static int RemoteTaskManagerCount;
        public static int DeviceInformationCount;
        public static int DeviceManagerCount;
        public static int HardDiskSpaceDetectorCount;
        public static int NetworkShareBrowserCount;
        public static int LocalUsersAndGroupsCount;
        public static int currentlyLoggedOnUsersCount;
        public static int LaptopBatteryMonitorCount;
        public static int ShutdownOrRestartCount;
        public static int WakeOnLanCount;
        public static int RemoteCommandPromptCount;
        public static int GPOUpdateCount;
        public static int JoinUnjoinCount;
        public static int ShutdownRestartGroupCount;
        public static int GPOUpdateGroupCount;
        public static int WakeOnLanGroupCount;
        public static int communityCount;
    }
}
