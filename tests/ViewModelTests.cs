/*
 * Checks a view model's starting state, and that its filter command turns Start and End into a
 * Between criteria string, raising one ActiveFilter change over two runs.
 */
using System.ComponentModel;
using System.Linq;
using Xunit;

namespace TestFilterString
{
    /// <summary>
    /// The view model's side of the two jobs.
    /// </summary>
    public class ViewModelTests
    {
        [Fact]
        public void StartsWithTenPersonsAndNoFilter()
        {
            ViewModel viewModel = new ViewModel();
            // Ages must be exactly 0 through 9 in order, since the sequences are compared element
            // by element.
            Assert.Equal(Enumerable.Range(0, 10), viewModel.Persons.Select(p => p.Age));
            Assert.Null(viewModel.ActiveFilter);
        }

        [Fact]
        public void FilterSetsBetweenCriteriaOnceForTheSameRange()
        {
            ViewModel viewModel = new ViewModel() { Start = 2, End = 5 };
            int changes = 0;
            viewModel.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "ActiveFilter")
                {
                    changes++;
                }
            };
            viewModel.FilterCommand.Execute(null);
            // A second run with the same range must raise no further ActiveFilter change, so the
            // count stays 1.
            viewModel.FilterCommand.Execute(null);
            Assert.Equal("[Age] Between('2','5')", viewModel.ActiveFilter);
            Assert.Equal(1, changes);
        }
    }
}
