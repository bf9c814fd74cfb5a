namespace Lanlefen.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
    public sealed class Initial : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(Initial));
        
        public override void Up()
        {
            CreateTable(
                "dbo.SaleOfferUsers",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Code = c.String(maxLength: 50),
                        Name = c.String(maxLength: 200),
                        Unit = c.String(maxLength: 50),
                        Count = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Price = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Discount = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Tax = c.Decimal(nullable: false, precision: 18, scale: 2),
                        TotalPrice = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Description = c.String(maxLength: 100),
                        Comment = c.String(maxLength: 100),
                        StuffId = c.Int(),
                        SaleId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.SaleOffers", t => t.SaleId, cascadeDelete: true)
                .ForeignKey("dbo.People", t => t.StuffId)
                .Index(t => t.StuffId)
                .Index(t => t.SaleId);
            
            CreateTable(
                "dbo.SaleOffers",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Title = c.String(maxLength: 200),
                        Description = c.String(maxLength: 200),
                        Telphon = c.String(maxLength: 20),
                        Fax = c.String(maxLength: 20),
                        OfferType = c.String(nullable: false, maxLength: 20),
                        Date = c.DateTime(nullable: false),
                        Kind = c.String(maxLength: 400),
                        District = c.String(maxLength: 100),
                        Address = c.String(maxLength: 800),
                        Postal = c.String(maxLength: 15),
                        Duc = c.String(maxLength: 20),
                        Tank = c.String(maxLength: 20),
                        Modiriat = c.String(maxLength: 400),
                        Recidence = c.String(maxLength: 400),
                        Commissions = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Type = c.String(maxLength: 100),
                        Deal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Symbol = c.String(maxLength: 100),
                        DealComplete = c.Decimal(nullable: false, precision: 18, scale: 2),
                        VamPriceInMonth = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Garden = c.String(maxLength: 100),
                        Area = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Unit = c.String(maxLength: 100),
                        Price = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Store = c.Boolean(nullable: false),
                        Floor = c.Int(nullable: false),
                        Parking = c.Boolean(nullable: false),
                        ConfigId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.AsanaSetings", t => t.ConfigId, cascadeDelete: true)
                .Index(t => t.ConfigId);
            
            CreateTable(
                "dbo.AsanaSetings",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(maxLength: 200),
                        Title = c.String(maxLength: 200),
                        Address = c.String(maxLength: 800),
                        Tel = c.String(maxLength: 100),
                        Mobile = c.String(maxLength: 60),
                        Fax = c.String(maxLength: 50),
                        NationalCode = c.String(maxLength: 20),
                        PostalCode = c.String(maxLength: 15),
                        RegisterNumber = c.String(maxLength: 20),
                        Details = c.String(maxLength: 400),
                        ContactName = c.String(maxLength: 100),
                        Manager = c.String(maxLength: 100),
                        Email = c.String(maxLength: 100),
                        Website = c.String(maxLength: 100),
                        TaxPercent = c.Decimal(nullable: false, precision: 18, scale: 2),
                        DiscountPercent = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Version = c.String(maxLength: 20),
                        ShowLogo = c.Boolean(nullable: false),
                        ShowAddress = c.Boolean(nullable: false),
                        ShowTel = c.Boolean(nullable: false),
                        PrintHeader = c.Boolean(nullable: false),
                        PrintFooter = c.Boolean(nullable: false),
                        AutoBackup = c.Boolean(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        Theme = c.String(maxLength: 50),
                        Language = c.String(maxLength: 50),
                        Images = c.Binary(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.People",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Code = c.String(maxLength: 50),
                        Name = c.String(nullable: false, maxLength: 200),
                        Tel = c.String(maxLength: 50),
                        Debit = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Credit = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Balance = c.Decimal(nullable: false, precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.SaleDemands",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FrDetails = c.String(maxLength: 400),
                        Mobile = c.String(maxLength: 60),
                        Tel = c.String(maxLength: 100),
                        Address = c.String(maxLength: 800),
                        Comment = c.String(maxLength: 50),
                        Type = c.String(maxLength: 100),
                        OfferType = c.String(maxLength: 20),
                        RrialageCode = c.String(maxLength: 15),
                        PostIdentity = c.String(maxLength: 20),
                        PurchaseType = c.String(maxLength: 20),
                        MinArea = c.Double(nullable: false),
                        MaxArea = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.SaleOfferUsers", "StuffId", "dbo.People");
            DropForeignKey("dbo.SaleOffers", "ConfigId", "dbo.AsanaSetings");
            DropForeignKey("dbo.SaleOfferUsers", "SaleId", "dbo.SaleOffers");
            DropIndex("dbo.SaleOffers", new[] { "ConfigId" });
            DropIndex("dbo.SaleOfferUsers", new[] { "SaleId" });
            DropIndex("dbo.SaleOfferUsers", new[] { "StuffId" });
            DropTable("dbo.SaleDemands");
            DropTable("dbo.People");
            DropTable("dbo.AsanaSetings");
            DropTable("dbo.SaleOffers");
            DropTable("dbo.SaleOfferUsers");
        }
		
		string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
		{
			get { return "202203280506574_Initial"; }
		}
		
		string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
		{
			get { return null; }
		}
		
		string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
		{
			get { return Resources.GetString("Target"); }
		}
    }
}
