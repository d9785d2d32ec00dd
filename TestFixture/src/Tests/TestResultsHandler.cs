/*
 * Declares a callback for test results, with missing-doc warnings off.
 */
#pragma warning disable 1591

namespace TestFixture.Tests {
  internal delegate void TestResultsHandler(TestResultArguments results);
}
