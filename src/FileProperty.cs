/*
 * Maps one name and value pair that belongs to a LocalFile, keyed by its own Guid and pointing at
 * the file through LocalFileId. Every setter reports the change to the context before and after
 * storing the value, so SaveChanges writes it. TCreateDocument reads these pairs through
 * LocalFile.FileProperties and sends them as a document's index properties.
 */
namespace ExpressLinkCloudEdition
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity for one index value of a LocalFile, joined to it through FK_LocalFiles_LocalFileId.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ExpressLinkDataContext", Name="FileProperty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FileProperty : EntityObject
    {
        private System.Guid _FilePropertyId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid FilePropertyId
        {
            get
            {
                return _FilePropertyId;
            }

            set
            {
                // Only the key setter skips equal values; the other setters report a change even
                // when the new value equals the old one.
                if (_FilePropertyId != value)
                {
                    this.ReportPropertyChanging("FilePropertyId");
                    _FilePropertyId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FilePropertyId");
                }
            }
        }

        private System.Guid _LocalFileId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid LocalFileId
        {
            get
            {
                return _LocalFileId;
            }

            set
            {
                this.ReportPropertyChanging("LocalFileId");
                _LocalFileId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LocalFileId");
            }
        }

        private string _PropertyName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String PropertyName
        {
            get
            {
                return _PropertyName;
            }

            set
            {
                this.ReportPropertyChanging("PropertyName");
                // The false argument makes SetValidValue reject null, matching IsNullable = false,
                // so a null name throws here at assignment rather than later at save time.
                _PropertyName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
            }
        }

        private string _PropertyValue;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String PropertyValue
        {
            get
            {
                return _PropertyValue;
            }

            set
            {
                this.ReportPropertyChanging("PropertyValue");
                _PropertyValue = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyValue");
            }
        }

        #region Constructors
        public FileProperty()
        {
            // Each new FileProperty gets a fresh Guid here, so it already has a key before it is
            // added to the context; because that Guid differs from Guid.Empty, the setter reports
            // it as a change.
            FilePropertyId = Guid.NewGuid();
        }
        #endregion
    }
}
