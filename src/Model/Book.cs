/*
 * Book entity with a required name, a price, an image string, one optional publisher and many
 * authors; Authors starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BookStore.Model
{
    public class Book
    {
        [Key]
        public int BookId { get; set; }
        [Required]
        public string BookName { get; set; }
        public double BookPrice { get; set; }
        public string BookImage { get; set; }

        /// <summary>
        /// NotMapped keeps this id out of the database, so Entity Framework never fills it on books
        /// it loads.
        /// </summary>
        [NotMapped]
        public int? Publisher_PublisherId { get; set; }
        public virtual Publisher Publisher { get; set; }

        public virtual ICollection<Author> Authors { get; set; }
        public Book()
        {
            Authors = new List<Author>();
        }

    }
}
