/*
 * Combines two groups of settable fields, a type-level group ending at CompID and a data-level
 * group from FieldID on, with no logic tying them together.
 */
using System;

namespace FentaNia.BOProperties
{
    public class MainMaster
    {
        public long TypeID { get; set; }
        public string TypeName { get; set; }
        public bool HasExtraField { get; set; }
        public bool HasFieldCode { get; set; }
        public long ParentID { get; set; }
        public bool IsActive { get; set; }
        public long CompID { get; set; }

        /// <summary>
        /// The data group repeats ParentID and IsActive as ParentIDData and IsActiveData, so each
        /// level keeps its own separate value.
        /// </summary>
        public long FieldID { get; set; }
        public String NameLabel { get; set; }
        public String ExtraFieldLabel { get; set; }
        public String CodeLabel { get; set; }
        public String ParentLabel { get; set; }
        public String FieldText { get; set; }
        public String ExtraField { get; set; }
        public String FieldCode { get; set; }
        public long ParentIDData { get; set; }
        public bool IsActiveData { get; set; }
        public long RateID { get; set; }
    }
}
