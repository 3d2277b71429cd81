using System;

namespace VCardFromCSV
{
    /// <summary>
    /// One row of the mapping grid: a CSV column and the vCard field chosen for it.
    /// </summary>
    public class MappingClass
    {
        public String ExcelColumn { get; set; }
        public String VCardColumn { get; set; }
    }
}
