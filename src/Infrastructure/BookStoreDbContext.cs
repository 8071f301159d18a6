/*
 * Entity Framework context that exposes books, authors and publishers as sets that can be queried
 * and saved.
 */
using System.Data.Entity;
using BookStore.Model;

namespace BookStore.Infrastructure
{
    public class BookStoreDbContext : DbContext
    {
        public DbSet<Book> Books { get; set; }
        public DbSet<Author> Authors { get; set; }
        public DbSet<Publisher> Publishers { get; set; }
    }
}
