/*
 * Reflection finds the Data classes in the connector assembly and drives each through the same
 * round trip, so no class needs a test of its own. The test method gathers every failure instead
 * of stopping at the first, then demands more than 180 classes and an empty failure list. Exercise
 * takes the model type from Get's return type and picks a string List parameter that names a
 * writable string property, used to mark, find and update one record. Invoke fills List's optional
 * arguments, and Property matches a parameter name to a model property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telmera.Coworking.API.Connector.Exceptions;
using Telmera.Coworking.API.Connector.Model;
using Xunit;

namespace Telmera.Coworking.API.Connector.Tests
{
    // Runs Create, Get, List (a filter and paging), Update, Delete and RunAction through every Data class in the build.
    public class DataClassesTests
    {
        [Fact]
        public void EveryDataClassManagesItsRecords()
        {
            StandIn.SignIn();
            // A Data class is any type in a Data sub-namespace with a List method; Settings only
            // locates the assembly.
            var dataClasses = typeof(Settings).Assembly.GetTypes()
                .Where(t => t.Namespace != null && t.Namespace.StartsWith("Telmera.Coworking.API.Connector.Data.") && t.GetMethod("List") != null)
                .ToList();
            var failures = new List<string>();
            foreach (var type in dataClasses)
            {
                try { Exercise(type); }
                catch (Exception ex) { failures.Add(type.FullName + ": " + (ex.InnerException ?? ex).Message); }
            }
            // The count guards against a scan that finds too few classes and so passes with little
            // checked.
            Assert.True(dataClasses.Count > 180, dataClasses.Count + " Data classes");
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        private static void Exercise(Type type)
        {
            var model = type.GetMethod("Get", new[] { typeof(int) }).ReturnType;
            var list = type.GetMethod("List");
            // List's first four parameters are left out, so the filter is the first later string
            // parameter that matches a model property.
            var filter = list.GetParameters().Skip(4).FirstOrDefault(p => p.ParameterType == typeof(string) && Property(model, p.Name) != null);
            // A fresh marker so the filter can only match the record made here.
            var marker = "m" + Guid.NewGuid().ToString("N");
            int id, other;

            var create = type.GetMethod("Create");
            if (create != null)
            {
                var record = Activator.CreateInstance(model);
                if (filter != null)
                    Property(model, filter.Name).SetValue(record, marker);
                id = Created(create.Invoke(null, new[] { record }));
                // A second, blank record: RunAction runs on this one, while id is the one read,
                // updated and deleted.
                other = Created(create.Invoke(null, new[] { Activator.CreateInstance(model) }));
            }
            else
            {
                // Classes without Create must have seeded data: the first record serves as both id
                // and other, and its filter value becomes the marker.
                dynamic seeded = Invoke(list, 1, 25, null, null);
                Assert.True(seeded.TotalItems > 0, "the seed holds no record");
                id = other = ((ModelBase)seeded.Records[0]).Id;
                if (filter != null)
                    marker = (string)Property(model, filter.Name).GetValue(seeded.Records[0]);
            }

            var read = (ModelBase)type.GetMethod("Get", new[] { typeof(int) }).Invoke(null, new object[] { id });
            Assert.Equal(id, read.Id);

            if (filter != null)
            {
                dynamic found = Invoke(list, 1, 25, filter.Name, marker);
                Assert.Contains(id, ((IEnumerable<ModelBase>)found.Records).Select(r => r.Id));
            }
            // Page 2 of size 1 must report page 2 and hold exactly one record whenever there are
            // at least two items.
            dynamic page = Invoke(list, 2, 1, null, null);
            Assert.Equal(2, (int)page.CurrentPage);
            Assert.True(page.TotalItems < 2 || page.Records.Count == 1);

            var update = type.GetMethod("Update");
            if (update != null)
            {
                if (filter != null)
                    Property(model, filter.Name).SetValue(read, marker + "x");
                Assert.True(((dynamic)update.Invoke(null, new object[] { read })).WasSuccessful);
                var reread = type.GetMethod("Get", new[] { typeof(int) }).Invoke(null, new object[] { id });
                if (filter != null)
                    Assert.Equal(marker + "x", Property(model, filter.Name).GetValue(reread));
            }

            var run = type.GetMethod("RunAction");
            // Only the action name and the id array are set; any further RunAction parameters stay
            // null.
            var args = new object[run.GetParameters().Length];
            args[0] = "Send";
            args[1] = new[] { other };
            var ran = (ActionConfirmation)run.Invoke(null, args);
            Assert.True(ran.WasSuccessful, ran.Message);

            var delete = type.GetMethod("Delete", new[] { typeof(int) });
            // Only records this test created are deleted, so seeded records stay for other tests.
            if (delete != null && create != null)
            {
                Assert.True(((dynamic)delete.Invoke(null, new object[] { id })).WasSuccessful);
                // Get on a deleted id must throw UnexpectedResponseException, which Invoke wraps.
                var gone = Assert.Throws<TargetInvocationException>(() => type.GetMethod("Get", new[] { typeof(int) }).Invoke(null, new object[] { id }));
                Assert.IsType<UnexpectedResponseException>(gone.InnerException);
            }
        }

        private static int Created(object confirmation)
        {
            // Create returns a confirmation whose Value is the new record; dynamic reads it
            // without knowing the generic type.
            dynamic created = confirmation;
            Assert.True(created.WasSuccessful, (string)created.Message);
            return ((ModelBase)created.Value).Id;
        }

        private static object Invoke(MethodInfo list, int page, int size, string filter, object value)
        {
            // Type.Missing with OptionalParamBinding lets each unset optional parameter take its
            // default; only the named filter gets a value, and page and size fill the first two
            // slots.
            var args = list.GetParameters().Select(p => p.Name == filter ? value : Type.Missing).ToArray();
            args[0] = page;
            args[1] = size;
            return list.Invoke(null, BindingFlags.OptionalParamBinding, null, args, null);
        }

        private static PropertyInfo Property(Type model, string filter)
        {
            // A leading '@' is trimmed before the case-insensitive name match; only writable
            // string properties count.
            var property = model.GetProperties().FirstOrDefault(p => p.Name.Equals(filter.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
            return property != null && property.PropertyType == typeof(string) && property.CanWrite ? property : null;
        }
    }
}
