/*
 * Defines an Entity Framework ObjectContext-style entity for the EnterpriseDocuments type in the
 * DMBaseModel4SqlServer model, with DocumentID as its key. Each scalar setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, a SetValidValue check, the field
 * write, ReportPropertyChanged, then a partial Changed hook. That sequence lets the change tracker
 * and any hook implementations see every assignment. Navigation properties keep no fields of their
 * own; they read and write through the RelationshipManager inherited from EntityObject, keyed by
 * relationship and role name strings. The static factory fills every non-nullable scalar in one
 * call and leaves the two nullable strings unset.
 */
namespace DMCommon4SqlServer
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="EnterpriseDocuments")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EnterpriseDocuments : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new EnterpriseDocuments object.
        /// </summary>
        /// <param name="documentID">Initial value of the DocumentID property.</param>
        /// <param name="enterpriseID">Initial value of the EnterpriseID property.</param>
        /// <param name="docName">Initial value of the DocName property.</param>
        /// <param name="docSize">Initial value of the DocSize property.</param>
        /// <param name="uploadDate">Initial value of the UploadDate property.</param>
        /// <param name="flag">Initial value of the Flag property.</param>
        /// <param name="departmentID">Initial value of the DepartmentID property.</param>
        /// <param name="gradeID">Initial value of the GradeID property.</param>
        /// <param name="spaecialtyID">Initial value of the SpaecialtyID property.</param>
        /// <param name="uploadUser">Initial value of the UploadUser property.</param>
        /// <param name="downloadTimes">Initial value of the DownloadTimes property.</param>
        public static EnterpriseDocuments CreateEnterpriseDocuments(int documentID, string enterpriseID, string docName, int docSize, global::System.DateTime uploadDate, int flag, int departmentID, int gradeID, int spaecialtyID, int uploadUser, int downloadTimes)
        {
            // The object is built through the property setters rather than raw fields, so each
            // assignment runs the full notification and validation sequence. On a fresh object not
            // yet attached to a context, this matters mostly for the SetValidValue checks and any
            // partial hooks.
            EnterpriseDocuments enterpriseDocuments = new EnterpriseDocuments();
            enterpriseDocuments.DocumentID = documentID;
            // Passing null for enterpriseID or docName fails at this point or the next assignment,
            // because those setters call SetValidValue with isNullable false, which rejects null.
            // The factory therefore cannot return an object with either required string missing.
            enterpriseDocuments.EnterpriseID = enterpriseID;
            enterpriseDocuments.DocName = docName;
            enterpriseDocuments.DocSize = docSize;
            enterpriseDocuments.UploadDate = uploadDate;
            // Flag, DepartmentID, GradeID, SpaecialtyID, UploadUser and DownloadTimes are copied
            // exactly as given. Nothing in this class checks that the ID values refer to existing
            // related entities or that counts are non-negative.
            enterpriseDocuments.Flag = flag;
            enterpriseDocuments.DepartmentID = departmentID;
            enterpriseDocuments.GradeID = gradeID;
            enterpriseDocuments.SpaecialtyID = spaecialtyID;
            enterpriseDocuments.UploadUser = uploadUser;
            enterpriseDocuments.DownloadTimes = downloadTimes;
            // Outline and Keyword are not parameters, so the returned object has both set to null,
            // which their IsNullable=true mapping allows.
            return enterpriseDocuments;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentID
        {
            // Reads the backing field directly and raises no notification, so reading never marks
            // the entity as changed.
            get
            {
                return this._DocumentID;
            }
            set
            {
                // Only the key setter compares with the current value first; assigning the value
                // it already holds returns at once, with no hooks and no change reports. For
                // example, on an entity with DocumentID 7, setting 7 again does nothing, while
                // setting 8 runs the five steps below.
                if (this._DocumentID != value)
                {
                    // The Changing hook runs before the tracker is told and while _DocumentID
                    // still holds the old value, so an implementation in another part of this
                    // partial class can compare old and new. If no implementation exists, the call
                    // does nothing.
                    this.OnDocumentIDChanging(value);
                    // ReportPropertyChanging must come before the field write. The name string
                    // must match the property name exactly, because EntityObject uses it to find
                    // the mapped member for the change tracker.
                    this.ReportPropertyChanging("DocumentID");
                    // The int overload of SetValidValue passes the value through. The field is
                    // written between the two reports, so the tracker sees the old value when
                    // Changing is raised and the new value when Changed is raised.
                    this._DocumentID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // This is raised only after the write, so PropertyChanged listeners that go
                    // through EntityObject read the new value.
                    this.ReportPropertyChanged("DocumentID");
                    // This is the last step, so hook code that reads DocumentID sees the stored
                    // value, and the tracker has already been told of the change.
                    this.OnDocumentIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. It defaults to 0 until set, so an object made with new and
        /// never given a key has DocumentID 0.
        /// </summary>
        private int _DocumentID;
        /// <summary>
        /// Partial hook pair. Bodies may be supplied in another part of this partial class; if none
        /// exist, both calls in the setter do nothing. The same holds for every hook pair below.
        /// </summary>
        partial void OnDocumentIDChanging(int value);
        partial void OnDocumentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnterpriseID
        {
            get
            {
                return this._EnterpriseID;
            }
            // Unlike the key setter, this setter and every other non-key setter have no equality
            // guard. Assigning the same string still raises both reports and both hooks, and the
            // entity can be reported as modified. For example, setting EnterpriseID to the value
            // it already holds still calls ReportPropertyChanging and ReportPropertyChanged.
            set
            {
                this.OnEnterpriseIDChanging(value);
                this.ReportPropertyChanging("EnterpriseID");
                // With isNullable false, SetValidValue rejects null before the field is written.
                // By then ReportPropertyChanging has already been raised, but the field keeps its
                // old value and ReportPropertyChanged is not reached.
                this._EnterpriseID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EnterpriseID");
                this.OnEnterpriseIDChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned, even though the mapping marks this property non-nullable; in
        /// this class, only the setter checks that.
        /// </summary>
        private string _EnterpriseID;
        partial void OnEnterpriseIDChanging(string value);
        partial void OnEnterpriseIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocName
        {
            get
            {
                return this._DocName;
            }
            set
            {
                this.OnDocNameChanging(value);
                this.ReportPropertyChanging("DocName");
                // DocName follows the same rule as EnterpriseID: SetValidValue with isNullable
                // false rejects null.
                this._DocName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DocName");
                this.OnDocNameChanged();
            }
        }
        /// <summary>
        /// Null until set, like _EnterpriseID, despite the IsNullable=false mapping.
        /// </summary>
        private string _DocName;
        partial void OnDocNameChanging(string value);
        partial void OnDocNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocSize
        {
            get
            {
                return this._DocSize;
            }
            set
            {
                // DocSize is a plain int with no range check, so zero or negative sizes are stored
                // as given. Any unit or upper bound must be enforced by callers.
                this.OnDocSizeChanging(value);
                this.ReportPropertyChanging("DocSize");
                this._DocSize = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DocSize");
                this.OnDocSizeChanged();
            }
        }
        private int _DocSize;
        partial void OnDocSizeChanging(int value);
        partial void OnDocSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UploadDate
        {
            get
            {
                return this._UploadDate;
            }
            set
            {
                this.OnUploadDateChanging(value);
                this.ReportPropertyChanging("UploadDate");
                // The DateTime overload of SetValidValue is used here. The value is stored as
                // passed, and no time zone conversion happens in this class.
                this._UploadDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UploadDate");
                this.OnUploadDateChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until set, so an object made with new, rather than through
        /// the factory, has that date.
        /// </summary>
        private global::System.DateTime _UploadDate;
        partial void OnUploadDateChanging(global::System.DateTime value);
        partial void OnUploadDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Outline
        {
            get
            {
                return this._Outline;
            }
            set
            {
                // Outline is one of the two scalars the factory never sets, so it is only written
                // through this setter.
                this.OnOutlineChanging(value);
                this.ReportPropertyChanging("Outline");
                // isNullable true lets null through, which matches the IsNullable=true mapping.
                // Outline and Keyword are the only scalars here that accept null; the value-type
                // properties cannot hold it, and the other two strings reject it.
                this._Outline = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Outline");
                this.OnOutlineChanged();
            }
        }
        private string _Outline;
        partial void OnOutlineChanging(string value);
        partial void OnOutlineChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Flag
        {
            get
            {
                return this._Flag;
            }
            set
            {
                this.OnFlagChanging(value);
                this.ReportPropertyChanging("Flag");
                // Flag is stored as any int. This class gives no meaning to particular values and
                // checks none, so any meaning must come from the code that reads it.
                this._Flag = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Flag");
                this.OnFlagChanged();
            }
        }
        private int _Flag;
        partial void OnFlagChanging(int value);
        partial void OnFlagChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Keyword
        {
            get
            {
                return this._Keyword;
            }
            set
            {
                this.OnKeywordChanging(value);
                this.ReportPropertyChanging("Keyword");
                // Uses the same nullable pass-through as Outline, so assigning null clears the
                // keyword without an error.
                this._Keyword = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Keyword");
                this.OnKeywordChanged();
            }
        }
        private string _Keyword;
        partial void OnKeywordChanging(string value);
        partial void OnKeywordChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DepartmentID
        {
            get
            {
                return this._DepartmentID;
            }
            set
            {
                this.OnDepartmentIDChanging(value);
                this.ReportPropertyChanging("DepartmentID");
                // DepartmentID is a plain scalar copy. This setter does not touch the
                // RelationshipManager, so it does not itself change what the EnterpriseDepartment
                // navigation property returns.
                this._DepartmentID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepartmentID");
                this.OnDepartmentIDChanged();
            }
        }
        private int _DepartmentID;
        partial void OnDepartmentIDChanging(int value);
        partial void OnDepartmentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GradeID
        {
            get
            {
                return this._GradeID;
            }
            set
            {
                this.OnGradeIDChanging(value);
                this.ReportPropertyChanging("GradeID");
                // Like DepartmentID, GradeID is written without touching the RelationshipManager
                // or the EnterpriseUserGrade reference.
                this._GradeID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GradeID");
                this.OnGradeIDChanged();
            }
        }
        private int _GradeID;
        partial void OnGradeIDChanging(int value);
        partial void OnGradeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SpaecialtyID
        {
            get
            {
                return this._SpaecialtyID;
            }
            set
            {
                this.OnSpaecialtyIDChanging(value);
                // The name string keeps the property's spelling, SpaecialtyID. It has to match the
                // property name exactly for the change report to resolve, so renaming one without
                // the other breaks tracking.
                this.ReportPropertyChanging("SpaecialtyID");
                this._SpaecialtyID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SpaecialtyID");
                this.OnSpaecialtyIDChanged();
            }
        }
        private int _SpaecialtyID;
        partial void OnSpaecialtyIDChanging(int value);
        partial void OnSpaecialtyIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UploadUser
        {
            get
            {
                return this._UploadUser;
            }
            set
            {
                this.OnUploadUserChanging(value);
                this.ReportPropertyChanging("UploadUser");
                // UploadUser is an int written like the other scalars; this setter touches no
                // navigation property.
                this._UploadUser = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UploadUser");
                this.OnUploadUserChanged();
            }
        }
        private int _UploadUser;
        partial void OnUploadUserChanging(int value);
        partial void OnUploadUserChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DownloadTimes
        {
            get
            {
                return this._DownloadTimes;
            }
            set
            {
                this.OnDownloadTimesChanging(value);
                this.ReportPropertyChanging("DownloadTimes");
                // There is no increment helper, so callers that count downloads read the value,
                // add one and assign it. For example, 4 becomes 5, and each such assignment raises
                // both change reports. Two callers doing this on separate copies can each write
                // the same result.
                this._DownloadTimes = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DownloadTimes");
                this.OnDownloadTimesChanged();
            }
        }
        private int _DownloadTimes;
        partial void OnDownloadTimesChanging(int value);
        partial void OnDownloadTimesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDepartment")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EnterpriseDepartment EnterpriseDepartment
        {
            // Reads the related department through the RelationshipManager rather than a field.
            // Value is null when no department is set or loaded, so callers check for null before
            // use. XmlIgnore and SoapIgnore keep this and the other navigation properties out of
            // XML and SOAP serialization, while DataMember includes them in DataContract
            // serialization. There, IsReference=true on the class writes shared or cyclic
            // references once.
            get
            {
                // The relationship name carries the model namespace prefix, and together with the
                // role name it must match an association in the model. The same pair of strings
                // must stay in step with EnterpriseDepartmentReference below.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDepartment").Value;
            }
            // Assigning a department replaces the related entity held by the RelationshipManager,
            // and assigning null removes the relationship.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDepartment").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<EnterpriseDepartment> EnterpriseDepartmentReference
        {
            // Returns the EntityReference object itself rather than its Value, so callers can
            // check IsLoaded or call Load. Browsable(false) keeps it out of designer property
            // grids.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDepartment");
            }
            set
            {
                // A null assignment is ignored, and the existing reference stays. A non-null value
                // is handed to InitializeRelatedReference, which is how DataContract
                // deserialization attaches the reference it rebuilt when it sets this DataMember
                // property.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseDepartment>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseDepartment", "EnterpriseDepartment", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocumentProjectMapping")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<EnterpriseDocumentProjectMapping> EnterpriseDocumentProjectMapping
        {
            // Returns the live EntityCollection of mapping entities held by the
            // RelationshipManager. Adding to it or removing from it changes relationships of this
            // entity, not a detached list.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnterpriseDocumentProjectMapping>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocumentProjectMapping");
            }
            set
            {
                // As with the reference setters, null is ignored. A non-null collection is
                // registered through InitializeRelatedCollection, the path DataContract
                // deserialization takes for this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnterpriseDocumentProjectMapping>("DMBaseModel4SqlServer.FK_EnterpriseDocumentProjectMapping_EnterpriseDocuments", "EnterpriseDocumentProjectMapping", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseInfo", "EnterpriseInfo")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EnterpriseInfo EnterpriseInfo
        {
            get
            {
                // Same reference pattern as EnterpriseDepartment, for the related EnterpriseInfo.
                // It is null when not set or loaded, and this getter does not check it against the
                // EnterpriseID string.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseInfo", "EnterpriseInfo").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseInfo", "EnterpriseInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<EnterpriseInfo> EnterpriseInfoReference
        {
            get
            {
                // Raw EntityReference for EnterpriseInfo, used to check IsLoaded or call Load
                // before reading EnterpriseInfo.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseInfo", "EnterpriseInfo");
            }
            set
            {
                // Null is ignored here too, so a serializer that writes null leaves the current
                // reference object in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseInfo>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseInfo", "EnterpriseInfo", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseUserExtension", "EnterpriseUserExtension")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EnterpriseUserExtension EnterpriseUserExtension
        {
            get
            {
                // The relationship and role strings here must match those in
                // EnterpriseUserExtensionReference below; a typo in either breaks only that
                // property.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserExtension", "EnterpriseUserExtension").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserExtension", "EnterpriseUserExtension").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<EnterpriseUserExtension> EnterpriseUserExtensionReference
        {
            get
            {
                // Raw EntityReference for EnterpriseUserExtension, for load-state checks or
                // explicit loading.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserExtension", "EnterpriseUserExtension");
            }
            set
            {
                // Only non-null values are passed to InitializeRelatedReference, as in the other
                // reference setters.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseUserExtension>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserExtension", "EnterpriseUserExtension", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseUserGrade", "EnterpriseUserGrade")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EnterpriseUserGrade EnterpriseUserGrade
        {
            get
            {
                // Same reference pattern, for EnterpriseUserGrade. Null means no grade is set or
                // loaded; GradeID can still hold a number in that case.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserGrade>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserGrade", "EnterpriseUserGrade").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserGrade>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserGrade", "EnterpriseUserGrade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<EnterpriseUserGrade> EnterpriseUserGradeReference
        {
            get
            {
                // Raw EntityReference for EnterpriseUserGrade, used to check IsLoaded or call
                // Load.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserGrade>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserGrade", "EnterpriseUserGrade");
            }
            set
            {
                // Null is ignored, so the existing grade reference is kept.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseUserGrade>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserGrade", "EnterpriseUserGrade", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseDocuments_EnterpriseUserSpecialty", "EnterpriseUserSpecialty")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EnterpriseUserSpecialty EnterpriseUserSpecialty
        {
            // The navigation name is spelled EnterpriseUserSpecialty, while the scalar is
            // SpaecialtyID, so a search by one spelling misses the other.
            get
            {
                // Returns null when no specialty is set or loaded, like the other reference
                // getters.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserSpecialty>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserSpecialty", "EnterpriseUserSpecialty").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserSpecialty>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserSpecialty", "EnterpriseUserSpecialty").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<EnterpriseUserSpecialty> EnterpriseUserSpecialtyReference
        {
            get
            {
                // Raw EntityReference for EnterpriseUserSpecialty, used for IsLoaded checks and
                // explicit loading.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnterpriseUserSpecialty>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserSpecialty", "EnterpriseUserSpecialty");
            }
            set
            {
                // Only a non-null reference is registered; null leaves the current one.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnterpriseUserSpecialty>("DMBaseModel4SqlServer.FK_EnterpriseDocuments_EnterpriseUserSpecialty", "EnterpriseUserSpecialty", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterprisePush_EnterpriseDocuments", "EnterprisePush")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<EnterprisePush> EnterprisePush
        {
            get
            {
                // Returns the live EnterprisePush collection for this document; this entity is the
                // single side of that association.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnterprisePush>("DMBaseModel4SqlServer.FK_EnterprisePush_EnterpriseDocuments", "EnterprisePush");
            }
            set
            {
                // Null is ignored; a non-null collection is registered through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnterprisePush>("DMBaseModel4SqlServer.FK_EnterprisePush_EnterpriseDocuments", "EnterprisePush", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DMBaseModel4SqlServer", "FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseShare")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<EnterpriseShare> EnterpriseShare
        {
            get
            {
                // Returns the live EnterpriseShare collection; changes to it change the
                // relationships of this document.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnterpriseShare>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseShare");
            }
            set
            {
                // The same null rule as the other collection setters: null keeps the current
                // collection, and a non-null value is registered.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnterpriseShare>("DMBaseModel4SqlServer.FK_EnterpriseShare_EnterpriseDocuments", "EnterpriseShare", value);
                }
            }
        }
    }

}
