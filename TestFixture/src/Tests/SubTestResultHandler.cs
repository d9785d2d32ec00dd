/*
 * Callback signature that receives the results of a sub-test.
 */
namespace TestFixture.Tests {
  internal delegate void SubTestResultHandler(
    SubTestResultArguments subResults);
}
