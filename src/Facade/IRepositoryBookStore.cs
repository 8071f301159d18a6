/*
 * Contract for book storage: add, list, find, change and remove books, plus listing publishers or
 * their names and finding one by id.
 */
using System.Collections.Generic;
using BookStore.Model;


namespace BookStore.Facade
{
    public interface IRepositoryBookStore
    {
        void AddBook(Book book);
        IEnumerable<Book> findAll();
        Book FindBook(int? id);
        IEnumerable<string> findAllPublishersByName(); 
        IEnumerable<Publisher> FindAllPublishers();
        Publisher FindPublisher(int? id);
        void changeBook(Book book);
        void RemoveBook(int id);
    }
}
