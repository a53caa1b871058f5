/*
 * Checks that the main window view model starts with two sample persons and an empty form, that
 * adding a person appends the form's own object and swaps in a fresh form, and that change events
 * fire only when a value really changes. Each test builds its own view model and logs event names
 * with RecordChanges.
 */
using System.Collections.Generic;
using Xunit;

namespace WpfApp2.Tests
{
    public class MainWindowViewModelTests
    {
        /// <summary>
        /// The handler only sees events raised after this call, so call it before the actions under
        /// test; the returned list keeps filling as later events arrive.
        /// </summary>
        private static List<string?> RecordChanges(System.ComponentModel.INotifyPropertyChanged source)
        {
            var names = new List<string?>();
            source.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void StartsWithTheExamplePersonsAndABlankForm()
        {
            var vm = new MainWindowViewModel();

            Assert.Collection(vm.Persons,
                p => Assert.Equal((1, "Alex Example", false), (p.Id, p.Name, p.IsStudent)),
                p => Assert.Equal((42, "Dr. Sam Sample", true), (p.Id, p.Name, p.IsStudent)));
            Assert.Equal((0, "", false), (vm.FilledPerson.Id, vm.FilledPerson.Name, vm.FilledPerson.IsStudent));
        }

        [Fact]
        public void AddPersonAppendsTheFilledPersonAndClearsTheForm()
        {
            var vm = new MainWindowViewModel();
            var changes = RecordChanges(vm);

            // Kept by reference: the Same checks below show that AddPerson stores this very
            // object, not a copy.
            var first = vm.FilledPerson;
            first.Id = 7;
            first.Name = "Ann";
            first.IsStudent = true;
            vm.AddPerson.Execute(null);

            var second = vm.FilledPerson;
            // The replacement form starts with Id -1, unlike the first form's Id 0.
            Assert.Equal((-1, "", false), (second.Id, second.Name, second.IsStudent));
            second.Id = 8;
            second.Name = "Bob";
            vm.AddPerson.Execute(null);

            Assert.Equal(4, vm.Persons.Count);
            Assert.Same(first, vm.Persons[2]);
            Assert.Same(second, vm.Persons[3]);
            Assert.Equal((7, "Ann", true), (first.Id, first.Name, first.IsStudent));
            Assert.Equal((-1, "", false), (vm.FilledPerson.Id, vm.FilledPerson.Name, vm.FilledPerson.IsStudent));
            // Each add raises exactly one FilledPerson change on the view model.
            Assert.Equal(new[] { "FilledPerson", "FilledPerson" }, changes);
        }

        [Fact]
        public void EditsRaiseChangesOnlyWhenAValueChanges()
        {
            var vm = new MainWindowViewModel();
            var person = vm.Persons[1];
            var changes = RecordChanges(person);

            // 43, "Sam Sample" and false each differ from the sample's 42, "Dr. Sam Sample" and
            // true, so these three sets each raise an event and the repeats raise none.
            person.Id = 43;
            person.Name = "Sam Sample";
            person.IsStudent = false;
            person.Id = 43;
            person.Name = "Sam Sample";
            person.IsStudent = false;

            Assert.Equal(new[] { "Id", "Name", "IsStudent" }, changes);

            var formChanges = RecordChanges(vm);
            // Assigning the same instance back must raise nothing.
            vm.FilledPerson = vm.FilledPerson;
            Assert.Empty(formChanges);
        }
    }
}
