#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ELLAVO.EntityFramework.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="UTSDBModel", Name="RoomType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RoomType : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RoomType object.
        /// </summary>
        /// <param name="roomTypeId">Initial value of the RoomTypeId property.</param>
        /// <param name="roomTypeName">Initial value of the RoomTypeName property.</param>
        public static RoomType CreateRoomType(global::System.Guid roomTypeId, global::System.String roomTypeName)
        {
            RoomType roomType = new RoomType();
            roomType.RoomTypeId = roomTypeId;
            roomType.RoomTypeName = roomTypeName;
            return roomType;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RoomTypeId
        {
            get
            {
                return _RoomTypeId;
            }
            set
            {
                ReportPropertyChanging("RoomTypeId");
                _RoomTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoomTypeId");
            }
        }
        private global::System.Guid _RoomTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoomTypeName
        {
            get
            {
                return _RoomTypeName;
            }
            set
            {
                ReportPropertyChanging("RoomTypeName");
                _RoomTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoomTypeName");
            }
        }
        private global::System.String _RoomTypeName;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("UTSDBModel", "FK_Room_RoomType", "Room")]
        public EntityCollection<Room> Room
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Room>("UTSDBModel.FK_Room_RoomType", "Room");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Room>("UTSDBModel.FK_Room_RoomType", "Room", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

}
