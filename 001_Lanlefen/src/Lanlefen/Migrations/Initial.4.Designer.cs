namespace Lanlefen.Migrations
{
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Model;
    using Bootstrap;
    
    public sealed partial class Initial
    {
        private sealed partial class ColumnDefinitions
        {
            internal ColumnGroupDouble13<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> BuildColumns2(ColumnBuilder c)
            {
                return new ColumnGroupDouble13<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.String(maxLength: 400),
                    c.String(maxLength: 60),
                    c.String(maxLength: 100),
                    c.String(maxLength: 800),
                    c.String(maxLength: 50),
                    c.String(maxLength: 100),
                    c.String(maxLength: 20),
                    c.String(maxLength: 15),
                    c.String(maxLength: 20),
                    c.String(maxLength: 20),
                    c.Double(nullable: false),
                    c.Double(nullable: false));
            }
        }
    }
}
