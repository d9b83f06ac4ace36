/*
 * Models an e-way bill request as classes nested two levels deep, so outside code must name them
 * in full, such as GenerateEwayBill.EWayBill.Root. Root holds Irn, distance and transport values,
 * plus one ExpShipDtls and one DispDtls. Root never creates either object, so both stay null until
 * a caller assigns them.
 */
namespace FentaNia.BOProperties
{
    public class GenerateEwayBill
    {
        public class EWayBill
        {
            public class Root
            {
                public string Irn { get; set; }
                /// <summary>
                /// Distance is an int and reads as 0 when not set.
                /// </summary>
                public int Distance { get; set; }
                public string TransMode { get; set; }
                public string TransId { get; set; }
                public string TransName { get; set; }
                public string TransDocDt { get; set; }
                public string TransDocNo { get; set; }
                public string VehNo { get; set; }
                public string VehType { get; set; }
                public ExpShipDtls ExpShipDtls { get; set; }
                public DispDtls DispDtls { get; set; }
            }

            public class ExpShipDtls
            {
                public string Addr1 { get; set; }
                public string Addr2 { get; set; }
                public string Loc { get; set; }
                /// <summary>
                /// Pin is an int here, so it cannot keep leading zeros; the classes in
                /// InvoiceJsonDetails keep Pin as a string.
                /// </summary>
                public int Pin { get; set; }
                public string Stcd { get; set; }
            }

            /// <summary>
            /// Has the same address fields as ExpShipDtls plus a name, Nm.
            /// </summary>
            public class DispDtls
            {
                public string Nm { get; set; }
                public string Addr1 { get; set; }
                public string Addr2 { get; set; }
                public string Loc { get; set; }
                public int Pin { get; set; }
                public string Stcd { get; set; }
            }
        }
    }
}
