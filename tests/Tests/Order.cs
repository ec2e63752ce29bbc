using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("Tests.ByName", "Tests")]
[assembly: TestCaseOrderer("Tests.ByName", "Tests")]

namespace Tests
{
    /// <summary>
    /// Runs collections and tests in name order: xunit's own order follows the assembly's path,
    /// so each clone would run the GUI tests, which share the runner's one WinForms state, in another order.
    /// </summary>
    public class ByName : ITestCollectionOrderer, ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
            collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);

        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
            testCases.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
    }
}
