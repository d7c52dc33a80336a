/*
 * Gives the program its Entity Framework ObjectContext over three entity sets, and declares at
 * assembly level the two one-to-many links, LocalDirectory to LocalFile and LocalFile to
 * FileProperty, that the navigation properties depend on. Each set is created on its first read
 * and kept for the life of the context, so a new context gives new sets. A caller such as
 * TCreateDocument queries LocalFiles and reaches the related rows through lazy loading.
 */
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("ExpressLinkDataContext", "FK_LocalDirectories_LocalDirectoryId", "LocalDirectory", RelationshipMultiplicity.One, typeof(ExpressLinkCloudEdition.LocalDirectory), "LocalFile", RelationshipMultiplicity.Many, typeof(ExpressLinkCloudEdition.LocalFile), true)]
[assembly: EdmRelationshipAttribute("ExpressLinkDataContext", "FK_LocalFiles_LocalFileId", "LocalFile", RelationshipMultiplicity.One, typeof(ExpressLinkCloudEdition.LocalFile), "FileProperty", RelationshipMultiplicity.Many, typeof(ExpressLinkCloudEdition.FileProperty), true)]

namespace ExpressLinkCloudEdition
{
    /// <summary>
    /// The object context of the ExpressLinkDatabaseEntities container, on the connection string of
    /// the same name.
    /// </summary>
    public partial class ExpressLinkDatabaseEntities : ObjectContext
    {
        public ExpressLinkDatabaseEntities() : base("name=ExpressLinkDatabaseEntities", "ExpressLinkDatabaseEntities")
        {
            // Lazy loading lets code read localFile.LocalDirectory or localFile.FileProperties
            // without an Include, but each first access runs its own query on this context, so the
            // context must still be open at that point.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        private ObjectSet<LocalDirectory> _LocalDirectories;
        public ObjectSet<LocalDirectory> LocalDirectories
        {
            get
            {
                if ((_LocalDirectories == null))
                {
                    _LocalDirectories = base.CreateObjectSet<LocalDirectory>("LocalDirectories");
                }
                return _LocalDirectories;
            }
        }

        private ObjectSet<LocalFile> _LocalFiles;
        public ObjectSet<LocalFile> LocalFiles
        {
            get
            {
                if ((_LocalFiles == null))
                {
                    _LocalFiles = base.CreateObjectSet<LocalFile>("LocalFiles");
                }
                return _LocalFiles;
            }
        }

        private ObjectSet<FileProperty> _FileProperties;
        public ObjectSet<FileProperty> FileProperties
        {
            get
            {
                if ((_FileProperties == null))
                {
                    _FileProperties = base.CreateObjectSet<FileProperty>("FileProperties");
                }
                return _FileProperties;
            }
        }
    }
}
