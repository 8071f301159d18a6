/*
 * Author entity with a required name; Books starts as an empty list so callers can add to it right
 * after construction.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BookStore.Model
{
    public class Author
    {
        [Key]
        public int AuthorId { get; set; }
        [Required]
        public string AuthorName { get; set; }
        public virtual ICollection<Book> Books { get; set; }
        public Author()
        {
            Books = new List<Book>(); 
        }
    }
}
