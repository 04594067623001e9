using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// UI state shared between the pages of the main window: the pages and panels they swap, the
    /// navigation button last clicked, the font size chosen by DPI and the lists the pages fill.
    /// The lists are created here because no page creates them.
    /// </summary>
    static class PersistentUIObjects
    {
        public static ZaldaTor freeAdminTools;
        public static Panel mainContentPanel;
        public static toolsAndView toolsAndViewPage;
        public static DomainSettingsPage domainSettingsPage;
        public static ForumPage ForumWebPage;
        public static MultipleTargetView multipleTargetPage;

        public static Panel lastClickNavButton;
        public static Label lastClickNavButtonLabel;
        public static Panel domainSettingsNavButton;
        public static Panel lastClickMultiTargetTool;
        public static Panel settingsAndMultitargetViewPart;
        public static Panel domainDetailsPanel;
        public static Panel groupsListPanel;
        public static Panel groupComputersListPanel;

        public static string domainDetailsgridviewName;
        public static int borderPanelWidth;
        // 1 at 96 DPI, 2 at 120 DPI, 3 above.
        public static int fontType;
        public static string errorToshow;
        public static string lastToolName;
        public static bool sliderClick;
        public static int widthToIncrease;

        public static List<string> retList = new List<string>();
        public static List<int> groupResourceIds = new List<int>();
        // Domain id -> ids of its managed computers.
        public static Dictionary<int, List<int>> domainComputers = new Dictionary<int, List<int>>();
        public static Stack<string> columnDetails = new Stack<string>();
        public static Stack<string> valueDetails = new Stack<string>();
    }
}
