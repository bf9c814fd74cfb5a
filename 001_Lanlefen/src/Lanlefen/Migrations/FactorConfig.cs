namespace Lanlefen.Migrations
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data.Entity.Migrations;
	using System.Data.Entity.Migrations.Infrastructure;
	using System.Resources;
	using Bootstrap;

	[GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
	public sealed class FactorConfig : DbMigration, IMigrationMetadata
	{
		private readonly ResourceManager Resources = new ResourceManager(typeof(FactorConfig));

		public override void Up()
		{
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55245), c => c.Boolean(nullable: false));
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55286), c => c.Boolean(nullable: false));
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55313), c => c.Boolean(nullable: false));
		}

		public override void Down()
		{
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55313));
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55286));
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55245));
		}

		#region IMigrationMetadata Members

		string IMigrationMetadata.Id
		{
			get { return "201712071030129_FactorConfig"; }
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
