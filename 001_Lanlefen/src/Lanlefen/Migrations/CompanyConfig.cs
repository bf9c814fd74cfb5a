namespace Lanlefen.Migrations
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data.Entity.Migrations;
	using System.Data.Entity.Migrations.Infrastructure;
	using System.Resources;
	using Bootstrap;

	[GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
	public sealed class CompanyConfig : DbMigration, IMigrationMetadata
	{
		private readonly ResourceManager Resources = new ResourceManager(typeof(CompanyConfig));

		public override void Up()
		{
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55401), c => c.String(maxLength: 100));
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55422), c => c.Boolean(nullable: false, defaultValue: false));
		}

		public override void Down()
		{
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55422));
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55401));
		}

		#region IMigrationMetadata Members

		string IMigrationMetadata.Id
		{
			get { return "201812120805266_CompanyConfig"; }
		}

		string IMigrationMetadata.Source
		{
			get { return null; }
		}

		string IMigrationMetadata.Target
		{
			get { return Resources.GetString("Target"); }
		}

		#endregion
	}
}
