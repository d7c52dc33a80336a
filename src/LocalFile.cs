/*
 * Maps one stored file record as an Entity Framework entity that is tied to a LocalDirectory and
 * holds a collection of FileProperty rows. The scalar setters report changes to the owning context
 * around each store, and the navigation properties delegate to the relationship manager. Of the
 * scalar properties, only DocumentId, AuthorizedStorageUri and FolderInfo accept null. Update is
 * the one piece of behaviour: it opens its own context, reloads the row by LocalFileId, and writes
 * a new Status together with the current local time.
 */
namespace ExpressLinkCloudEdition
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ExpressLinkDataContext", Name="LocalFile")]
    public class LocalFile : EntityObject
    {
        /// <summary>
        /// Sets the five required scalars, leaving DocumentId, AuthorizedStorageUri and FolderInfo
        /// null; the given localFileId replaces the Guid the constructor made.
        /// </summary>
        public new static LocalFile CreateLocalFile(global::System.Guid localFileId, global::System.Guid localDirectoryId, global::System.String localFileName, global::System.String status, global::System.DateTime statusUpdatedOn)
        {
            LocalFile localFile = new LocalFile();
            localFile.LocalFileId = localFileId;
            localFile.LocalDirectoryId = localDirectoryId;
            localFile.LocalFileName = localFileName;
            localFile.Status = status;
            localFile.StatusUpdatedOn = statusUpdatedOn;
            return localFile;
         }

        private System.Guid _LocalFileId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid LocalFileId
        {
            get
            {
                return _LocalFileId;
            }

            set
            {
                // The change is reported and stored only when the new key differs, so reassigning
                // the same key is a no-op, unlike the other setters here, which report every
                // assignment.
                if (_LocalFileId != value)
                {
                    this.ReportPropertyChanging("LocalFileId");
                    _LocalFileId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LocalFileId");
                }
            }
        }

        private System.Guid _LocalDirectoryId;

        /// <summary>
        /// Held as a plain required scalar beside the LocalDirectory navigation property further
        /// down.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public  global::System.Guid LocalDirectoryId
        {
            get
            {
                return _LocalDirectoryId;
            }

            set
            {
                this.ReportPropertyChanging("LocalDirectoryId");
                _LocalDirectoryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LocalDirectoryId");
            }
        }
        private string _LocalFileName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String LocalFileName
        {
            get
            {
                return _LocalFileName;
            }

            set
            {
                this.ReportPropertyChanging("LocalFileName");
                _LocalFileName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LocalFileName");
            }
        }

        /// <summary>
        /// Free text with no check beyond rejecting null; within this class, Update is the method
        /// that sets it at run time.
        /// </summary>
        private string _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }

            set
            {
                this.ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Status");
            }
        }
        /// <summary>
        /// The Status setter does not touch this value: in this class only Update and
        /// CreateLocalFile assign both, so setting Status directly leaves this time as it was.
        /// </summary>
        private System.DateTime _StatusUpdatedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime StatusUpdatedOn
        {
            get
            {
                return _StatusUpdatedOn;
            }

            set
            {
                this.ReportPropertyChanging("StatusUpdatedOn");
                _StatusUpdatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusUpdatedOn");
            }
        }
        /// <summary>
        /// Null until assigned, since neither the factory nor the constructor sets it.
        /// </summary>
        private Nullable<System.Guid> _DocumentId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> DocumentId
        {
            get
            {
                return _DocumentId;
            }

            set
            {
                this.ReportPropertyChanging("DocumentId");
                _DocumentId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DocumentId");
            }
        }
        private string _AuthorizedStorageUri;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public  global::System.String AuthorizedStorageUri
        {
            get
            {
                return _AuthorizedStorageUri;
            }

            set
            {
                this.ReportPropertyChanging("AuthorizedStorageUri");
                // Passing true lets SetValidValue accept null here, matching IsNullable = true;
                // FolderInfo below works the same way.
                _AuthorizedStorageUri = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AuthorizedStorageUri");
            }
        }

        private string _FolderInfo;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FolderInfo
        {
            get
            {
                return _FolderInfo;
            }

            set
            {
                this.ReportPropertyChanging("FolderInfo");
                _FolderInfo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FolderInfo");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ExpressLinkDataContext", "FK_LocalFiles_LocalFileId", "FileProperty")]
        public EntityCollection<FileProperty> FileProperties
        {
            get
            {
                // Served from the FK_LocalFiles_LocalFileId relationship in the FileProperty role;
                // the setter ignores a null assignment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FileProperty>("ExpressLinkDataContext.FK_LocalFiles_LocalFileId", "FileProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FileProperty>("ExpressLinkDataContext.FK_LocalFiles_LocalFileId", "FileProperty", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ExpressLinkDataContext", "FK_LocalDirectories_LocalDirectoryId", "LocalDirectory")]
        public LocalDirectory LocalDirectory
        {
            get
            {
                // Returns the Value of the same reference that LocalDirectoryReference exposes;
                // the setter assigns that Value and passes null through, unlike the collection
                // setters.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocalDirectory>("ExpressLinkDataContext.FK_LocalDirectories_LocalDirectoryId", "LocalDirectory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocalDirectory>("ExpressLinkDataContext.FK_LocalDirectories_LocalDirectoryId", "LocalDirectory").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides this from property grids. It exposes the EntityReference itself,
        /// for example to load or inspect the related directory, while LocalDirectory gives only
        /// its Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LocalDirectory> LocalDirectoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocalDirectory>("ExpressLinkDataContext.FK_LocalDirectories_LocalDirectoryId", "LocalDirectory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LocalDirectory>("ExpressLinkDataContext.FK_LocalDirectories_LocalDirectoryId", "LocalDirectory", value);
                }
            }
        }
        #region Constructors
        public LocalFile()
        {
            // Gives each new file a fresh Guid key before any caller assigns one.
            LocalFileId = Guid.NewGuid();
        }
        #endregion

        /// <summary>
        /// Works on a copy loaded into a fresh context, not on this instance, so after a call this
        /// object's Status and StatusUpdatedOn keep their old values even though the stored row
        /// changed. The context is disposed when the using block ends, so each call makes one query
        /// and at most one save.
        /// </summary>
        public void Update(string status)
        {
            using (ExpressLinkDatabaseEntities ctx = new ExpressLinkDatabaseEntities())
            {
                // If no stored row has this LocalFileId, there is nothing to update.
                LocalFile localfile = (from l in ctx.LocalFiles
                                       where l.LocalFileId == this.LocalFileId
                                       select l).FirstOrDefault<LocalFile>();
                if (localfile != null)
                {
                    localfile.Status = status;
                    // Takes local time from DateTime.Now, not UTC, at the moment of the update.
                    localfile.StatusUpdatedOn = DateTime.Now;
                    // Writes both changed properties in one call; if it throws, the using block
                    // still disposes the context.
                    ctx.SaveChanges();
                }
            }
        }
    }
}
