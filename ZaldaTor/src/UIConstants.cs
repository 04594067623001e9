/*
 * Holds shared UI values: colour codes kept as "#RRGGBB" hex strings, and small structs whose
 * static fields keep references to user-control objects and Panels, so separate parts of the form
 * code reach the same instances. Every member is const or static and is read through the type
 * name, not through a struct value. The static references stay null until other code assigns them.
 */
using System.Windows.Forms;
using ZaldaTor;
namespace ZaldaTor
{
    /// <summary>
    /// Each value is a seven-character string, '#' followed by six hex digits, and letter case
    /// varies, as in searchColor1.
    /// </summary>
    public struct colorConstants
    {
        public const string navBarEnterColor = "#303f53";
        public const string navBarLeaveColor = "#1b283a";
        public const string navBarClick = "#62ae2c";
        public const string panelBorderColor = "#e4e4e4";
        public const string whiteColor = "#ffffff";
        public const string greyColor = "#ededed";
        public const string darkGrey = "#c5c5c5";
        public const string DataGridViewColumnHeader_ForeColor = "#000000";
        public const string DataGridViewColumnHeader_BackColor = "#f1f1f1";
        public const string DataGridViewColumnAlternateRowColor = "#f9f9f9";
        public const string toolsHoverColor = "#90a388";
        public const string toolsHoverLightColor = "#b8c4b3";
        public const string lightGrey = "#fafafa";
        public const string buttonGray = "#d2d2d2";
        public const string buttonEnter = "#7ace2f";
        public const string buttonLeave = "#62ae2c";
        public const string cancelbuttonEnter = "#f4f4f4";
        public const string treeNodeColor = "#d1decb";
        public const string searchColor1 = "#FFF8A7";
        public const string searchColor2 = "#FFB2B2";
        public const string searchYellow = "#fafa81";
        public const string tabColor = "#74c538";
        public const string errorColor = "#fd5e5c";
    }

    /// <summary>
    /// Static fields are shared across the whole process, so assigning allGroups or either Panel
    /// replaces the reference for every reader.
    /// </summary>
    public struct groupSettingsUserControl
    {
        public static groupSettings allGroups;
        public static Panel groupsListPanelObj;
        public static Panel headerBarPanel;
    }

    public struct groupComputersUserControl
    {
        public static groupComputers allComputers;
        public static Panel computerListPanelObj;
    }


    /// <summary>
    /// Its Panel fields share names with those in groupSettingsUserControl but are separate
    /// statics, so setting one leaves the other unchanged.
    /// </summary>
    public struct gpoUpdateGroupTask
    {
        public static GpoUpdateMultiTarget shutOrRestartObj;
        public static Panel groupsListPanelObj;
        public static Panel headerBarPanel;
    }


    /// <summary>
    /// Pairs a design object with a Panel; both fields start as null.
    /// </summary>
    public struct localUsersDesignControl
    {
        public static localUsersDesign localUserDesign;
        public static Panel usersListPanel;
    }
    public struct localGroupDesignControl
    {
        public static localGroupDesign localGroupDesign;
        public static Panel groupListPanel;
    }
}
