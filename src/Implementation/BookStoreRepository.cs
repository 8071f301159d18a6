/*
 * Keeps one BookStoreDbContext per instance to add, list, find, update and delete books and to
 * read publishers. Every write calls SaveChanges at once, so each method is its own unit of work.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using BookStore.Facade;
using BookStore.Infrastructure;
using BookStore.Model;

namespace BookStore.Implementation
{
    public class BookStoreRepository : IRepositoryBookStore
    {
        /// <summary>
        /// Lives as long as the repository and is never disposed here. Entities loaded through one
        /// instance stay tracked by it.
        /// </summary>
        private readonly BookStoreDbContext context = new BookStoreDbContext();

        public void AddBook(Book book)
        {
            context.Books.Add(book);
            context.SaveChanges();
        }

        public IEnumerable<Book> findAll()
        {
            return context.Books.ToList();
        }

        public Book FindBook(int? id)
        {
            // Find checks entities this context already tracks before it queries, and returns null
            // when no row matches.
            return context.Books.Find(id);
        }

        public IEnumerable<string> findAllPublishersByName()
        {
            return context.Publishers.Select(p => p.PublisherName).ToList();
        }

        public IEnumerable<Publisher> FindAllPublishers()
        {
            return context.Publishers.ToList();
        }

        public Publisher FindPublisher(int? id)
        {
            return context.Publishers.Find(id);
        }

        public void changeBook(Book book)
        {
            // Setting Modified attaches a detached entity and marks every property as changed, so
            // the update writes all columns.
            context.Entry(book).State = EntityState.Modified;
            context.SaveChanges();
        }

        public void RemoveBook(int id)
        {
            context.Books.Remove(context.Books.Find(id));
            context.SaveChanges();
        }
    }
}
