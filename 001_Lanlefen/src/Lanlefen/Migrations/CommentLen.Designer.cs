namespace Lanlefen.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.1-30610")]
    public sealed partial class CommentLen : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CommentLen));
        
        string IMigrationMetadata.Id
        {
            get { return "201906150707049_CommentLen"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
