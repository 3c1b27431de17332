/*
 * Hides ModuleId from generated UI and attaches readable captions to the module name and
 * description.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class ModuleMetaData
    {
        [ScaffoldColumn(false)]
        public Object ModuleId { get; set; }

        [DisplayName("Module Name")]
        public Object ModuleName { get; set; }

        [DisplayName("Module Description")]
        public Object ModuleDescription { get; set; }
    }
}
