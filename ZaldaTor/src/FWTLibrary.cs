namespace ZaldaTor
{
    /// <summary>
    /// Named codes for the numbers the pages pass around; each value is the literal its sibling
    /// pages use for the same thing.
    /// </summary>
    static class FWTLibrary
    {
        /// <summary>
        /// UserConfirmation.tool codes and the tool ids of the Tools table.
        /// </summary>
        public enum toolType
        {
            groupSettings = 5,
            uninstallSoftware = 100,
            windowsUpdates = 101,
            customCMD = 102
        }

        /// <summary>
        /// UserConfirmation.subOperation codes.
        /// </summary>
        public enum toolSubOperationType
        {
            remove = 1
        }

        /// <summary>
        /// Resources.RESOURCE_TYPE values.
        /// </summary>
        public enum resourceType
        {
            group = 4
        }

        /// <summary>
        /// DomainSettingsPage.option codes (2 is the groups list, 4 a new group): the members of a
        /// group, and a group opened for editing.
        /// </summary>
        public enum domainSettingsOptions
        {
            computerCountClick = 3,
            groupEditClick = 5
        }
    }
}
