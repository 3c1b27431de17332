/*
 * Gives the module-event facility link a display name; Facility and ModuleEvent keep default
 * scaffolding.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    [DisplayName("Facilities for Module Events")]
    public class ModuleEventFacilityMetaData
    {
        public Object Facility { get; set; }

        public Object ModuleEvent { get; set; }
    }
}
