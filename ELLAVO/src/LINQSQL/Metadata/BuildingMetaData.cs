/*
 * Declares scaffolding and display-name attributes for building fields: BuilidingId is hidden from
 * generated UI and BuidlingName gets a readable caption.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class BuildingMetaData
    {
        [ScaffoldColumn(false)]
        [DisplayName("Building Id")]
        public Object BuilidingId { get; set; }

        [DisplayName("Building Name")]
        public Object BuidlingName { get; set; }

        public Object Department { get; set; }
    }
}
