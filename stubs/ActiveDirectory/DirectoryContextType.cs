// Stand-in for System.DirectoryServices.ActiveDirectory.DirectoryContextType, which Mono declares but
// whose Domain and DirectoryContext throw NotImplementedException. Only the member the callers use.
namespace System.DirectoryServices.ActiveDirectory
{
    public enum DirectoryContextType
    {
        DirectoryServer
    }
}
