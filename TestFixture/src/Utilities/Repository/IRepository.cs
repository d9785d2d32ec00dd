/*
 * Resolves a document number to a path string for it.
 */
namespace TestFixture.Utilities.Repository {
  public interface IRepository {
    string GetDocumentPath(string documentNumber);
  }
}
