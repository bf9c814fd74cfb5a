using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
using Billing;

namespace Lanlefen.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class PersonToInvoice : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PersonToInvoice));

        public override void Up()
        {
            AddColumn("Invoices", "InvoiceForPersonCode", c => c.Int(nullable: false, defaultValue: 0));
            AddColumn("Invoices", "TransferToPersonCode", c => c.Int(nullable: false, defaultValue: 0));
            CreateIndex("Invoices", "InvoiceForPersonCode");
            CreateIndex("Invoices", "TransferToPersonCode");
            AddForeignKey("Invoices", "TransferToPersonCode", "Persons", "PersonCode", cascadeDelete: true);
            AddForeignKey("Invoices", "InvoiceForPersonCode", "Persons", "PersonCode", cascadeDelete: true);
        }

        public override void Down()
        {
            DropForeignKey("Invoices", "InvoiceForPersonCode", "Persons");
            DropForeignKey("Invoices", "TransferToPersonCode", "Persons");
            DropIndex("Invoices", new[] { "TransferToPersonCode" });
            DropIndex("Invoices", new[] { "InvoiceForPersonCode" });
            DropColumn("Invoices", "TransferToPersonCode");
            DropColumn("Invoices", "InvoiceForPersonCode");
        }

        string IMigrationMetadata.Id
        {
            get { return StringDecoder.ReadString(28352); }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
