/*
 * Integration tests that run BookStoreRepository against the database configured for
 * BookStoreDbContext. Rows get Guid names so runs don't collide. Results are read back through a
 * fresh repository, so values come from the database and not from one context's tracked entities.
 * One test also runs the program's entry point.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using BookStore.Implementation;
using BookStore.Infrastructure;
using BookStore.Migrations;
using BookStore.Model;
using Xunit;

namespace BookStore.Tests
{
    public class BookStoreRepositoryTests
    {
        /// <summary>
        /// Saves a book with a unique name. The caller relies on SaveChanges having filled in
        /// BookId on the returned object.
        /// </summary>
        private static Book AddBook(Publisher publisher = null)
        {
            var book = new Book { BookName = Guid.NewGuid().ToString(), Publisher = publisher };
            new BookStoreRepository().AddBook(book);
            return book;
        }

        [Fact]
        public void ProgramPrintsEachStoredBook()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Runs the program's Main with no arguments while console output is captured.
            typeof(BookStoreRepository).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            var lines = output.ToString().TrimEnd().Split('\n');
            Assert.Equal("c'est fini", lines.Last());
            // Each line before the final marker line is counted as one stored book.
            Assert.Equal(new BookStoreRepository().findAll().Count(), lines.Length - 1);
        }

        [Fact]
        public void AddedBookIsListed()
        {
            var book = AddBook();
            Assert.Contains(new BookStoreRepository().findAll(), b => b.BookName == book.BookName);
        }

        [Fact]
        public void FindBookReturnsTheBookOrNull()
        {
            var book = AddBook();
            var repository = new BookStoreRepository();
            Assert.Equal(book.BookName, repository.FindBook(book.BookId).BookName);
            // An unknown id and a null id must both return null rather than throw.
            Assert.Null(repository.FindBook(-1));
            Assert.Null(repository.FindBook(null));
        }

        [Fact]
        public void ChangedBookIsSaved()
        {
            var repository = new BookStoreRepository();
            var book = repository.FindBook(AddBook().BookId);
            book.BookPrice = 12.5;
            repository.changeBook(book);
            Assert.Equal(12.5, new BookStoreRepository().FindBook(book.BookId).BookPrice);
        }

        [Fact]
        public void RemovedBookIsGone()
        {
            var book = AddBook();
            new BookStoreRepository().RemoveBook(book.BookId);
            Assert.Null(new BookStoreRepository().FindBook(book.BookId));
        }

        [Fact]
        public void PublisherIsStoredThroughTheBookAndListed()
        {
            // The publisher is never added on its own; adding the book saves it as part of the
            // same object graph.
            var book = AddBook(new Publisher { PublisherName = Guid.NewGuid().ToString() });
            var name = book.Publisher.PublisherName;
            var repository = new BookStoreRepository();
            Assert.Equal(name, repository.FindBook(book.BookId).Publisher.PublisherName);
            Assert.Equal(name, repository.FindPublisher(book.Publisher.PublisherId).PublisherName);
            Assert.Contains(repository.FindAllPublishers(), p => p.PublisherName == name);
            Assert.Contains(name, repository.findAllPublishersByName());
        }

        [Fact]
        public void DropTargetIsTheCurrentModel()
        {
            // The migration Target holds base64 text of a gzip-compressed EDMX document of the
            // model.
            var target = Convert.FromBase64String(((IMigrationMetadata)new drop()).Target);
            var stored = XDocument.Load(new GZipStream(new MemoryStream(target), CompressionMode.Decompress));
            var current = new XDocument();
            using (var writer = current.CreateWriter())
            {
                EdmxWriter.WriteEdmx(new BookStoreDbContext(), writer);
            }
            // Passes only while the model built from BookStoreDbContext matches the one that
            // migration recorded, so a model change needs a new migration.
            Assert.True(XNode.DeepEquals(stored.Root, current.Root));
        }
    }
}
