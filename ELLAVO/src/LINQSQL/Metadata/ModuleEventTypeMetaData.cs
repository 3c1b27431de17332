/*
 * Hides ModuleEventTypeId from scaffolded UI and gives the type name and TimeRequired readable
 * captions.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class ModuleEventTypeMetaData
    {
        [ScaffoldColumn(false)]
        public Object ModuleEventTypeId { get; set; }

        [DisplayName("Module Event Type Name")]
        public Object ModuleEventTypeName { get; set; }

        [DisplayName("Time Required")]
        public Object TimeRequired { get; set; }
    }
}
