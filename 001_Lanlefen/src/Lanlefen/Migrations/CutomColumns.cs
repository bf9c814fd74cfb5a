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
            get { return "202007291303090_CutomColumns"; }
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
            AddColumn("dbo.InReceiptDoc", "WithDrawImm", c => c.String(maxLength: 450));
            AddColumn("dbo.InReceiptDoc", "WithDrawMed", c => c.String(maxLength: 450));
            AddColumn("dbo.InReceiptDoc", "AddPrice", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("dbo.InReceiptDoc", "FinalPrice", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("dbo.RoyalDocs", "PrimaryRefId", c => c.Boolean(nullable: false));
            AddColumn("dbo.RoyalDocs", "VipTimes", c => c.String(maxLength: 20));
            AddColumn("dbo.RoyalDocs", "MedicenPrice", c => c.Int(nullable: false));
            AddColumn("dbo.RoyalDocs", "ServicePrice", c => c.Boolean(nullable: false));
            AddColumn("dbo.RoyalDocs", "NurseDocNo", c => c.String(maxLength: 20));
            AddColumn("dbo.RoyalDocs", "PrintedDocNo", c => c.Int(nullable: false));
            AddColumn("dbo.RoyalDocs", "DoctorPrice", c => c.Boolean(nullable: false));
            AddColumn("dbo.RoyalDocs", "Kir", c => c.String(maxLength: 20));
            AddColumn("dbo.RoyalDocs", "IsUpdate", c => c.Int(nullable: false));
            AddColumn("dbo.RoyalDocs", "VipGiftPay1", c => c.Boolean(nullable: false));
            AddColumn("dbo.RoyalDocs", "VipGiftPay2", c => c.String(maxLength: 20));
            AddColumn("dbo.RoyalDocs", "VipGiftPay3", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.RoyalDocs", "VipGiftPay3");
            DropColumn("dbo.RoyalDocs", "VipGiftPay2");
            DropColumn("dbo.RoyalDocs", "VipGiftPay1");
            DropColumn("dbo.RoyalDocs", "IsUpdate");
            DropColumn("dbo.RoyalDocs", "Kir");
            DropColumn("dbo.RoyalDocs", "DoctorPrice");
            DropColumn("dbo.RoyalDocs", "PrintedDocNo");
            DropColumn("dbo.RoyalDocs", "NurseDocNo");
            DropColumn("dbo.RoyalDocs", "ServicePrice");
            DropColumn("dbo.RoyalDocs", "MedicenPrice");
            DropColumn("dbo.RoyalDocs", "VipTimes");
            DropColumn("dbo.RoyalDocs", "PrimaryRefId");
            DropColumn("dbo.InReceiptDoc", "FinalPrice");
            DropColumn("dbo.InReceiptDoc", "AddPrice");
            DropColumn("dbo.InReceiptDoc", "WithDrawMed");
            DropColumn("dbo.InReceiptDoc", "WithDrawImm");
        }
    }
}
