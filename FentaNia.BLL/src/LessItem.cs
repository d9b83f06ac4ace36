/*
 * Less-item type with no members beyond its inherited properties.
 */
using System.Data.Common;
using FentaNia.DAL;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class LessItem : FentaNia.BOProperties.LessItem
    {
    }
}
