namespace BookStore.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class drop : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(drop));
        
        string IMigrationMetadata.Id
        {
            get { return "201605081458289_drop"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            DropColumn("dbo.Books", "Publisher_PublisherId");
            RenameColumn(table: "dbo.Books", name: "Publisher_PublisherId1", newName: "Publisher_PublisherId");
            RenameIndex(table: "dbo.Books", name: "IX_Publisher_PublisherId1", newName: "IX_Publisher_PublisherId");
        }
        
        public override void Down()
        {
            RenameIndex(table: "dbo.Books", name: "IX_Publisher_PublisherId", newName: "IX_Publisher_PublisherId1");
            RenameColumn(table: "dbo.Books", name: "Publisher_PublisherId", newName: "Publisher_PublisherId1");
            AddColumn("dbo.Books", "Publisher_PublisherId", c => c.Int());
        }
    }
}
