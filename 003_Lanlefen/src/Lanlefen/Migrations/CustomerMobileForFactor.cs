/*
 * Entity Framework migration: Up adds an optional InputMobile text column to
 * dbo.ShoppingFactorCustomers, and Down drops it again.
 */
using System;
using System.Data.Entity.Migrations;

namespace Lanlefen.Migrations
{
    public sealed partial class CustomerMobileForFactor : DbMigration
    {
        public override void Up()
        {
            // Values are capped at 60 characters.
            AddColumn("dbo.ShoppingFactorCustomers", "InputMobile", c => c.String(maxLength: 60));
        }
        
        public override void Down()
        {
            DropColumn("dbo.ShoppingFactorCustomers", "InputMobile");
        }
    }
}
