/*
 * Entity Framework migration settings for BookStoreDbContext; automatic migrations are off, so
 * each model change needs a migration class applied before the database matches.
 */
namespace BookStore.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using BookStore.Infrastructure;
    using BookStore.Model;

    internal sealed class Configuration : DbMigrationsConfiguration<BookStoreDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            ContextKey = "BookStore.Infrastructure.BookStoreDbContext";
        }

        protected override void Seed(BookStoreDbContext context)
        {
           
        }
    }
}
