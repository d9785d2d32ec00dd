/*
 * Maps a document number to a file path inside a repository folder whose subfolders group
 * documents by their leading digits.
 */
using System;
using System.IO;

namespace TestFixture.Utilities.Repository
{
    public class Repository : IRepository
    {
        private int documentCapacity;
        private int documentPlaceholders;

        private string repositoryPath = string.Empty;

        public Repository(int documentCapacity, int documentPlaceholders, string path)
        {
            this.documentCapacity = documentCapacity;
            this.documentPlaceholders = documentPlaceholders;
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            this.repositoryPath = path;
        }

        /// <summary>
        /// Pads the number to documentCapacity with zeros, keeps all but the last
        /// documentPlaceholders characters as the folder name, and pads that with x. With capacity
        /// 6, 3 placeholders and number 1234, this gives 001234 in folder 001xxx, so the path is
        /// repositoryPath\001xxx\001234.
        /// </summary>
        public string GetDocumentPath(string documentNumber)
        {
            documentNumber = documentNumber.PadLeft(this.documentCapacity, '0');
            string directoryPath = documentNumber.Remove(documentNumber.Length - this.documentPlaceholders);
            directoryPath = directoryPath.PadRight(this.documentCapacity, 'x');
            return Path.Combine(Path.Combine(this.repositoryPath, directoryPath), documentNumber);
        }
    }
}
