CREATE TABLE Authors (AuthorId int AUTO_INCREMENT PRIMARY KEY, AuthorName longtext NOT NULL);
CREATE TABLE Publishers (PublisherId int AUTO_INCREMENT PRIMARY KEY, PublisherName longtext NOT NULL);
CREATE TABLE Books (BookId int AUTO_INCREMENT PRIMARY KEY, BookName longtext NOT NULL,
    BookPrice double NOT NULL, BookImage longtext,
    Publisher_PublisherId int REFERENCES Publishers (PublisherId));
CREATE TABLE BookAuthors (Book_BookId int REFERENCES Books (BookId) ON DELETE CASCADE,
    Author_AuthorId int REFERENCES Authors (AuthorId) ON DELETE CASCADE,
    PRIMARY KEY (Book_BookId, Author_AuthorId));
