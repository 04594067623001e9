/* Stand-in for setupapi.dll: SetupDiLoadClassIcon as SetupAPI.cs imports it (class GUID, large icon,
 * mini-icon index). This machine has no device class icons, so it loads none and returns FALSE. */
int SetupDiLoadClassIcon(const void *ClassGuid, void **LargeIcon, int *MiniIconIndex)
{
    (void)ClassGuid;
    (void)LargeIcon;
    (void)MiniIconIndex;
    return 0;
}
