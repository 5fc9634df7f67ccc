/*
 * Defines an Entity Framework entity for the UserFeedback type of the DMBaseModel4SqlServer model,
 * holding one feedback record keyed by InfoID. A factory fills the three non-nullable fields,
 * while the picture, user name and email stay unset until assigned. Each setter writes its field
 * between ReportPropertyChanging and ReportPropertyChanged, so the EntityObject base can track
 * edits. Warning 1591 is suppressed for the whole file, so public members without XML docs raise
 * no build warnings.
 */
#pragma warning disable 1591

namespace DMCommon4SqlServer
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable and DataContract with IsReference=true let the object be serialized while
    /// keeping shared references in a graph as single instances.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DMBaseModel4SqlServer", Name="UserFeedback")]
    public class UserFeedback : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// 创建一个新的UserFeedback对象。
        /// </summary>
        /// <param name="infoID">InfoID 初始值。</param>
        /// <param name="infoContent">InfoContent 初始值。</param>
        /// <param name="submitDate">SubmitDate 初始值。</param>
        public static UserFeedback CreateUserFeedback(global::System.Int32 infoID, global::System.String infoContent, global::System.DateTime submitDate)
        {
            // Values are assigned through the properties rather than the fields, so each one
            // passes through its setter and its change-reporting calls.
            UserFeedback userFeedback = new UserFeedback();
            userFeedback.InfoID = infoID;
            userFeedback.InfoContent = infoContent;
            userFeedback.SubmitDate = submitDate;
            return userFeedback;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes InfoID the identity of the entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 InfoID
        {
            get
            {
                return _InfoID;
            }
            set
            {
                // Unlike the other setters, this one returns early when the value is unchanged, so
                // assigning the same key raises no change notifications.
                if (_InfoID != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the base class is notified before and after the write.
                    ReportPropertyChanging("InfoID");
                    _InfoID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("InfoID");
                }
            }
        }
        private global::System.Int32 _InfoID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String InfoContent
        {
            get
            {
                return _InfoContent;
            }
            set
            {
                ReportPropertyChanging("InfoContent");
                // The false argument marks the string as non-nullable, matching IsNullable=false
                // on the attribute.
                _InfoContent = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("InfoContent");
            }
        }
        private global::System.String _InfoContent;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SubmitDate
        {
            get
            {
                return _SubmitDate;
            }
            set
            {
                ReportPropertyChanging("SubmitDate");
                // This setter reports a change on every assignment, even when the new date equals
                // the stored one.
                _SubmitDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubmitDate");
            }
        }
        private global::System.DateTime _SubmitDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] InfoPicture
        {
            get
            {
                // The read goes through GetValidValue, pairing with the SetValidValue call in the
                // setter.
                return StructuralObject.GetValidValue(_InfoPicture);
            }
            set
            {
                ReportPropertyChanging("InfoPicture");
                // The true argument allows null, matching IsNullable=true; UserName and EMail
                // below follow the same pattern.
                _InfoPicture = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InfoPicture");
            }
        }
        private global::System.Byte[] _InfoPicture;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                ReportPropertyChanging("EMail");
                _EMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMail");
            }
        }
        private global::System.String _EMail;

        #endregion
    }
}

#pragma warning restore 1591
