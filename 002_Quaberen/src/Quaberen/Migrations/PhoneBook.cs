/*
 * Defines an Entity Framework migration that adds the TblPhoneBook table, each row linked to a
 * TblPersons row through the required PersonId column. Up builds the table with its key, foreign
 * key and index; Down removes them in reverse order.
 */
namespace Quaberen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PhoneBook : DbMigration
    {
        public override void Up()
        {
            // Id is generated by the database; every text column is nullable and length-capped,
            // while PersonId must be set.
            CreateTable(
                "dbo.TblPhoneBook",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Tel = c.String(maxLength: 100),
                        Tel2 = c.String(maxLength: 150),
                        Title = c.String(maxLength: 120),
                        FirstName = c.String(maxLength: 120),
                        LastName = c.String(maxLength: 120),
                        Address = c.String(maxLength: 120),
                        Email = c.String(maxLength: 120),
                        Fax = c.String(maxLength: 120),
                        FieldName = c.String(maxLength: 120),
                        Company = c.String(maxLength: 120),
                        Details = c.String(maxLength: 450),
                        PersonId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.TblPersons", t => t.PersonId)
                .Index(t => t.PersonId);
            
        }
        
        public override void Down()
        {
            // The constraint is dropped first because it depends on the table, so DropTable cannot
            // run while it exists.
            DropForeignKey("dbo.TblPhoneBook", "PersonId", "dbo.TblPersons");
            DropIndex("dbo.TblPhoneBook", new[] { "PersonId" });
            DropTable("dbo.TblPhoneBook");
        }
    }
}
