/*
 * Names the module-event set for display and hides ModuleEventId from scaffolded UI; type, time
 * required and module show with defaults.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    [DisplayName("Events in Modules")]
    public class ModuleEventMetaData
    {
        [ScaffoldColumn(false)]
        public Object ModuleEventId { get; set; }

        public Object ModuleEventType { get; set; }

        public Object TimeRequired { get; set; }

        public Object Module { get; set; }
    }
}
