/*
 * Reflects over every type whose name ends in "Resource" in the assembly of CommonResource and
 * reads each public static string property. It fails once, naming every property whose text is
 * null, or empty apart from row_EmptyRow.
 */
using System.Linq;
using System.Reflection;
using MyResources.Common;
using Xunit;

namespace OncoBoxBrust.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryResourcePropertyHasAText()
        {
            // row_EmptyRow stays empty: the blank row of the base-data table is looked up by it.
            var missing = typeof(CommonResource).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("Resource"))
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.PropertyType == typeof(string))
                    .Select(p => new { Name = t.Name + "." + p.Name, Value = (string)p.GetValue(null) }))
                .Where(x => x.Value == null || (x.Value.Length == 0 && !x.Name.EndsWith(".row_EmptyRow")))
                .Select(x => x.Name)
                .ToList();

            // A single assertion over the whole list reports all missing texts together instead of
            // stopping at the first.
            Assert.True(missing.Count == 0, "Missing resource texts: " + string.Join(", ", missing));
        }
    }
}
