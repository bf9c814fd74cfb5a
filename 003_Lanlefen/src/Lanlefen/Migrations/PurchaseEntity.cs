namespace Lanlefen.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Linq;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.2-31219")]
    public sealed class PurchaseEntity : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PurchaseEntity));
        
        string IMigrationMetadata.Id
        {
            get { return "202001241212202_PurchaseEntity"; }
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
            CreateTable(
                "dbo.PurchaseEntity",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StuffType = c.String(maxLength: 50),
                        Kind = c.String(maxLength: 450),
                        Unit = c.String(maxLength: 50),
                        Tedad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Size = c.Decimal(nullable: false, precision: 18, scale: 2),
                        TedadBasket = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Fee = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Total = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Serial = c.String(maxLength: 450),
                        Comments = c.String(maxLength: 100),
                        CostId = c.Int(nullable: false),
                        StuffId = c.Int(),
                        Rade = c.String(maxLength: 450),
                        LevelNo = c.String(maxLength: 450),
                        Size2 = c.Decimal(precision: 18, scale: 2),
                        Size3 = c.Decimal(precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Cost", t => t.CostId, cascadeDelete: true)
                .ForeignKey("dbo.Stuff", t => t.StuffId)
                .Index(t => t.CostId)
                .Index(t => t.StuffId);
            
            CreateTable(
                "dbo.Cost",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Title = c.String(nullable: false, maxLength: 200),
                        No = c.String(maxLength: 20),
                        Date = c.DateTime(nullable: false),
                        MahalCode = c.String(maxLength: 400),
                        CustomerName = c.String(maxLength: 100),
                        Tel = c.String(maxLength: 60),
                        Comments = c.String(maxLength: 800),
                        FactorNo = c.String(maxLength: 15),
                        FactorDate = c.String(maxLength: 20),
                        BarnameNo = c.String(maxLength: 20),
                        BarnameDate = c.String(maxLength: 800),
                        TotalBed = c.String(maxLength: 800),
                        Mande = c.Decimal(nullable: false, precision: 18, scale: 2),
                        InsertLogin = c.String(maxLength: 100),
                        BedehiFee = c.Decimal(nullable: false, precision: 18, scale: 2),
                        EditLogin = c.String(maxLength: 100),
                        PishKarMandeh = c.Decimal(nullable: false, precision: 18, scale: 2),
                        MandeBank = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Driver = c.String(maxLength: 100),
                        Total = c.Decimal(nullable: false, precision: 18, scale: 2),
                        CarNo = c.String(maxLength: 100),
                        PurchaseStep = c.Int(nullable: false),
                        Printed = c.Boolean(nullable: false),
                        ConfigId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.PurchaseConfig", t => t.ConfigId, cascadeDelete: true)
                .Index(t => t.ConfigId);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.PurchaseEntity", "StuffId", "dbo.Stuff");
            DropForeignKey("dbo.Cost", "ConfigId", "dbo.PurchaseConfig");
            DropForeignKey("dbo.PurchaseEntity", "CostId", "dbo.Cost");
            DropIndex("dbo.Cost", new[] { "ConfigId" });
            DropIndex("dbo.PurchaseEntity", new[] { "StuffId" });
            DropIndex("dbo.PurchaseEntity", new[] { "CostId" });
            DropTable("dbo.Cost");
            DropTable("dbo.PurchaseEntity");
        }
    }
}
