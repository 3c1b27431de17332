/*
 * Supplies a display name for the department-room link; Department and Room carry no attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    [DisplayName("Rooms in Department")]
    public class DepartmentRoomMetaData
    {
        public Object Department { get; set; }

        public Object Room { get; set; }
    }
}
