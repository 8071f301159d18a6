/*
 * Console demo that adds a book carrying publisher id 1, then prints each listed book's publisher
 * and publisher id.
 */
using System;
using System.Collections.Generic;
using BookStore.Implementation;
using BookStore.Facade;
using BookStore.Model;

namespace BookStore
{
    class Program
    {
        static void Main(string[] args)
        {
            IRepositoryBookStore br = new BookStoreRepository();

            Publisher p = br.FindPublisher(1);
            Book b = new Book { BookId = 1996, BookName = "Hello", Publisher_PublisherId = 1 };

            br.AddBook(b);
            IEnumerable<Book> books = br.findAll();
            foreach (var book in books)
            {
                // A null Publisher concatenates as an empty string; otherwise its default ToString
                // prints a type name.
                Console.WriteLine(book.Publisher + "  " + book.Publisher_PublisherId);
            }

            Console.WriteLine("c'est fini");
            
        }

      
    }
}
