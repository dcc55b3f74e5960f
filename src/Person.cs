/*
 * Holds one integer Age, which the view model seeds with 0 through 9 and filters by range.
 */
namespace TestFilterString
{
    public class Person
    {
        public int Age
        {
            get;
            // Setting Age raises no change notification.
            set;
        }
    }
}
