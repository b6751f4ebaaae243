/*
 * Two registry roots with the explicit values 1 and 2; zero has no named member.
 */
namespace USE55.Common
{
    public enum RegistryBranch
    {
        CurrentUser = 1,
        LocalMachine = 2
    }
}
