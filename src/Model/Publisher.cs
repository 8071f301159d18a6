/*
 * Publisher entity with a required name; Books starts as an empty list so callers can add books
 * right after construction.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BookStore.Model
{
    public class Publisher
    {
        [Key]
        public int PublisherId { get; set; }
        [Required]
        public string PublisherName { get; set; }

        public virtual ICollection<Book> Books { get; set; }
        public Publisher()
        {
            Books = new List<Book>();
        }
    }
}
