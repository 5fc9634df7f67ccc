/*
 * Defines an Entity Framework entity that records one computer session: network addresses, login
 * and logout times, and machine details, keyed by an integer id. Every property setter wraps its
 * field write in ReportPropertyChanging and ReportPropertyChanged calls, so an attached object
 * context can track the original and new values. CreateUserPCInfo builds an instance with only the
 * key set, and the other properties are filled in afterwards.
 */
namespace DMCommon4SqlServer
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so a shared
    /// instance is written once and referenced after that. EdmEntityType binds this class to the
    /// UserPCInfo entity type in the DMBaseModel4SqlServer conceptual model.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="DMBaseModel4SqlServer", Name="UserPCInfo")]
    public class UserPCInfo : EntityObject
    {
        /// <summary>
        /// Backing fields are written only through the property setters, so every change is
        /// reported to the change tracker.
        /// </summary>
        private int _InfoID;
        private string _MacAddress;
        private string _IPAddress;
        private DateTime? _LoginDate;
        private DateTime? _LogoutDate;
        private string _OS;
        private string _Manufacturer;
        private string _Model;
        private string _ComputerName;

        /// <summary>
        /// Only the key is set here, and every other property starts as null. For example,
        /// CreateUserPCInfo(5) gives an entity with InfoID 5 and nothing else filled in.
        /// </summary>
        public static UserPCInfo CreateUserPCInfo(int infoID)
        {
            return new UserPCInfo { InfoID = infoID };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int InfoID
        {
            get
            {
                return this._InfoID;
            }
            set
            {
                // The key setter skips both notifications when the value is unchanged, so
                // assigning 5 to an InfoID that is already 5 reports no change.
                if (this._InfoID != value)
                {
                    // Changing must come before the write and Changed after it, so the tracker
                    // sees the original value before it is replaced.
                    this.ReportPropertyChanging("InfoID");
                    this._InfoID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("InfoID");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string MacAddress
        {
            get
            {
                return this._MacAddress;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check, so assigning the same
                // string again still raises both change notifications.
                this.ReportPropertyChanging("MacAddress");
                // Passing true as the isNullable argument lets null through, which matches
                // IsNullable=true on the property. With false, SetValidValue would reject a null
                // string.
                this._MacAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MacAddress");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string IPAddress
        {
            get
            {
                return this._IPAddress;
            }
            set
            {
                this.ReportPropertyChanging("IPAddress");
                this._IPAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IPAddress");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? LoginDate
        {
            get
            {
                return this._LoginDate;
            }
            set
            {
                this.ReportPropertyChanging("LoginDate");
                // A null DateTime? is accepted unchanged, so a session can have no recorded login
                // time.
                this._LoginDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LoginDate");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public DateTime? LogoutDate
        {
            get
            {
                return this._LogoutDate;
            }
            set
            {
                this.ReportPropertyChanging("LogoutDate");
                // The logout time can stay null, which is independent of whether LoginDate has a
                // value.
                this._LogoutDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LogoutDate");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string OS
        {
            get
            {
                return this._OS;
            }
            set
            {
                this.ReportPropertyChanging("OS");
                this._OS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OS");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string Manufacturer
        {
            get
            {
                return this._Manufacturer;
            }
            set
            {
                this.ReportPropertyChanging("Manufacturer");
                this._Manufacturer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Manufacturer");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                this.ReportPropertyChanging("Model");
                this._Model = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Model");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ComputerName
        {
            get
            {
                return this._ComputerName;
            }
            set
            {
                this.ReportPropertyChanging("ComputerName");
                this._ComputerName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ComputerName");
            }
        }
    }
}
