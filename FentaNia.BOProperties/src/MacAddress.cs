/*
 * Pairs the Mac_Address and PCName strings with a CompID and UserID; nothing validates their
 * format.
 */
namespace FentaNia.BOProperties
{
public class MacAddress
  {
     public long MacId { get; set; }

     public string Mac_Address { get; set; }

     public string PCName { get; set; }

     public int CompID { get; set; }

     public long UserID { get; set; }
  }
}
