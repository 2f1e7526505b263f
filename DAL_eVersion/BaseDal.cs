/*
 * Static pass-throughs that forward both GetValueOrDefault overloads unchanged to GenericDal, so
 * anything deriving from BaseDal can call them directly.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;

namespace DAL_eVersion
{
    public class BaseDal
    {
        public static TYPE GetValueOrDefault<TYPE>(object p_value, TYPE p_defaultValue)
        {
            return GenericDal.GetValueOrDefault(p_value, p_defaultValue);
        }

        public static TYPE GetValueOrDefault<TYPE>(object p_value)
        {
            return GenericDal.GetValueOrDefault<TYPE>(p_value);
        }
    }
}
