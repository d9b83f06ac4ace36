/*
 * Holds version details for an AppKey and company: a version string, messages, an Int16
 * VersionCode and an Int16 Type.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Main
    {
        public string AppKey { get; set; }
        public string Version { get; set; }
        public int CompID { get; set; }
        public string VersionMessage { get; set; }
        public string VersionGujMessage { get; set; }
        public Int16 VersionCode { get; set; }
        public Int16 Type { get; set; }
    }
}
