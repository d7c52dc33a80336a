/*
 * Maps one stored directory record as an Entity Framework entity with object-layer change
 * tracking. Each scalar setter wraps its store in ReportPropertyChanging and ReportPropertyChanged
 * so that the owning context sees the edit. The LocalFiles collection comes from the relationship
 * manager rather than from a field. A new instance gets a fresh Guid key in its constructor, and
 * CreateLocalDirectory then overwrites that key and fills each non-nullable property in one call.
 */
namespace ExpressLinkCloudEdition
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="ExpressLinkDataContext", Name="LocalDirectory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LocalDirectory : EntityObject
    {
        /// <summary>
        /// Fills each property marked IsNullable = false, so none is left at its default; the key
        /// passed in replaces the Guid the constructor made.
        /// </summary>
        public new static LocalDirectory CreateLocalDirectory(global::System.Guid localDirectoryId, global::System.String localDirectoryName, global::System.Guid documentTypeId, global::System.String documentTypeName, global::System.Boolean batchLocation)
        {
            LocalDirectory localDirectory = new LocalDirectory();
            localDirectory.LocalDirectoryId = localDirectoryId;
            localDirectory.LocalDirectoryName = localDirectoryName;
            localDirectory.DocumentTypeId = documentTypeId;
            localDirectory.DocumentTypeName = documentTypeName;
            localDirectory.BatchLocation = batchLocation;
            return localDirectory;
        }

        private System.Guid _LocalDirectoryId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid LocalDirectoryId
        {
            get
            {
                return _LocalDirectoryId;
            }

            set
            {
                // A key that differs is reported and stored, and assigning the current key does
                // nothing, whereas the other setters report a change even when the value is
                // unchanged.
                if (_LocalDirectoryId != value)
                {
                    this.ReportPropertyChanging("LocalDirectoryId");
                    _LocalDirectoryId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LocalDirectoryId");
                }
            }
        }

        private string _LocalDirectoryName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String LocalDirectoryName
        {
            get
            {
                return _LocalDirectoryName;
            }

            set
            {
                this.ReportPropertyChanging("LocalDirectoryName");
                // Passing false as the nullable flag makes SetValidValue reject null, which
                // matches IsNullable = false on the attribute; DocumentTypeName below works the
                // same way.
                _LocalDirectoryName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LocalDirectoryName");
            }
        }

        private System.Guid _DocumentTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid DocumentTypeId
        {
            get
            {
                return _DocumentTypeId;
            }

            set
            {
                this.ReportPropertyChanging("DocumentTypeId");
                _DocumentTypeId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DocumentTypeId");
            }
        }

        private string _DocumentTypeName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String DocumentTypeName
        {
            get
            {
                return _DocumentTypeName;
            }

            set
            {
                this.ReportPropertyChanging("DocumentTypeName");
                _DocumentTypeName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DocumentTypeName");
            }
        }
        private bool _BatchLocation;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool BatchLocation
        {
            get
            {
                return _BatchLocation;
            }

            set
            {
                this.ReportPropertyChanging("BatchLocation");
                _BatchLocation = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BatchLocation");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ExpressLinkDataContext", "FK_LocalDirectories_LocalDirectoryId", "LocalFile")]
        public EntityCollection<LocalFile> LocalFiles
        {
            get
            {
                // The collection comes from the relationship manager under
                // FK_LocalDirectories_LocalDirectoryId in the LocalFile role, and
                // LocalFile.LocalDirectory reads the same relationship from the LocalDirectory
                // role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LocalFile>("ExpressLinkDataContext.FK_LocalDirectories_LocalDirectoryId", "LocalFile");
            }
            set
            {
                // A null value is ignored, so this setter never detaches the existing collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LocalFile>("ExpressLinkDataContext.FK_LocalDirectories_LocalDirectoryId", "LocalFile", value);
                }
            }
         }

        #region Constructors
        public LocalDirectory()
        {
            // Every new instance, including those built through CreateLocalDirectory, starts with
            // a non-empty Guid key.
            LocalDirectoryId = Guid.NewGuid();
        }
        #endregion
    }
}
