namespace Lanlefen.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
    public sealed class CutomColumns : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CutomColumns));
        
        string IMigrationMetadata.Id
        {
            get { return "201707071026355_CutomColumns"; }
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
            AddColumn("dbo.SoftwareSettings", "UserId", c => c.String(maxLength: 450));
            AddColumn("dbo.SoftwareSettings", "ApplicationUserId", c => c.String(maxLength: 450));
            AddColumn("dbo.SoftwareSettings", "TotalBill", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("dbo.SoftwareSettings", "Paid", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("dbo.TransferMoneyModels", "IsLocked", c => c.Boolean(nullable: false));
            AddColumn("dbo.TransferMoneyModels", "LockedId", c => c.String(maxLength: 20));
            AddColumn("dbo.TransferMoneyModels", "LockedWeight", c => c.Int(nullable: false));
            AddColumn("dbo.TransferMoneyModels", "IsDeleted", c => c.Boolean(nullable: false));
            AddColumn("dbo.TransferMoneyModels", "DeletedId", c => c.String(maxLength: 20));
            AddColumn("dbo.TransferMoneyModels", "DeletedWeight", c => c.Int(nullable: false));
            AddColumn("dbo.TransferMoneyModels", "IsEdited", c => c.Boolean(nullable: false));
            AddColumn("dbo.TransferMoneyModels", "EditedId", c => c.String(maxLength: 20));
            AddColumn("dbo.TransferMoneyModels", "EditedWeight", c => c.Int(nullable: false));
            AddColumn("dbo.TransferMoneyModels", "IsArchived", c => c.Boolean(nullable: false));
            AddColumn("dbo.TransferMoneyModels", "ArchivedId", c => c.String(maxLength: 20));
            AddColumn("dbo.TransferMoneyModels", "ArchivedWeight", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.TransferMoneyModels", "ArchivedWeight");
            DropColumn("dbo.TransferMoneyModels", "ArchivedId");
            DropColumn("dbo.TransferMoneyModels", "IsArchived");
            DropColumn("dbo.TransferMoneyModels", "EditedWeight");
            DropColumn("dbo.TransferMoneyModels", "EditedId");
            DropColumn("dbo.TransferMoneyModels", "IsEdited");
            DropColumn("dbo.TransferMoneyModels", "DeletedWeight");
            DropColumn("dbo.TransferMoneyModels", "DeletedId");
            DropColumn("dbo.TransferMoneyModels", "IsDeleted");
            DropColumn("dbo.TransferMoneyModels", "LockedWeight");
            DropColumn("dbo.TransferMoneyModels", "LockedId");
            DropColumn("dbo.TransferMoneyModels", "IsLocked");
            DropColumn("dbo.SoftwareSettings", "Paid");
            DropColumn("dbo.SoftwareSettings", "TotalBill");
            DropColumn("dbo.SoftwareSettings", "ApplicationUserId");
            DropColumn("dbo.SoftwareSettings", "UserId");
        }
    }
}
