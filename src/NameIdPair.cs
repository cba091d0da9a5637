/*
 * Pairs a string Name with an int Id as auto-properties.
 */
namespace UIFrameworkServices
{
    public class NameIdPair
    {
        public string Name
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;
        }
    }
}
