namespace Lanlefen.Migrations
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data.Entity.Migrations;
	using System.Data.Entity.Migrations.Infrastructure;
	using System.Resources;
	using Bootstrap;

	[GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
	public sealed class ProgramConfig : DbMigration, IMigrationMetadata
	{
		private readonly ResourceManager Resources = new ResourceManager(typeof(ProgramConfig));

		public override void Up()
		{
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55040), c => c.Boolean(nullable: false));
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55083), c => c.Boolean(nullable: false, defaultValue: true));
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55116), c => c.String(maxLength: 250));
			AddColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55145), c => c.Int(nullable: false, defaultValue: 5));
		}

		public override void Down()
		{
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55145));
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55116));
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55083));
			DropColumn(ResourceStrings.Get(53463), ResourceStrings.Get(55040));
		}

		#region IMigrationMetadata Members

		string IMigrationMetadata.Id
		{
			get { return "201712071021324_ProgramConfig"; }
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
