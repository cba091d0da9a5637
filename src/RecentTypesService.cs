/*
 * Declares RecentTypesService with an empty body and no members.
 */
namespace UIFrameworkServices
{
    public class RecentTypesService
    {
    }
}
