using System;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using global::System.Data.Entity;
using global::System.Data.Entity.ModelConfiguration;
using global::System.Data.Entity.Infrastructure;
using global::System.Data.Entity.Migrations;
using global::System.Data.Entity.Migrations.Builders;
using global::System.Data.Entity.Migrations.Infrastructure;
using global::System.Data.Entity.Migrations.Model;
using static global::System.Data.Entity.Migrations.DbMigration;
using Bootstrap;

namespace Lanlefen.Migrations
{
    #region Migration class
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        private sealed partial class ColumnDefinitions
        {
            internal ColumnGroup29<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> CreateColumns(ColumnBuilder c)
            {
                return new ColumnGroup29<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.String(maxLength: 200),
                    c.String(maxLength: 200),
                    c.String(maxLength: 20),
                    c.String(maxLength: 20),
                    c.String(nullable: false, maxLength: 20),
                    c.DateTime(nullable: false),
                    c.String(maxLength: 400),
                    c.String(maxLength: 100),
                    c.String(maxLength: 800),
                    c.String(maxLength: 15),
                    c.String(maxLength: 20),
                    c.String(maxLength: 20),
                    c.String(maxLength: 400),
                    c.String(maxLength: 400),
                    c.Decimal(nullable: false, precision: 18, scale: 2),
                    c.String(maxLength: 100),
                    c.Decimal(nullable: false, precision: 18, scale: 2),
                    c.String(maxLength: 100),
                    c.Decimal(nullable: false, precision: 18, scale: 2),
                    c.Decimal(nullable: false, precision: 18, scale: 2),
                    c.String(maxLength: 100),
                    c.Decimal(nullable: false, precision: 18, scale: 2),
                    c.String(maxLength: 100),
                    c.Decimal(nullable: false, precision: 18, scale: 2),
                    c.Boolean(nullable: false),
                    c.Int(nullable: false),
                    c.Boolean(nullable: false),
                    c.Int(nullable: false));
            }
        }
    }
    #endregion
}
